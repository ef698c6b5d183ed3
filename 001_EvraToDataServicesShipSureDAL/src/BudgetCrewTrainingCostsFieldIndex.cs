namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eighteen columns, AccId 0 through Rowguid 17, BtcId at 6, so AmountOfFields is 18; mid-list
	/// insertions renumber later members.
	/// </summary>
	public enum BudgetCrewTrainingCostsFieldIndex
	{
		AccId,
		BtcBudId,
		BtcCost,
		BtcCreatedBy,
		BtcCreatedOn,
		BtcCtsId,
		BtcId,
		BtcQuantity,
		BtcRemarks,
		BtcScoId,
		BtcSortOrder,
		BtcTotalCost,
		BtcUpdatedBy,
		BtcUpdatedOn,
		ChhId,
		Isactive,
		PsnId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
