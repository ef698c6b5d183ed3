namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Ten columns, OhrCreatedBy 0 through Rowguid 9, making AmountOfFields 10 as long as it is
	/// listed last.
	/// </summary>
	public enum BudgetCrwOtherCrewCostHdrFieldIndex
	{
		OhrCreatedBy,
		OhrCreatedOn,
		OhrDesc,
		OhrEffectiveFrom,
		OhrId,
		OhrIsActive,
		OhrName,
		OhrUpdatedBy,
		OhrUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
