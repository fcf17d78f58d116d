/*
 * Converts PBViewSingleRaidInstance objects to and from protobuf wire format. Write sends type,
 * playCount and maxCount as Int32 varints (fields 1 to 3), each only when its Specified flag is
 * set, then appends unknown fields kept from reading. Read sets each value along with its flag, so
 * a read-then-write round trip sends the same fields.
 */
namespace view
{
	/// <summary>
	/// ------------------------------------------
	/// PBViewSingleRaidInstance Message   
	/// ------------------------------------------
	/// </summary>
	public class PBViewSingleRaidInstanceSerializer
	{
		/// <summary>
		/// PBViewSingleRaidInstance Writer
		/// </summary>
		public static void Write( PBViewSingleRaidInstance instance, ProtoBuf.ProtoWriter writer )
		{
			if( instance.GetType() != typeof(PBViewSingleRaidInstance) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewSingleRaidInstance), instance.GetType() );
			}
			// A false flag omits the field even when the value is non-zero. A negative Int32 is
			// sign-extended to a ten-byte varint.
			if( instance.typeSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.type, writer );
			}

			if( instance.playCountSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.playCount, writer );
			}

			if( instance.maxCountSpecified )
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.maxCount, writer );
			}

			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBViewSingleRaidInstance Reader
		/// </summary>
		public static PBViewSingleRaidInstance Read( PBViewSingleRaidInstance instance, ProtoBuf.ProtoReader reader )
		{
			int num;
			// Reading stops when ReadFieldHeader returns 0. The object is created on the first
			// field if the caller passed null; otherwise fields merge into the caller's object.
			while( (num = reader.ReadFieldHeader()) > 0 )
			{
			    switch( num )
			    {
					default:
						if( instance == null )
						{
							instance = new PBViewSingleRaidInstance();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						reader.AppendExtensionData( instance );
						continue;

					case 1:
						if( instance == null )
						{
							instance = new PBViewSingleRaidInstance();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.type = reader.ReadInt32();
						instance.typeSpecified = true;
						continue;

					case 2:
						if( instance == null )
						{
							instance = new PBViewSingleRaidInstance();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.playCount = reader.ReadInt32();
						instance.playCountSpecified = true;
						continue;

					case 3:
						if( instance == null )
						{
							instance = new PBViewSingleRaidInstance();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.maxCount = reader.ReadInt32();
						instance.maxCountSpecified = true;
						continue;
			    }
			}
			// Empty input yields a new object with every flag false instead of null.
			if( instance == null )
			{
				instance = new PBViewSingleRaidInstance();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
