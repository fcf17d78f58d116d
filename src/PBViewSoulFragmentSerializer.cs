/*
 * Converts PBViewSoulFragment objects to and from protobuf wire format. Unlike the other
 * serializers shown, gid (field 2) and count (field 3) have no Specified flags. Write emits both
 * on every call, and Read assigns them without recording presence. Unknown fields are kept as
 * extension data and written back after gid and count.
 */
namespace view
{
	/// <summary>
	/// ------------------------------------------
	/// PBViewSoulFragment Message   
	/// ------------------------------------------
	/// </summary>
	public class PBViewSoulFragmentSerializer
	{
		/// <summary>
		/// PBViewSoulFragment Writer
		/// </summary>
		public static void Write( PBViewSoulFragment instance, ProtoBuf.ProtoWriter writer )
		{
			if( instance.GetType() != typeof(PBViewSoulFragment) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewSoulFragment), instance.GetType() );
			}
			{
				// gid and count are written even when 0, so both always appear on the wire. Field
				// number 1 is not used.
				ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.gid, writer );
			}

			{
				ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( instance.count, writer );
			}

			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBViewSoulFragment Reader
		/// </summary>
		public static PBViewSoulFragment Read( PBViewSoulFragment instance, ProtoBuf.ProtoReader reader )
		{
			int num;
			while( (num = reader.ReadFieldHeader()) > 0 )
			{
			    switch( num )
			    {
					// Only 2 and 3 have cases, so field 1 or any other number lands here and is
					// kept as extension data.
					default:
						if( instance == null )
						{
							instance = new PBViewSoulFragment();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						reader.AppendExtensionData( instance );
						continue;

					case 2:
						if( instance == null )
						{
							instance = new PBViewSoulFragment();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.gid = reader.ReadInt32();
						continue;

					case 3:
						if( instance == null )
						{
							instance = new PBViewSoulFragment();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						instance.count = reader.ReadInt32();
						continue;
			    }
			}
			// Empty input yields a new object whose gid and count keep their default values.
			if( instance == null )
			{
				instance = new PBViewSoulFragment();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
