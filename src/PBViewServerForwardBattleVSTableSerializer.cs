/*
 * Converts PBViewServerForwardBattleVSTable objects to and from protobuf wire format, including
 * two nested messages. Scalar fields 1 to 9 and 12 to 16 are written only when their Specified
 * flags are set. Playback (field 10) and summary (field 11) are written only when non-null, and
 * each is passed to its own serializer inside a length-delimited sub-item. Read mirrors this: it
 * fills scalars and their flags, and merges nested messages into any object the instance already
 * holds. Unknown fields are kept as extension data and written back after the known ones.
 */
using System;
using back.network.pb;
using LBE.Data;
using View;

namespace view
{
	/// <summary>
	/// ------------------------------------------
	/// PBViewServerForwardBattleVSTable Message   
	/// ------------------------------------------
	/// </summary>
	public class PBViewServerForwardBattleVSTableSerializer
	{
		/// <summary>
		/// PBViewServerForwardBattleVSTable Writer
		/// </summary>
		public static void Write( PBViewServerForwardBattleVSTable instance, ProtoBuf.ProtoWriter writer )
		{
			// A subclass instance is refused by ThrowUnexpectedSubtype. The instance must be
			// non-null since GetType is called on it.
			if( instance.GetType() != typeof(PBViewServerForwardBattleVSTable) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewServerForwardBattleVSTable), instance.GetType() );
			}
			// Each scalar block below follows one pattern: a false Specified flag leaves the field
			// off the wire even if the value is non-zero. Both Int64 fields such as leftUser and
			// Int32 fields such as leftServer use Varint encoding.
			if( instance.leftUserSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( instance.leftUser, writer );
			}

