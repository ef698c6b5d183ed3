namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eight columns indexed 0 to 7, BchId at 3, so AmountOfFields is 8 only while listed last.
	/// </summary>
	public enum BudgetChartTemplateHdrFieldIndex
	{
		BchCreatedBy,
		BchCreatedOn,
		BchDesc,
		BchId,
		BchUpdatedBy,
		BchUpdatedOn,
		IsActive,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
