namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eleven columns, BccContractLength 0 through Rowguid 10, so AmountOfFields is 11; the order
	/// fixes each index.
	/// </summary>
	public enum BudgetCrwcomplementFieldIndex
	{
		BccContractLength,
		BccCreatedBy,
		BccCreatedOn,
		BccId,
		BccUpdatedBy,
		BccUpdatedOn,
		BudId,
		NatId,
		PsyId,
		RnkId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
