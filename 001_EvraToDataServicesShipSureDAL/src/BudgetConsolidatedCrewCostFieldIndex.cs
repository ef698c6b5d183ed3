namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Twelve columns, BccId 0 through ViewId 11, so AmountOfFields is 12 as long as it stays after
	/// the last column.
	/// </summary>
	public enum BudgetConsolidatedCrewCostFieldIndex
	{
		BccId,
		BudId,
		CccCreatedBy,
		CccCreatedOn,
		CccId,
		CccRate,
		CccRemarks,
		CccUpdatedBy,
		CccUpdatedOn,
		CtsId,
		Rowguid,
		ViewId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
