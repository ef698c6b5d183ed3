/*
 * Holds one row of a level-0 standard drill-down result: an account with budget, actual, accrual,
 * total and variance figures. The row has the same properties and types as the level-0 client row,
 * including non-nullable Po figures and YearlyBudget that default to 0.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'RCStandardDrillDownLevel0Result'. </summary>
	[Serializable]
	public class RCStandardDrillDownLevel0ResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="RCStandardDrillDownLevel0ResultRow"/> class.</summary>
		public RCStandardDrillDownLevel0ResultRow()
		{ }


		public string AccId { get; set; }
		public System.Nullable<decimal> Accrual { get; set; }
		public System.Nullable<decimal> Actual { get; set; }
		public System.Nullable<decimal> Budget { get; set; }
		public decimal Poaccrual { get; set; }
		public decimal Pototal { get; set; }
		public decimal Povariance { get; set; }
		public string RddDesc { get; set; }
		/// <summary>
		/// RddLevel is an int at this level, but it is a string at standard levels 2 and 3.
		/// </summary>
		public int RddLevel { get; set; }
		public System.Nullable<decimal> Total { get; set; }
		public System.Nullable<decimal> Variance { get; set; }
		public System.Nullable<decimal> VariancePercentage { get; set; }
		public decimal YearlyBudget { get; set; }
		public System.Nullable<decimal> YearlyVariance { get; set; }
		public System.Nullable<decimal> YearlyVariancePercentage { get; set; }
	}
}
