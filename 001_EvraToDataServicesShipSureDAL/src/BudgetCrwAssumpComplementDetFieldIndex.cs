namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Nine columns, CodCreatedBy 0 through VtyId 8, so AmountOfFields is 9; each index follows
	/// position.
	/// </summary>
	public enum BudgetCrwAssumpComplementDetFieldIndex
	{
		CodCreatedBy,
		CodCreatedOn,
		CodId,
		CodUpdatedBy,
		CodUpdatedOn,
		CohId,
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
