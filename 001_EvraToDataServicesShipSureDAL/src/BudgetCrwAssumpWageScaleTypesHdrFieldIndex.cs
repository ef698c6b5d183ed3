namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Indexes follow the listed order exactly (WhtUpdatedOn is 2), giving eleven columns and
	/// AmountOfFields 11.
	/// </summary>
	public enum BudgetCrwAssumpWageScaleTypesHdrFieldIndex
	{
		BwtId,
		Rowguid,
		WhtUpdatedOn,
		WthCreatedBy,
		WthCreatedOn,
		WthDesc,
		WthEffectiveFrom,
		WthId,
		WthIsActive,
		WthName,
		WthUpdatedBy,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
