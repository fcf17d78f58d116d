namespace view
{
	/// <summary>
	/// The members that ForwardBattleGameEventTypeSerializer writes and reads, in its order.
	/// </summary>
	public enum ForwardBattleGameEventType
	{
		FBGET_NEW_ROUND_START = 0,
		FBGET_ROUND_REWARD = 1,
		FBGET_TOURNAMENTGAME_END = 2,
	}
}
