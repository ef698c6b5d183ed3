namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eight columns, BtaId 0 through TrdUpdatedOn 7, so AmountOfFields is 8 only while it is
	/// listed last.
	/// </summary>
	public enum BudgetCrwAssumpTravelAirFareDetFieldIndex
	{
		BtaId,
		NatId,
		Rowguid,
		TrdCreatedBy,
		TrdCreatedOn,
		TrdId,
		TrdUpdatedBy,
		TrdUpdatedOn,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
