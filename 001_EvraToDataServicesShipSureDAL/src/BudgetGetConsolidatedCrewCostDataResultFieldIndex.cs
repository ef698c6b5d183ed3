namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Unlike the tables, the order here is not alphabetical; eleven members give CccId 0, Cost_ 10
	/// and AmountOfFields 11.
	/// </summary>
	public enum BudgetGetConsolidatedCrewCostDataResultFieldIndex
	{
		CccId,
		CccId_,
		Rate,
		Rate_,
		NumberOfDays,
		NumberOfCrew,
		NumberOfCrew_,
		NatDescription,
		Remarks,
		Cost,
		Cost_,
		/// <summary>
		/// CAUTION: This is a hidden enum value as it is only used internally by the LLBLGen Pro Runtime. 
		/// Putting it in the enum allows for a more efficient process when handling field values.
		/// </summary>
		AmountOfFields
	}
}
