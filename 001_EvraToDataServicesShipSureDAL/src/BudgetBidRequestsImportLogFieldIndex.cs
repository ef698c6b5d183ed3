namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eight columns indexed 0 to 7, BrlImportedCount at 3, so AmountOfFields is 8 only while it is
	/// listed last.
	/// </summary>
	public enum BudgetBidRequestsImportLogFieldIndex
	{
		BrlCreatedBy,
		BrlCreatedOn,
		BrlId,
		BrlImportedCount,
		BrlInsertedCount,
		BrlUpdatedBy,
		BrlUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
