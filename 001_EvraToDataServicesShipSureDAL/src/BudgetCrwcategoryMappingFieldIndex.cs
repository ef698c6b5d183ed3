namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Nine columns with implicit indexes 0 to 8; AmountOfFields becomes 9 because it follows the
	/// final column.
	/// </summary>
	public enum BudgetCrwcategoryMappingFieldIndex
	{
		CcmCategoryShortCode,
		CcmCcaId,
		CcmCreatedBy,
		CcmCreatedOn,
		CcmId,
		CcmUpdatedBy,
		CcmUpdatedOn,
		RnkCcaId,
		Rowguid,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
