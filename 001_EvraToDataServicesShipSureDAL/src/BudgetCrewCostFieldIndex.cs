namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Twenty columns indexed 0 to 19, CcoId at 7 and Rowguid at 19, so AmountOfFields is 20;
	/// inserting a member shifts every later index.
	/// </summary>
	public enum BudgetCrewCostFieldIndex
	{
		AccId,
		BccId,
		BudId,
		CcoAssumptionCost,
		CcoCost,
		CcoCreatedBy,
		CcoCreatedOn,
		CcoId,
		CcoIsAfterOverlapPercentage,
		CcoOverlapPercentage,
		CcoOvertimeHours,
		CcoRemarks,
		CcoSortOrder,
		CcoUpdatedBy,
		CcoUpdatedOn,
		ChhId,
		CtsId,
		Isactive,
		PsnId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
