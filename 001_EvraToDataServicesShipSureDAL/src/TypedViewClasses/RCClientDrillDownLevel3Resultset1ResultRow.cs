/*
 * Holds one row of a level-3 client drill-down result: an account, one parent account id, a
 * currency string and the budget, actual, accrual, total and variance figures.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'RCClientDrillDownLevel3Resultset1Result'. </summary>
	[Serializable]
	public class RCClientDrillDownLevel3Resultset1ResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="RCClientDrillDownLevel3Resultset1ResultRow"/> class.</summary>
		public RCClientDrillDownLevel3Resultset1ResultRow()
		{ }


		public string AccId { get; set; }
		public System.Nullable<decimal> Accrual { get; set; }
		public System.Nullable<decimal> Actual { get; set; }
		public System.Nullable<decimal> Budget { get; set; }
		/// <summary>
		/// Currency appears only at level 3 among the client drill-down rows.
		/// </summary>
		public string Currency { get; set; }
		public string ParentAcc3 { get; set; }
		public decimal Poaccrual { get; set; }
		public decimal Pototal { get; set; }
		public decimal Povariance { get; set; }
		public string RddDesc { get; set; }
		public int RddLevel { get; set; }
		/// <summary>
		/// Unlike client levels 0 to 2, Total here is a non-nullable decimal. A missing total
		/// therefore reads as 0, and code shared across levels must not test it for null.
		/// </summary>
		public decimal Total { get; set; }
		public System.Nullable<decimal> Variance { get; set; }
		public System.Nullable<decimal> VariancePercentage { get; set; }
		public decimal YearlyBudget { get; set; }
		public System.Nullable<decimal> YearlyVariance { get; set; }
		public System.Nullable<decimal> YearlyVariancePercentage { get; set; }
	}
}
