namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eleven columns with DptDefaultPercentage at 2 and Rowguid at 10, so AmountOfFields is 11
	/// while it is listed last.
	/// </summary>
	public enum BudgetDistributionPeriodTypeFieldIndex
	{
		DptCreatedBy,
		DptCreatedOn,
		DptDefaultPercentage,
		DptId,
		DptPeriodDesc,
		DptPeriodType,
		DptPeriodUnit,
		DptSortOrder,
		DptUpdatedBy,
		DptUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
