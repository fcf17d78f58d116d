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
			// Only the exact message type is accepted; a subtype raises protobuf-net's
			// unexpected-subtype error rather than being written in part.
			if( instance.GetType() != typeof(PBViewServerForwardBattleVSTable) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewServerForwardBattleVSTable), instance.GetType() );
			}
			// Scalar fields are written only when their Specified flag is set; absent ones produce
			// no bytes at all.
			if( instance.leftUserSpecified )
			{
				long val1 = instance.leftUser;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( val1, writer );
			}

			if( instance.leftServerSpecified )
			{
				int val2 = instance.leftServer;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val2, writer );
			}

			if( instance.rightUserSpecified )
			{
				long val3 = instance.rightUser;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( val3, writer );
			}

			if( instance.rightServerSpecified )
			{
				int val4 = instance.rightServer;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 4, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val4, writer );
			}

			if( instance.vsIdSpecified )
			{
				long val5 = instance.vsId;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 5, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( val5, writer );
			}

			if( instance.roundSpecified )
			{
				int val6 = instance.round;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 6, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val6, writer );
			}

			if( instance.stateSpecified )
			{
				int val7 = instance.state;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 7, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val7, writer );
			}

			if( instance.winnerSpecified )
			{
				long val8 = instance.winner;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 8, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( val8, writer );
			}

			if( instance.idSpecified )
			{
				long val9 = instance.id;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 9, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( val9, writer );
			}

			// Nested messages have no Specified flag; a null reference is what leaves the field
			// out.
			if( instance.playback != null )
			{				LBE.Data.PlaybackData val10 = instance.playback;
				// Sub-messages use the length-delimited wire type, and StartSubItem and EndSubItem
				// must always be called in pairs so the length prefix is filled in.
				ProtoBuf.ProtoWriter.WriteFieldHeader( 10, ProtoBuf.WireType.String, writer );
				ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoWriter.StartSubItem( val10, writer );
				LBE.Data.PlaybackDataSerializer.Write( val10, writer );
				ProtoBuf.ProtoWriter.EndSubItem( token10, writer ); 
			}

			if( instance.summary != null )
			{				PBBattleSummaryMessage val11 = instance.summary;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 11, ProtoBuf.WireType.String, writer );
				// Summary is written the same way as playback: a length-prefixed block wrapping
				// its own serializer.
				ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoWriter.StartSubItem( val11, writer );
				PBBattleSummaryMessageSerializer.Write( val11, writer );
				ProtoBuf.ProtoWriter.EndSubItem( token11, writer ); 
			}

			if( instance.leftRankSpecified )
			{
				int val12 = instance.leftRank;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 12, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val12, writer );
			}

			if( instance.rightRankSpecified )
			{
				int val13 = instance.rightRank;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 13, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val13, writer );
			}

			if( instance.battleIdSpecified )
			{
				long val14 = instance.battleId;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 14, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( val14, writer );
			}

			if( instance.leftDestinyLevelSpecified )
			{
				int val15 = instance.leftDestinyLevel;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 15, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val15, writer );
			}

			if( instance.rightDestinyLevelSpecified )
			{
				int val16 = instance.rightDestinyLevel;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 16, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val16, writer );
			}

			// Extension data kept from reading is appended after all known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBViewServerForwardBattleVSTable Reader
		/// </summary>
		public static PBViewServerForwardBattleVSTable Read( PBViewServerForwardBattleVSTable instance, ProtoBuf.ProtoReader reader )
		{
			int num;
			// The loop ends when ReadFieldHeader returns zero at the end of this message.
			while( (num = reader.ReadFieldHeader()) > 0 )
			{
			    switch( num )
			    {
					// Unknown field numbers are kept as extension data rather than skipped.
					default:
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
						long val1 = reader.ReadInt64();
						instance.leftUser = val1;
						instance.leftUserSpecified = true;
						continue;

					case 2:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val2 = reader.ReadInt32();
						instance.leftServer = val2;
						instance.leftServerSpecified = true;
						continue;

					case 3:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						long val3 = reader.ReadInt64();
						instance.rightUser = val3;
						instance.rightUserSpecified = true;
						continue;

					case 4:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val4 = reader.ReadInt32();
						instance.rightServer = val4;
						instance.rightServerSpecified = true;
						continue;

					case 5:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						long val5 = reader.ReadInt64();
						instance.vsId = val5;
						instance.vsIdSpecified = true;
						continue;

					case 6:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val6 = reader.ReadInt32();
						instance.round = val6;
						instance.roundSpecified = true;
						continue;

					case 7:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val7 = reader.ReadInt32();
						instance.state = val7;
						instance.stateSpecified = true;
						continue;

					case 8:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						long val8 = reader.ReadInt64();
						instance.winner = val8;
						instance.winnerSpecified = true;
						continue;

					case 9:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						long val9 = reader.ReadInt64();
						instance.id = val9;
						instance.idSpecified = true;
						continue;

					case 10:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						// The existing playback is passed in so a repeated field 10 is merged into
						// the same object instead of replacing it.
						LBE.Data.PlaybackData val10 = instance.playback;
						// The sub-item token limits the nested reader to this field's length;
						// EndSubItem must follow even when the nested message is empty.
						ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoReader.StartSubItem( reader );
						LBE.Data.PlaybackData newVal10 = LBE.Data.PlaybackDataSerializer.Read( val10, reader );
						ProtoBuf.ProtoReader.EndSubItem( token10, reader );
						// The current playback is replaced only by a non-null result, so an
						// existing value is never cleared here.
						if( newVal10 != null )
						{
							instance.playback = newVal10;
						}
						continue;

					case 11:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						// The summary is merged into the existing object, following the same rule
						// as playback.
						PBBattleSummaryMessage val11 = instance.summary;
						ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoReader.StartSubItem( reader );
						PBBattleSummaryMessage newVal11 = PBBattleSummaryMessageSerializer.Read( val11, reader );
						ProtoBuf.ProtoReader.EndSubItem( token11, reader );
						if( newVal11 != null )
						{
							instance.summary = newVal11;
						}
						continue;

					case 12:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val12 = reader.ReadInt32();
						instance.leftRank = val12;
						instance.leftRankSpecified = true;
						continue;

					case 13:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val13 = reader.ReadInt32();
						instance.rightRank = val13;
						instance.rightRankSpecified = true;
						continue;

					case 14:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						long val14 = reader.ReadInt64();
						instance.battleId = val14;
						instance.battleIdSpecified = true;
						continue;

					case 15:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val15 = reader.ReadInt32();
						instance.leftDestinyLevel = val15;
						instance.leftDestinyLevelSpecified = true;
						continue;

					case 16:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleVSTable();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val16 = reader.ReadInt32();
						instance.rightDestinyLevel = val16;
						instance.rightDestinyLevelSpecified = true;
						continue;
			    }
			}
			// A message with no fields still returns a fresh instance, never null.
			if( instance == null )
			{
				instance = new PBViewServerForwardBattleVSTable();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
