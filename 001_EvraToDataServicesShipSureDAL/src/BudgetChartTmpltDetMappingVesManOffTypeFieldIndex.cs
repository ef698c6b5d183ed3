namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eight columns, BcvCreatedBy 0 through VmoId 7, so AmountOfFields is 8; order fixes every
	/// index.
	/// </summary>
	public enum BudgetChartTmpltDetMappingVesManOffTypeFieldIndex
	{
		BcvCreatedBy,
		BcvCreatedOn,
		BcvId,
		BcvUpdatedBy,
		BcvUpdatedOn,
		CtdId,
		Rowguid,
		VmoId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
