namespace view
{
	/// <summary>
	/// ------------------------------------------
	/// PBViewAllianceWarLayout Message   
	/// ------------------------------------------
	/// </summary>
	public class PBViewAllianceWarLayoutSerializer
	{
		/// <summary>
		/// PBViewAllianceWarLayout Writer: the message has no known field, so only its extension data goes out.
		/// </summary>
		public static void Write( PBViewAllianceWarLayout instance, ProtoBuf.ProtoWriter writer )
		{
			if( instance.GetType() != typeof(PBViewAllianceWarLayout) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewAllianceWarLayout), instance.GetType() );
			}
			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBViewAllianceWarLayout Reader: every field is kept as extension data.
		/// </summary>
		public static PBViewAllianceWarLayout Read( PBViewAllianceWarLayout instance, ProtoBuf.ProtoReader reader )
		{
			while( reader.ReadFieldHeader() > 0 )
			{
				if( instance == null )
				{
					instance = new PBViewAllianceWarLayout();
					ProtoBuf.ProtoReader.NoteObject( instance, reader );
				}
				reader.AppendExtensionData( instance );
			}
			// An empty message still returns an instance.
			if( instance == null )
			{
				instance = new PBViewAllianceWarLayout();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
