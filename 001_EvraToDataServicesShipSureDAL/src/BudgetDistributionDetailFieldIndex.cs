namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Fourteen columns, AccId 0 through Rowguid 13, so AmountOfFields is 14; keep it last or the
	/// count is wrong.
	/// </summary>
	public enum BudgetDistributionDetailFieldIndex
	{
		AccId,
		BddAmount,
		BddCreatedBy,
		BddCreatedOn,
		BddDailyAmount,
		BddId,
		BddPercentage,
		BddRemarks,
		BddUpdatedBy,
		BddUpdatedOn,
		BudId,
		ChhId,
		DptId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
