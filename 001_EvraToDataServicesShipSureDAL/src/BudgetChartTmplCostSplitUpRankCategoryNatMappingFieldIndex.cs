namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eleven columns, CcaId 0 through Rowguid 10, with CtcId at 8, so AmountOfFields is 11 when
	/// kept last.
	/// </summary>
	public enum BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex
	{
		CcaId,
		CrnCreatedBy,
		CrnCreatedOn,
		CrnId,
		CrnIsActive,
		CrnSequenceNo,
		CrnUpdatedBy,
		CrnUpdatedOn,
		CtcId,
		NatId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
