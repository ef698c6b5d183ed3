namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eleven columns indexed 0 to 10, CohId at 4, so AmountOfFields is 11; inserting a member
	/// shifts all later indexes.
	/// </summary>
	public enum BudgetCrwAssumpComplementHdrFieldIndex
	{
		CohCreatedBy,
		CohCreatedOn,
		CohDesc,
		CohEffectiveFrom,
		CohId,
		CohIsActive,
		CohName,
		CohUpdatedBy,
		CohUpdatedOn,
		Rowguid,
		VtyId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
