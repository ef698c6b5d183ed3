/*
 * Holds one row of a level-0 client drill-down result: an account with its budget, actual,
 * accrual, total and variance figures. The budget-side figures are nullable decimals. The three Po
 * figures and YearlyBudget are plain decimals that read as 0 when never set, so a 0 there cannot
 * be told apart from a missing value.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'RCClientDrillDownLevel0Resultset1Result'. </summary>
	[Serializable]
	public class RCClientDrillDownLevel0Resultset1ResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="RCClientDrillDownLevel0Resultset1ResultRow"/> class.</summary>
		public RCClientDrillDownLevel0Resultset1ResultRow()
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
		/// RddLevel is a non-nullable int, so it is 0 until assigned.
		/// </summary>
		public int RddLevel { get; set; }
		public System.Nullable<decimal> Total { get; set; }
		public System.Nullable<decimal> Variance { get; set; }
		/// <summary>
		/// The percentage is stored as given; the class computes nothing from Budget and Actual.
		/// </summary>
		public System.Nullable<decimal> VariancePercentage { get; set; }
		public decimal YearlyBudget { get; set; }
		public System.Nullable<decimal> YearlyVariance { get; set; }
		public System.Nullable<decimal> YearlyVariancePercentage { get; set; }
	}
}
