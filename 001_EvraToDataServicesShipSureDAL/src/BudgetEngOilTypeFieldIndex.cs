namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Twelve columns indexed 0 to 11, EotKgtoLiterConversionFactor at 5, so AmountOfFields is 12
	/// only when kept last.
	/// </summary>
	public enum BudgetEngOilTypeFieldIndex
	{
		EotCreatedBy,
		EotCreatedOn,
		EotDesc,
		EotId,
		EotIsActive,
		EotKgtoLiterConversionFactor,
		EotName,
		EotShortCode,
		EotType,
		EotUpdatedBy,
		EotUpdatedOn,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
