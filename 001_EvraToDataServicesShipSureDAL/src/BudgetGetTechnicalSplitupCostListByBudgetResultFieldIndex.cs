namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eight members in non-alphabetical order, CostId 0 through Size 7, so AmountOfFields is 8
	/// when kept last.
	/// </summary>
	public enum BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex
	{
		CostId,
		CtsName,
		CtsDetail,
		Quantity,
		UnitCost,
		TotalCost,
		Remark,
		Size,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