			if( instance.leftServerSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.leftServer, writer );
			}

			if( instance.rightUserSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( instance.rightUser, writer );
			}

			if( instance.rightServerSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 4, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.rightServer, writer );
			}

			if( instance.vsIdSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 5, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( instance.vsId, writer );
			}

			if( instance.roundSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 6, ProtoBuf.WireType.Varint, writer );
				// An Int32 written as a varint is sign-extended, so a negative round or state
				// costs ten bytes on the wire, while a small non-negative value such as 3 takes
				// one.
				ProtoBuf.ProtoWriter.WriteInt32( instance.round, writer );
			}

			if( instance.stateSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 7, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.state, writer );
			}

			if( instance.winnerSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 8, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( instance.winner, writer );
			}

			if( instance.idSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 9, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( instance.id, writer );
			}

			// Nested messages have no Specified flag: null means absent, and nothing is written
			// for field 10.
			if( instance.playback != null )
			{				LBE.Data.PlaybackData playback = instance.playback;
				// WireType.String marks a length-delimited field. StartSubItem and EndSubItem must
				// bracket the nested Write so the writer can put the byte length of the nested
				// message in front of its content. The token must be closed before the next field
				// of this message is written.
				ProtoBuf.ProtoWriter.WriteFieldHeader( 10, ProtoBuf.WireType.String, writer );
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem( playback, writer );
				LBE.Data.PlaybackDataSerializer.Write( playback, writer );
				ProtoBuf.ProtoWriter.EndSubItem( token, writer ); 
			}

			if( instance.summary != null )
			{				PBBattleSummaryMessage summary = instance.summary;
				// Field 11 uses the same bracketing as field 10, with
				// PBBattleSummaryMessageSerializer doing the nested encoding.
				ProtoBuf.ProtoWriter.WriteFieldHeader( 11, ProtoBuf.WireType.String, writer );
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem( summary, writer );
				PBBattleSummaryMessageSerializer.Write( summary, writer );
				ProtoBuf.ProtoWriter.EndSubItem( token, writer ); 
			}

			if( instance.leftRankSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 12, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.leftRank, writer );
			}

			if( instance.rightRankSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 13, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.rightRank, writer );
			}

			if( instance.battleIdSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 14, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( instance.battleId, writer );
			}

			if( instance.leftDestinyLevelSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 15, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.leftDestinyLevel, writer );
			}

			if( instance.rightDestinyLevelSpecified )
			{
				// Field 16 needs a two-byte tag, (16 << 3) | 0 = 128, unlike fields 1 to 15, which
				// fit in one byte.
				ProtoBuf.ProtoWriter.WriteFieldHeader( 16, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.rightDestinyLevel, writer );
			}

			// Extension data collected by Read's default branch is appended after all known
			// fields.
			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBViewServerForwardBattleVSTable Reader
		/// </summary>
		public static PBViewServerForwardBattleVSTable Read( PBViewServerForwardBattleVSTable instance, ProtoBuf.ProtoReader reader )
		{
			int num;
			// The loop stops when ReadFieldHeader returns 0 at the end of this message or
			// sub-item. A field number that repeats overwrites scalars, but merges nested
			// messages.
			while( (num = reader.ReadFieldHeader()) > 0 )
			{
			    switch( num )
			    {
					default:
						// When the caller passed null, the object is created on the first field
						// seen and registered with NoteObject. Otherwise fields are merged into
						// the given object, and absent fields keep their old values and flags.
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						reader.AppendExtensionData( instance );
						continue;

					case 1:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.leftUser = reader.ReadInt64();
						instance.leftUserSpecified = true;
						continue;

					case 2:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.leftServer = reader.ReadInt32();
						instance.leftServerSpecified = true;
						continue;

					case 3:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.rightUser = reader.ReadInt64();
						instance.rightUserSpecified = true;
						continue;

					case 4:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.rightServer = reader.ReadInt32();
						instance.rightServerSpecified = true;
						continue;

					case 5:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.vsId = reader.ReadInt64();
						instance.vsIdSpecified = true;
						continue;

					case 6:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.round = reader.ReadInt32();
						instance.roundSpecified = true;
						continue;

					case 7:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.state = reader.ReadInt32();
						instance.stateSpecified = true;
						continue;

					case 8:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.winner = reader.ReadInt64();
						instance.winnerSpecified = true;
						continue;

					case 9:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.id = reader.ReadInt64();
						instance.idSpecified = true;
						continue;

					case 10:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						// The current playback, which may be null, goes to
						// PlaybackDataSerializer.Read so that a second occurrence of field 10
						// merges into the first instead of replacing it.
						LBE.Data.PlaybackData playback = instance.playback;
						// StartSubItem reads the length prefix and limits reading to those bytes,
						// so the nested Read loop stops at the end of the sub-message and not at
						// the end of the whole input. EndSubItem then returns the reader to this
						// message.
						ProtoBuf.SubItemToken playbackToken = ProtoBuf.ProtoReader.StartSubItem( reader );
						LBE.Data.PlaybackData mergedPlayback = LBE.Data.PlaybackDataSerializer.Read( playback, reader );
						ProtoBuf.ProtoReader.EndSubItem( playbackToken, reader );
						// instance.playback is replaced only by a non-null result, so an existing
						// object is kept otherwise.
						if( mergedPlayback != null )
						{
							instance.playback = mergedPlayback;
						}
						continue;

					case 11:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						// Field 11 uses the same merge and sub-item steps as field 10, with
						// PBBattleSummaryMessageSerializer.
						PBBattleSummaryMessage summary = instance.summary;
						ProtoBuf.SubItemToken summaryToken = ProtoBuf.ProtoReader.StartSubItem( reader );
						PBBattleSummaryMessage mergedSummary = PBBattleSummaryMessageSerializer.Read( summary, reader );
						ProtoBuf.ProtoReader.EndSubItem( summaryToken, reader );
						if( mergedSummary != null )
						{
							instance.summary = mergedSummary;
						}
						continue;

					case 12:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.leftRank = reader.ReadInt32();
						instance.leftRankSpecified = true;
						continue;

					case 13:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.rightRank = reader.ReadInt32();
						instance.rightRankSpecified = true;
						continue;

					case 14:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.battleId = reader.ReadInt64();
						instance.battleIdSpecified = true;
						continue;

					case 15:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.leftDestinyLevel = reader.ReadInt32();
						instance.leftDestinyLevelSpecified = true;
						continue;

					case 16:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.rightDestinyLevel = reader.ReadInt32();
						instance.rightDestinyLevelSpecified = true;
						continue;
			    }
			}
			// Empty input yields a new object with all flags false and both nested members unset,
			// not null.
			if( instance == null )
			{
				instance = new PBViewServerForwardBattleVSTable();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
