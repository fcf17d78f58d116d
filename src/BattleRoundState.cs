namespace view
{
	/// <summary>
	/// The members that BattleRoundStateSerializer writes and reads, in its order.
	/// </summary>
	public enum BattleRoundState
	{
		BattleRoundState_Wait = 0,
		BattleRoundState_Fight = 1,
		BattleRoundState_Finsh = 2,
	}
}
