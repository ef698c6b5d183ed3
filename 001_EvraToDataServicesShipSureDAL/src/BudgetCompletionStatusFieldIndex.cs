namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Twelve columns indexed 0 to 11, ComStatus at 7, so AmountOfFields is 12; a member added
	/// mid-list renumbers later members.
	/// </summary>
	public enum BudgetCompletionStatusFieldIndex
	{
		AccId,
		BudId,
		ComCreatedBy,
		ComCreatedOn,
		ComId,
		ComInvType,
		ComNodeType,
		ComStatus,
		ComType,
		ComUpdatedBy,
		ComUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
