namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Nine columns, BbvCreatedBy 0 through Rowguid 8, so AmountOfFields is 9; a member inserted
	/// mid-list renumbers all that follow.
	/// </summary>
	public enum BudgetBidRequestVesselFieldIndex
	{
		BbvCreatedBy,
		BbvCreatedOn,
		BbvId,
		BbvImoNumber,
		BbvUpdatedBy,
		BbvUpdatedOn,
		BbvVesselName,
		BidId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
