namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Twenty-two columns indexed 0 to 21, e.g. BgdId is 11 and Rowguid 21, so AmountOfFields is
	/// 22; any insertion renumbers later members.
	/// </summary>
	public enum BudgetDetailFieldIndex
	{
		AccId,
		BgdActAmount,
		BgdActualTd,
		BgdActualUpdated,
		BgdAddDaily,
		BgdBudAmount,
		BgdCalcType,
		BgdChgFlag,
		BgdCompleted,
		BgdCpyFlag,
		BgdFrequency,
		BgdId,
		BgdInclude,
		BgdLocked,
		BgdLockedBy,
		BgdNotes,
		BgdParent,
		BgdUpdatedBy,
		BgdUpdatedOn,
		BgdVariancePc,
		BghId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
