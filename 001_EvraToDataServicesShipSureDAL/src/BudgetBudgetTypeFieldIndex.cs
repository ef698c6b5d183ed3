namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Nine columns indexed 0 to 8, BdtId at 4, so AmountOfFields is 9 only when it remains the
	/// final member.
	/// </summary>
	public enum BudgetBudgetTypeFieldIndex
	{
		BdtBudgetType,
		BdtCreatedBy,
		BdtCreatedOn,
		BdtDescription,
		BdtId,
		BdtIsActive,
		BdtUpdatedBy,
		BdtUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
