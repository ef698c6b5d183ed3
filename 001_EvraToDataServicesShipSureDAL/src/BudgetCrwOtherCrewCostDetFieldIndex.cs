namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eleven columns indexed 0 to 10, so AmountOfFields is 11; adding a member in the middle
	/// renumbers those after it.
	/// </summary>
	public enum BudgetCrwOtherCrewCostDetFieldIndex
	{
		CtsId,
		OcdCost,
		OcdCreatedBy,
		OcdCreatedOn,
		OcdId,
		OcdRemarks,
		OcdUpdatedBy,
		OcdUpdatedOn,
		OhrId,
		Rowguid,
		ScoId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
