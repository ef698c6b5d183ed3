namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Nine columns indexed 0 to 8, VccRate at 6, so AmountOfFields is 9; inserting a member shifts
	/// every later index.
	/// </summary>
	public enum BudgetCrwAssumpVictuallingTemplateRateFieldIndex
	{
		BvcId,
		Rowguid,
		VccCreatedBy,
		VccCreatedOn,
		VccEffectiveFrom,
		VccId,
		VccRate,
		VccUpdatedBy,
		VccUpdatedOn,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
