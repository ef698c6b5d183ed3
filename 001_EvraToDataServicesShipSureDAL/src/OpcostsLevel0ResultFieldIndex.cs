namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OpcostsLevel0ResultFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OpcostsLevel0ResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId = 0, ChdParent = 1, RddLevel = 2, RddDesc = 3, RphCoyId = 4, RphRepId = 5, RphDateTo = 6, RphChartType = 7, Accrual = 8, Actual = 9, Total = 10, Budget = 11, Variance = 12, AmountOfFields = 13		
	};
}
