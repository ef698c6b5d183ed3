namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Eleven columns, PntCreatedBy 0 through Rowguid 10; AmountOfFields is 11 and every index
	/// depends on the listed order.
	/// </summary>
	public enum BudgetEnginePointFieldIndex
	{
		PntCreatedBy,
		PntCreatedOn,
		PntDefaultValue,
		PntDescription,
		PntId,
		PntIsActive,
		PntName,
		PntShortCode,
		PntUpdatedBy,
		PntUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
