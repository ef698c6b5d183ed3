namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eighteen columns, AccId 0 through Rowguid 17, with CtdId at 5, so AmountOfFields is 18 while
	/// it stays last.
	/// </summary>
	public enum BudgetChartTemplateDetFieldIndex
	{
		AccId,
		BchId,
		CtdCreatedBy,
		CtdCreatedOn,
		CtdDesc,
		CtdId,
		CtdInvType,
		CtdIsActive,
		CtdIsApplicableForProjection,
		CtdLevel,
		CtdParent,
		CtdPosting,
		CtdSeq,
		CtdType,
		CtdUpdatedBy,
		CtdUpdatedOn,
		CtdViewId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
