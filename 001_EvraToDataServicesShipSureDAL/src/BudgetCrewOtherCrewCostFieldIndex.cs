namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eighteen columns, AccId 0 through ScoId 17, with BcoId at 5, so AmountOfFields is 18 while
	/// kept last.
	/// </summary>
	public enum BudgetCrewOtherCrewCostFieldIndex
	{
		AccId,
		BcoAssumptionCost,
		BcoCost,
		BcoCreatedBy,
		BcoCreatedOn,
		BcoId,
		BcoQuantity,
		BcoRemarks,
		BcoSortOrder,
		BcoUpdatedBy,
		BcoUpdatedOn,
		BudId,
		ChhId,
		CtsId,
		Isactive,
		PsnId,
		Rowguid,
		ScoId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
