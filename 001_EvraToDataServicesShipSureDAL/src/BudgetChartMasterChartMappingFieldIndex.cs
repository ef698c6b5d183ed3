namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eleven columns, BbmChartType 0 through Rowguid 10, so AmountOfFields is 11; indexes follow
	/// the listed order only.
	/// </summary>
	public enum BudgetChartMasterChartMappingFieldIndex
	{
		BbmChartType,
		BbmCreatedBy,
		BbmCreatedOn,
		BbmId,
		BbmUpdatedBy,
		BbmUpdatedOn,
		BchId,
		CmhAccid,
		CmhId,
		CtdAccid,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
