namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Twelve columns, BrsBackColor 0 through Rowguid 11, making AmountOfFields 12; the index of
	/// each member follows its position.
	/// </summary>
	public enum BudgetBidRequestStatuFieldIndex
	{
		BrsBackColor,
		BrsCreatedBy,
		BrsCreatedOn,
		BrsDescription,
		BrsForeColor,
		BrsId,
		BrsIsActive,
		BrsShortCode,
		BrsStatus,
		BrsUpdatedBy,
		BrsUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
