namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Members take implicit values from 0 upward in listed order, so CtsId is 0, WsmUpdatedOn is
	/// 10 and AmountOfFields is 11.
	/// </summary>
	public enum BudgetCrwAssumpWageScaleCostFieldIndex
	{
		CtsId,
		Rowguid,
		WatId,
		WsdId,
		WshId,
		WsmCost,
		WsmCreatedBy,
		WsmCreatedOn,
		WsmId,
		WsmUpdatedBy,
		WsmUpdatedOn,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
