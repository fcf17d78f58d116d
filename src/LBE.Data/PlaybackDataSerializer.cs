namespace LBE.Data
{
	/// <summary>
	/// ------------------------------------------
	/// PlaybackData Message   
	/// ------------------------------------------
	/// </summary>
	public class PlaybackDataSerializer
	{
		/// <summary>
		/// PlaybackData Writer: the message has no known field, so only its extension data goes out.
		/// </summary>
		public static void Write( PlaybackData instance, ProtoBuf.ProtoWriter writer )
		{
			if( instance.GetType() != typeof(PlaybackData) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PlaybackData), instance.GetType() );
			}
			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PlaybackData Reader: every field is kept as extension data.
		/// </summary>
		public static PlaybackData Read( PlaybackData instance, ProtoBuf.ProtoReader reader )
		{
			while( reader.ReadFieldHeader() > 0 )
			{
				if( instance == null )
				{
					instance = new PlaybackData();
					ProtoBuf.ProtoReader.NoteObject( instance, reader );
				}
				reader.AppendExtensionData( instance );
			}
			// An empty message still returns an instance.
			if( instance == null )
			{
				instance = new PlaybackData();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
