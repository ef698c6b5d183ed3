namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OpcostsLevel3ResultFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OpcostsLevel3ResultFieldIndex
	{
		///<summary>AccId. </summary>
		AccId = 0, RphCoyName = 1, RphVessName = 2, RphCoyId = 3, RphRcfrom = 4, RphDateTo = 5, RphRcto = 6, RphRcdays = 7, RphCurr = 8, ChdParent = 9, RddLevel = 10, RddDesc = 11, RphRepId = 12, RphChartType = 13, Accrual = 14, Actual = 15, Total = 16, Budget = 17, Variance = 18, AmountOfFields = 19		
	};
}
