namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Thirteen columns, IsDefaultSeniority 0 through VtyId 12, SedCost at 4, so AmountOfFields is
	/// 13; order fixes each index.
	/// </summary>
	public enum BudgetCrwAssumpSeniorityDetFieldIndex
	{
		IsDefaultSeniority,
		PsyId,
		RnkId,
		Rowguid,
		SedCost,
		SedCreatedBy,
		SedCreatedOn,
		SedId,
		SedUpdatedBy,
		SedUpdatedOn,
		SehId,
		VggId,
		VtyId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
