/*
 * Converts PBViewServerForwardBattleBetInfo objects to and from protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Write sends each scalar only when its Specified flag
 * is set, then appends any preserved unknown fields. Read walks the field headers, fills the
 * matching member and sets its flag, so reading and then writing sends the same set of fields
 * again. Both methods are static and share no state between calls.
 */
namespace view
{
	/// <summary>
	/// ------------------------------------------
	/// PBViewServerForwardBattleBetInfo Message   
	/// ------------------------------------------
	/// </summary>
	public class PBViewServerForwardBattleBetInfoSerializer
	{
		/// <summary>
		/// PBViewServerForwardBattleBetInfo Writer
		/// </summary>
		public static void Write( PBViewServerForwardBattleBetInfo instance, ProtoBuf.ProtoWriter writer )
		{
			// Only the exact type is accepted, and a subclass instance makes
			// ThrowUnexpectedSubtype raise before anything is written. The instance must be
			// non-null because GetType is called on it first.
			if( instance.GetType() != typeof(PBViewServerForwardBattleBetInfo) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewServerForwardBattleBetInfo), instance.GetType() );
			}
			if( instance.leftUserSpecified )
			{
				// Field 1 with wire type Varint gives the tag byte (1 << 3) | 0 = 0x08, followed
				// by the value as a varint. A field whose Specified flag is false is left off the
				// wire entirely.
				ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( instance.leftUser, writer );
			}

			if( instance.leftTotalGoldSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.leftTotalGold, writer );
			}

			if( instance.leftTotalBetCountSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.leftTotalBetCount, writer );
			}

			if( instance.rightUserSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 4, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( instance.rightUser, writer );
			}

			if( instance.rightTotalGoldSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 5, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.rightTotalGold, writer );
			}

			if( instance.rightTotalBetCountSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 6, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.rightTotalBetCount, writer );
			}

			if( instance.vsIdSpecified )
			{
				// vsId uses field number 16, so its tag (16 << 3) | 0 = 128 needs two varint bytes
				// instead of one. Field numbers 7 through 15 are not used by this message.
				ProtoBuf.ProtoWriter.WriteFieldHeader( 16, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( instance.vsId, writer );
			}

			// Unknown fields captured by Read's default branch are written back here, after the
			// known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBViewServerForwardBattleBetInfo Reader
		/// </summary>
		public static PBViewServerForwardBattleBetInfo Read( PBViewServerForwardBattleBetInfo instance, ProtoBuf.ProtoReader reader )
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the message or enclosing sub-item, which
			// ends the loop. Fields may arrive in any order, and a repeated field number
			// overwrites the earlier value.
			while( (num = reader.ReadFieldHeader()) > 0 )
			{
			    switch( num )
			    {
					default:
						// When the caller passed null, the object is created on the first field
						// and registered with the reader through NoteObject. When the caller
						// passed an object, fields are merged into it and fields missing from the
						// input keep their old values.
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						reader.AppendExtensionData( instance );
						continue;

					case 1:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.leftUser = reader.ReadInt64();
						instance.leftUserSpecified = true;
						continue;

					case 2:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.leftTotalGold = reader.ReadInt32();
						instance.leftTotalGoldSpecified = true;
						continue;

					case 3:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.leftTotalBetCount = reader.ReadInt32();
						instance.leftTotalBetCountSpecified = true;
						continue;

					case 4:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.rightUser = reader.ReadInt64();
						instance.rightUserSpecified = true;
						continue;

					case 5:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.rightTotalGold = reader.ReadInt32();
						instance.rightTotalGoldSpecified = true;
						continue;

					case 6:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.rightTotalBetCount = reader.ReadInt32();
						instance.rightTotalBetCountSpecified = true;
						continue;

					case 16:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.vsId = reader.ReadInt64();
						instance.vsIdSpecified = true;
						continue;
			    }
			}
			// Empty input still yields a new object with every Specified flag false, not null.
			if( instance == null )
			{
				instance = new PBViewServerForwardBattleBetInfo();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
