namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Thirteen columns, BtaId 0 through TrhId 12, PacCost at 2, so AmountOfFields is 13; a
	/// mid-list insertion renumbers later members.
	/// </summary>
	public enum BudgetCrwAssumpTravelPortAgencyCostFieldIndex
	{
		BtaId,
		CtsId,
		PacCost,
		PacCreatedBy,
		PacCreatedOn,
		PacId,
		PacRemark,
		PacScope,
		PacUpdatedBy,
		PacUpdatedOn,
		Rowguid,
		TpsShortCode,
		TrhId,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
