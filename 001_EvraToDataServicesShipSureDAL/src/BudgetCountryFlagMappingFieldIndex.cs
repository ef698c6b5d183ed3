namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eight columns, BvfId 0 through Rowguid 7, so AmountOfFields is 8 only while it is the final
	/// member.
	/// </summary>
	public enum BudgetCountryFlagMappingFieldIndex
	{
		BvfId,
		CfmCreatedBy,
		CfmCreatedOn,
		CfmId,
		CfmUpdatedBy,
		CfmUpdatedOn,
		CntId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
