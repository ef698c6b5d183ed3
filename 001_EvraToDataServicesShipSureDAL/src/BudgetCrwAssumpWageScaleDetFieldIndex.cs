namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Values run 0 to 8 with no explicit numbers, so inserting a member shifts every later index
	/// and AmountOfFields (9).
	/// </summary>
	public enum BudgetCrwAssumpWageScaleDetFieldIndex
	{
		NatId,
		RnkId,
		Rowguid,
		VmgId,
		WsdCreatedBy,
		WsdCreatedOn,
		WsdId,
		WsdUpdatedBy,
		WsdUpdatedOn,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
