namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Thirteen columns, ActContractLength 0 through VtyId 12, ActVacationPeriod at 6, so
	/// AmountOfFields is 13 while listed last.
	/// </summary>
	public enum BudgetCrwAssumpContractLengthDetFieldIndex
	{
		ActContractLength,
		ActCreatedBy,
		ActCreatedOn,
		ActId,
		ActUpdatedBy,
		ActUpdatedOn,
		ActVacationPeriod,
		CcaId,
		ClhId,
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
