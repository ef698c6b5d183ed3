namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOOverdueContractSummaryByPoolIdResult.
	/// </summary>
	public enum MOOverdueContractSummaryByPoolIdResultFieldIndex
	{
		/// <summary>
		/// Five summary counts in result order.
		/// </summary>
		OnboardCount = 0,
		CriticalOverdueCount = 1,
		WarningOverdueCount = 2,
		OneDayOverDue = 3,
		ContractExtendedCount = 4,
		/// <summary>
		/// Indexes 0 to 4, giving a count of 5.
		/// </summary>
		AmountOfFields = 5
	}
}
