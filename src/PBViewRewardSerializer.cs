namespace view
{
	/// <summary>
	/// ------------------------------------------
	/// PBViewReward Message   
	/// ------------------------------------------
	/// </summary>
	public class PBViewRewardSerializer
	{
		/// <summary>
		/// PBViewReward Writer: the message has no known field, so only its extension data goes out.
		/// </summary>
		public static void Write( PBViewReward instance, ProtoBuf.ProtoWriter writer )
		{
			if( instance.GetType() != typeof(PBViewReward) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBViewReward), instance.GetType() );
			}
			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBViewReward Reader: every field is kept as extension data.
		/// </summary>
		public static PBViewReward Read( PBViewReward instance, ProtoBuf.ProtoReader reader )
		{
			while( reader.ReadFieldHeader() > 0 )
			{
				if( instance == null )
				{
					instance = new PBViewReward();
					ProtoBuf.ProtoReader.NoteObject( instance, reader );
				}
				reader.AppendExtensionData( instance );
			}
			// An empty message still returns an instance.
			if( instance == null )
			{
				instance = new PBViewReward();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
