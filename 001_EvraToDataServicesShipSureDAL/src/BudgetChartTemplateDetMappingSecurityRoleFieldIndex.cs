namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eight columns, BcsCreatedBy 0 through Rowguid 7, so AmountOfFields is 8; each index is fixed
	/// by position alone.
	/// </summary>
	public enum BudgetChartTemplateDetMappingSecurityRoleFieldIndex
	{
		BcsCreatedBy,
		BcsCreatedOn,
		BcsId,
		BcsUpdatedBy,
		BcsUpdatedOn,
		CtdId,
		RoleIdentifier,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
