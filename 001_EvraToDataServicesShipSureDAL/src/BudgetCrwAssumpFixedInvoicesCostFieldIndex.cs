namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Ten columns, CtsId 0 through Rowguid 9, so AmountOfFields is 10 only while it stays the
	/// final member.
	/// </summary>
	public enum BudgetCrwAssumpFixedInvoicesCostFieldIndex
	{
		CtsId,
		FidId,
		FihId,
		FimCost,
		FimCreatedBy,
		FimCreatedOn,
		FimId,
		FimUpdatedBy,
		FimUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
