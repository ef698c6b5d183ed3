namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Thirteen columns, BudId 0 through Rowguid 12, CpbYear at 10, so AmountOfFields is 13; order
	/// fixes each index.
	/// </summary>
	public enum BudgetCrewProjectedBudgetFieldIndex
	{
		BudId,
		ChdAccId,
		ChhId,
		CpbCost,
		CpbCreatedBy,
		CpbCreatedOn,
		CpbId,
		CpbInvType,
		CpbUpdatedBy,
		CpbUpdatedOn,
		CpbYear,
		CtdAccId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
