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
			// Only the exact message type is accepted; a derived instance would lose its extra
			// members, so protobuf-net's unexpected-subtype error is raised instead.
			if( instance.GetType() != typeof(PBViewServerForwardBattleBetInfo) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewServerForwardBattleBetInfo), instance.GetType() );
			}
			// Each field is written only when its Specified flag is set, so an unset field is left
			// off the wire rather than written as zero.
			if( instance.leftUserSpecified )
			{
				long val1 = instance.leftUser;
				// Field numbers must match the reader's switch cases; changing one here without
				// the reader breaks round-tripping.
				ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( val1, writer );
			}

			if( instance.leftTotalGoldSpecified )
			{
				int val2 = instance.leftTotalGold;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val2, writer );
			}

			if( instance.leftTotalBetCountSpecified )
			{
				int val3 = instance.leftTotalBetCount;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val3, writer );
			}

			if( instance.rightUserSpecified )
			{
				long val4 = instance.rightUser;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 4, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( val4, writer );
			}

			if( instance.rightTotalGoldSpecified )
			{
				int val5 = instance.rightTotalGold;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 5, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val5, writer );
			}

			if( instance.rightTotalBetCountSpecified )
			{
				int val6 = instance.rightTotalBetCount;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 6, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val6, writer );
			}

			if( instance.vsIdSpecified )
			{
				long val7 = instance.vsId;
				// The vsId field uses number 16, not 7, and the reader's case 16 must stay in step
				// with it.
				ProtoBuf.ProtoWriter.WriteFieldHeader( 16, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt64( val7, writer );
			}

			// Unknown fields captured during Read are written back last, so a message passed
			// through keeps fields this code does not know.
			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBViewServerForwardBattleBetInfo Reader
		/// </summary>
		public static PBViewServerForwardBattleBetInfo Read( PBViewServerForwardBattleBetInfo instance, ProtoBuf.ProtoReader reader )
		{
			int num;
			// ReadFieldHeader returns zero at the end of the message or sub-item, which ends the
			// loop.
			while( (num = reader.ReadFieldHeader()) > 0 )
			{
			    switch( num )
			    {
					// An unrecognised field number is stored as extension data instead of being
					// dropped, so Write can emit it again.
					default:
						// The instance is created lazily on the first field, and NoteObject
						// registers it with the reader before any member is set.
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
						long val1 = reader.ReadInt64();
						instance.leftUser = val1;
						// Setting the Specified flag marks the field as present, so a value of
						// zero that was read is still written back.
						instance.leftUserSpecified = true;
						continue;

					case 2:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val2 = reader.ReadInt32();
						instance.leftTotalGold = val2;
						instance.leftTotalGoldSpecified = true;
						continue;

					case 3:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val3 = reader.ReadInt32();
						instance.leftTotalBetCount = val3;
						instance.leftTotalBetCountSpecified = true;
						continue;

					case 4:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						long val4 = reader.ReadInt64();
						instance.rightUser = val4;
						instance.rightUserSpecified = true;
						continue;

					case 5:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val5 = reader.ReadInt32();
						instance.rightTotalGold = val5;
						instance.rightTotalGoldSpecified = true;
						continue;

					case 6:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val6 = reader.ReadInt32();
						instance.rightTotalBetCount = val6;
						instance.rightTotalBetCountSpecified = true;
						continue;

					case 16:
						if( instance == null )
						{
							instance = new PBViewServerForwardBattleBetInfo();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						long val7 = reader.ReadInt64();
						instance.vsId = val7;
						instance.vsIdSpecified = true;
						continue;
			    }
			}
			// An empty message still yields a new instance rather than null.
			if( instance == null )
			{
				instance = new PBViewServerForwardBattleBetInfo();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
