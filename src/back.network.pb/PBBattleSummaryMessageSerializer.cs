namespace back.network.pb
{
	/// <summary>
	/// ------------------------------------------
	/// PBBattleSummaryMessage Message   
	/// ------------------------------------------
	/// </summary>
	public class PBBattleSummaryMessageSerializer
	{
		/// <summary>
		/// PBBattleSummaryMessage Writer: the message has no known field, so only its extension data goes out.
		/// </summary>
		public static void Write( PBBattleSummaryMessage instance, ProtoBuf.ProtoWriter writer )
		{
			if( instance.GetType() != typeof(PBBattleSummaryMessage) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBBattleSummaryMessage), instance.GetType() );
			}
			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBBattleSummaryMessage Reader: every field is kept as extension data.
		/// </summary>
		public static PBBattleSummaryMessage Read( PBBattleSummaryMessage instance, ProtoBuf.ProtoReader reader )
		{
			while( reader.ReadFieldHeader() > 0 )
			{
				if( instance == null )
				{
					instance = new PBBattleSummaryMessage();
					ProtoBuf.ProtoReader.NoteObject( instance, reader );
				}
				reader.AppendExtensionData( instance );
			}
			// An empty message still returns an instance.
			if( instance == null )
			{
				instance = new PBBattleSummaryMessage();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
