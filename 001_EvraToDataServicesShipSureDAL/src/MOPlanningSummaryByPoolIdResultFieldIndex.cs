namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOPlanningSummaryByPoolIdResult.
	/// </summary>
	public enum MOPlanningSummaryByPoolIdResultFieldIndex
	{
		/// <summary>
		/// Total comes first, then one count per planning state.
		/// </summary>
		Total = 0,
		NanawaitingCount = 1,
		Expired = 2,
		DueToExpire = 3,
		ProposedCrewCount = 4,
		ApprovedCrewCount = 5,
		AwaitingAcceptanceCount = 6,
		AcceptedCount = 7,
		ReleasedCount = 8,
		/// <summary>
		/// Nine columns, 0 to 8, so the count is 9.
		/// </summary>
		AmountOfFields = 9
	}
}
