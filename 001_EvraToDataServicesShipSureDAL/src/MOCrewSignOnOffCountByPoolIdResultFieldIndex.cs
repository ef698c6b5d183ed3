namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOCrewSignOnOffCountByPoolIdResult.
	/// </summary>
	public enum MOCrewSignOnOffCountByPoolIdResultFieldIndex
	{
		/// <summary>
		/// Result column order from the query.
		/// </summary>
		Month = 0,
		MonthShort = 1,
		SignOff = 2,
		SignOn = 3,
		Date = 4,
		Planned = 5,
		/// <summary>
		/// Six columns, 0 to 5, give a count of 6.
		/// </summary>
		AmountOfFields = 6
	}
}
