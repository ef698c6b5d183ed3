namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Twelve columns indexed 0 to 11, CppProjectionPercentage at 5, so AmountOfFields is 12 only
	/// while listed last.
	/// </summary>
	public enum BudgetCrewProjectionPercentageFieldIndex
	{
		AccId,
		CppCreatedBy,
		CppCreatedOn,
		CppId,
		CppInvType,
		CppProjectionPercentage,
		CppUpdatedBy,
		CppUpdatedOn,
		CppYear,
		CtdId,
		CtdViewId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
