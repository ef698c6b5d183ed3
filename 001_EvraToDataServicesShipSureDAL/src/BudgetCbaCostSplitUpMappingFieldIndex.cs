namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Nine columns, BcbCreatedBy 0 through WatId 8, making AmountOfFields 9; inserting a member
	/// shifts every later index.
	/// </summary>
	public enum BudgetCbaCostSplitUpMappingFieldIndex
	{
		BcbCreatedBy,
		BcbCreatedOn,
		BcbId,
		BcbSelectionOption,
		BcbUpdatedBy,
		BcbUpdatedOn,
		CtsId,
		Rowguid,
		WatId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
