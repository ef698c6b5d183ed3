namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eighteen columns, AccId 0 through Rowguid 17; AmountOfFields is 18 and must stay after the
	/// last column.
	/// </summary>
	public enum BudgetCrwGenericNodeCostFieldIndex
	{
		AccId,
		BgcBudId,
		BgcCost,
		BgcCreatedBy,
		BgcCreatedOn,
		BgcCtsId,
		BgcId,
		BgcQuantity,
		BgcRemarks,
		BgcScoId,
		BgcSortOrder,
		BgcTotalCost,
		BgcUpdatedBy,
		BgcUpdatedOn,
		ChhId,
		IsActive,
		PsnId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
