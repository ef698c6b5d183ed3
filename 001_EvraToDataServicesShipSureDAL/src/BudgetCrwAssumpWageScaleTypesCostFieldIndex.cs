namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Nine indexed columns, Rowguid 0 through WthId 8, so AmountOfFields is 9; reordering changes
	/// every stored position.
	/// </summary>
	public enum BudgetCrwAssumpWageScaleTypesCostFieldIndex
	{
		Rowguid,
		WsdId,
		WtcCost,
		WtcCreatedBy,
		WtcCreatedOn,
		WtcId,
		WtcUpdatedBy,
		WtcUpdatedOn,
		WthId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
