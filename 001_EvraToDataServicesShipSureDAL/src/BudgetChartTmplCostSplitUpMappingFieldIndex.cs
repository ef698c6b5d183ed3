namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Twelve columns, AccId 0 through Rowguid 11, so AmountOfFields is 12; each index depends on
	/// the listed order.
	/// </summary>
	public enum BudgetChartTmplCostSplitUpMappingFieldIndex
	{
		AccId,
		ChhId,
		CtcCreatedBy,
		CtcCreatedOn,
		CtcId,
		CtcIsAllNats,
		CtcIsAllRanks,
		CtcUpdatedBy,
		CtcUpdatedOn,
		CtdId,
		CtsId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
