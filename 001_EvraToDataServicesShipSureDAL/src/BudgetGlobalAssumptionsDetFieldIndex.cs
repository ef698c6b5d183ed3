namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Nine columns, GldCreatedBy 0 through Rowguid 8, so AmountOfFields is 9; inserting a member
	/// shifts every later index.
	/// </summary>
	public enum BudgetGlobalAssumptionsDetFieldIndex
	{
		GldCreatedBy,
		GldCreatedOn,
		GldEffectiveFrom,
		GldId,
		GldKeyValue,
		GldUpdatedBy,
		GldUpdatedOn,
		GlhId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
