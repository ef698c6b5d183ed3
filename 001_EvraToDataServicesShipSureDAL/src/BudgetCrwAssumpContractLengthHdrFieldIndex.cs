namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Twelve columns, ClhCreatedBy 0 through VtyId 11, so AmountOfFields is 12; every index
	/// depends on this order.
	/// </summary>
	public enum BudgetCrwAssumpContractLengthHdrFieldIndex
	{
		ClhCreatedBy,
		ClhCreatedOn,
		ClhDesc,
		ClhEffectiveFrom,
		ClhId,
		ClhIsActive,
		ClhName,
		ClhUpdatedBy,
		ClhUpdatedOn,
		NatId,
		Rowguid,
		VtyId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
