namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eight columns, BudId 0 through Rowguid 7, making AmountOfFields 8; inserting a member shifts
	/// later indexes.
	/// </summary>
	public enum BudgetChartTmplCostSplitUpInclusionFieldIndex
	{
		BudId,
		CieCreatedBy,
		CieCreatedOn,
		CieId,
		CieUpdatedBy,
		CieUpdatedOn,
		CtsId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
