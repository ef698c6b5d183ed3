namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Ten columns indexed 0 to 9, TrmCost at 4, so AmountOfFields is 10; inserting a member shifts
	/// later indexes.
	/// </summary>
	public enum BudgetCrwAssumpTravelAirFareCostFieldIndex
	{
		CtsId,
		Rowguid,
		TrdId,
		TrhId,
		TrmCost,
		TrmCreatedBy,
		TrmCreatedOn,
		TrmId,
		TrmUpdatedBy,
		TrmUpdatedOn,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
