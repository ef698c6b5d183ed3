namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Fourteen columns, BosBackColor 0 through Rowguid 13, so AmountOfFields is 14; every index
	/// depends on keeping this order with the count last.
	/// </summary>
	public enum BudgetBudgetOptionStatuFieldIndex
	{
		BosBackColor,
		BosCreatedBy,
		BosCreatedOn,
		BosDescription,
		BosForeColor,
		BosId,
		BosIsActive,
		BosIsStatus,
		BosShortCode,
		BosStatus,
		BosStatusAction,
		BosUpdatedBy,
		BosUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
