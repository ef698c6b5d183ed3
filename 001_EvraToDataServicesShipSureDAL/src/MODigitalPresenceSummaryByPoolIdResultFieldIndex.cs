namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MODigitalPresenceSummaryByPoolIdResult.
	/// </summary>
	public enum MODigitalPresenceSummaryByPoolIdResultFieldIndex
	{
		/// <summary>
		/// Three count columns in query order.
		/// </summary>
		TotalCrewCount = 0,
		MobileCrewCount = 1,
		NoMobileCrewCount = 2,
		/// <summary>
		/// The value 3 is the field count.
		/// </summary>
		AmountOfFields = 3
	}
}
