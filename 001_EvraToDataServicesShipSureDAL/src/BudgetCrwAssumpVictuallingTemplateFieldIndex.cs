namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Nine columns, BvcCreatedBy 0 through Rowguid 8, so AmountOfFields is 9 while it stays after
	/// the last column.
	/// </summary>
	public enum BudgetCrwAssumpVictuallingTemplateFieldIndex
	{
		BvcCreatedBy,
		BvcCreatedOn,
		BvcDesc,
		BvcId,
		BvcIsActive,
		BvcName,
		BvcUpdatedBy,
		BvcUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
