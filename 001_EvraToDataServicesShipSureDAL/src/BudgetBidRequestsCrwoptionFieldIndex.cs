namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Ten columns, BidId 0 through Rowguid 9, so AmountOfFields is 10 as long as it stays after
	/// the last column.
	/// </summary>
	public enum BudgetBidRequestsCrwoptionFieldIndex
	{
		BidId,
		CopCreatedBy,
		CopCreatedOn,
		CopId,
		CopOptionNumber,
		CopUpdatedBy,
		CopUpdatedOn,
		NatIdOfficers,
		NatIdRatings,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
