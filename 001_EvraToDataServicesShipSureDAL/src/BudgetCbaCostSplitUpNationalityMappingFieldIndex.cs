namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eight columns, BcbId 0 through Rowguid 7, so AmountOfFields is 8 while kept after the last
	/// column.
	/// </summary>
	public enum BudgetCbaCostSplitUpNationalityMappingFieldIndex
	{
		BcbId,
		BcnCreatedBy,
		BcnCreatedOn,
		BcnId,
		BcnUpdatedBy,
		BcnUpdatedOn,
		NatId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
