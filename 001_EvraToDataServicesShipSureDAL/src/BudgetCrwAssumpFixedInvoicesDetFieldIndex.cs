namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eleven columns indexed 0 to 10, FidId at 4, so AmountOfFields is 11; a mid-list insertion
	/// renumbers later members.
	/// </summary>
	public enum BudgetCrwAssumpFixedInvoicesDetFieldIndex
	{
		BvfId,
		CcaId,
		FidCreatedBy,
		FidCreatedOn,
		FidId,
		FidUpdatedBy,
		FidUpdatedOn,
		NatId,
		RnkId,
		Rowguid,
		VtyId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
