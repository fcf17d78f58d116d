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
			// Only the exact PBViewSoulFragment type is written; a subtype throws.
			if( instance.GetType() != typeof(PBViewSoulFragment) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewSoulFragment), instance.GetType() );
			}
			{
				int val1 = instance.gid;
				// Field numbering starts at 2; number 1 is not used here and falls through to
				// extension data when read.
				ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val1, writer );
			}

			{
				int val2 = instance.count;
				ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.Varint, writer );
				ProtoBuf.ProtoWriter.WriteInt32( val2, writer );
			}

			// Extension data is appended last so that unknown fields are preserved.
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
					// Any field other than 2 or 3, number 1 included, is kept as extension data.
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
						int val1 = reader.ReadInt32();
						// No presence flag is set; an absent field simply keeps its default value
						// and is still written on output.
						instance.gid = val1;
						continue;

					case 3:
						if( instance == null )
						{
							instance = new PBViewSoulFragment();
							ProtoBuf.ProtoReader.NoteObject( instance, reader );
						}
						int val2 = reader.ReadInt32();
						instance.count = val2;
						continue;
			    }
			}
			// An empty message still returns an instance, with gid and count at their defaults.
			if( instance == null )
			{
				instance = new PBViewSoulFragment();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
