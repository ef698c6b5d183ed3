namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Nine columns, BccId 0 through Rowguid 8, so AmountOfFields is 9 while it stays after the
	/// last column.
	/// </summary>
	public enum BudgetCrewWagesAdditionalCostFieldIndex
	{
		BccId,
		CwoCreatedBy,
		CwoCreatedOn,
		CwoId,
		CwoOverlapPercentage,
		CwoOvertimeHours,
		CwoUpdatedBy,
		CwoUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
