namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Ten columns, FihCreatedBy 0 through Rowguid 9, so AmountOfFields is 10 as long as it is
	/// listed last.
	/// </summary>
	public enum BudgetCrwAssumpFixedInvoicesHdrFieldIndex
	{
		FihCreatedBy,
		FihCreatedOn,
		FihDesc,
		FihEffectiveFrom,
		FihId,
		FihIsActive,
		FihName,
		FihUpdatedBy,
		FihUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
