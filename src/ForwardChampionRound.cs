namespace view
{
	/// <summary>
	/// The members that ForwardChampionRoundSerializer writes and reads, in its order.
	/// </summary>
	public enum ForwardChampionRound
	{
		ECR_INIT = 0,
		ECR_SET_MATCH = 1,
		ECR_SET_HALF_FINAL = 2,
		ECR_SET_FINAL = 3,
	}
}
