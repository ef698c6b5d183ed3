namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Ten columns, Rowguid 0 through TrhUpdatedOn 9, so AmountOfFields is 10; each index follows
	/// the listed order.
	/// </summary>
	public enum BudgetCrwAssumpTravelHdrFieldIndex
	{
		Rowguid,
		TrhCreatedBy,
		TrhCreatedOn,
		TrhDesc,
		TrhEffectiveFrom,
		TrhId,
		TrhIsActive,
		TrhName,
		TrhUpdatedBy,
		TrhUpdatedOn,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
