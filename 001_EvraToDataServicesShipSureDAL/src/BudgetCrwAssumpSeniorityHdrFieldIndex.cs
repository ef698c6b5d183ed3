namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eleven columns, Rowguid 0 through VtyId 10, SehId at 5, so AmountOfFields is 11 while kept
	/// last.
	/// </summary>
	public enum BudgetCrwAssumpSeniorityHdrFieldIndex
	{
		Rowguid,
		SehCreatedBy,
		SehCreatedOn,
		SehDesc,
		SehEffectiveFrom,
		SehId,
		SehIsActive,
		SehName,
		SehUpdatedBy,
		SehUpdatedOn,
		VtyId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
