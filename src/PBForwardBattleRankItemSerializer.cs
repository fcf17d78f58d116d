namespace view
{
	/// <summary>
	/// ------------------------------------------
	/// PBForwardBattleRankItem Message   
	/// ------------------------------------------
	/// </summary>
	public class PBForwardBattleRankItemSerializer
	{
		/// <summary>
		/// PBForwardBattleRankItem Writer: the message has no known field, so only its extension data goes out.
		/// </summary>
		public static void Write( PBForwardBattleRankItem instance, ProtoBuf.ProtoWriter writer )
		{
			if( instance.GetType() != typeof(PBForwardBattleRankItem) )
			{
					ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof(PBForwardBattleRankItem), instance.GetType() );
			}
			ProtoBuf.ProtoWriter.AppendExtensionData( instance, writer );
		}

		/// <summary>
		/// PBForwardBattleRankItem Reader: every field is kept as extension data.
		/// </summary>
		public static PBForwardBattleRankItem Read( PBForwardBattleRankItem instance, ProtoBuf.ProtoReader reader )
		{
			while( reader.ReadFieldHeader() > 0 )
			{
				if( instance == null )
				{
					instance = new PBForwardBattleRankItem();
					ProtoBuf.ProtoReader.NoteObject( instance, reader );
				}
				reader.AppendExtensionData( instance );
			}
			// An empty message still returns an instance.
			if( instance == null )
			{
				instance = new PBForwardBattleRankItem();
				ProtoBuf.ProtoReader.NoteObject( instance, reader );
			}
			return instance;
		}
	}
}
