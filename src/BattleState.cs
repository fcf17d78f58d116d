namespace view
{
	/// <summary>
	/// The members that BattleStateSerializer writes and reads, in its order.
	/// </summary>
	public enum BattleState
	{
		EBSINIT = 0,
		EBSSTART = 1,
		EBSPLAYING = 2,
		EBSSTOP = 3,
		EBSRESULT = 4,
		EBSOVER = 5,
		EBSCLOSE = 6,
		EBSDIED = 7,
		EBSDISCONNETED = 8,
	}
}
