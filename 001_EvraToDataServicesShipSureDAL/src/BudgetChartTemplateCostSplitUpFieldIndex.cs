namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Nineteen columns indexed 0 to 18, CtsId at 7 and Rowguid at 18, so AmountOfFields is 19; a
	/// mid-list insertion renumbers every later member.
	/// </summary>
	public enum BudgetChartTemplateCostSplitUpFieldIndex
	{
		CtdId,
		CtsCode,
		CtsCreatedBy,
		CtsCreatedOn,
		CtsDesc,
		CtsExcludeInAdditionalBonusCalculation,
		CtsGroupingShortCode,
		CtsId,
		CtsIsActive,
		CtsIsAfterOverlapPercentage,
		CtsIsDefault,
		CtsIsItf,
		CtsName,
		CtsNodeType,
		CtsSequenceNo,
		CtsType,
		CtsUpdatedBy,
		CtsUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
