namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Twelve columns give indexes 0 to 11; AmountOfFields is 12 only while it stays the last
	/// member.
	/// </summary>
	public enum BudgetCrwAssumpWageScaleHdrFieldIndex
	{
		CurId,
		Rowguid,
		WshCreatedBy,
		WshCreatedOn,
		WshDesc,
		WshEffectiveFrom,
		WshId,
		WshIsActive,
		WshIsItf,
		WshName,
		WshUpdatedBy,
		WshUpdatedOn,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
