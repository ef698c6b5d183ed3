namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOCrewPoolPlanSummaryByPoolIdResult.
	/// </summary>
	public enum MOCrewPoolPlanSummaryByPoolIdResultFieldIndex
	{
		/// <summary>
		/// There are two result columns, the count before the description.
		/// </summary>
		CrewPoolCount = 0,
		CrewPoolDescription = 1,
		/// <summary>
		/// The count is 2, not a column index.
		/// </summary>
		AmountOfFields = 2
	}
}
