/*
 * Holds one row of a level-3 standard drill-down result: an account, one parent account id, a
 * currency string, and nullable budget, actual, accrual, Po, total and variance figures.
 * YearlyBudget is a plain decimal defaulting to 0.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'RCStandardDrillDownLevel3Result'. </summary>
	[Serializable]
	public class RCStandardDrillDownLevel3ResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="RCStandardDrillDownLevel3ResultRow"/> class.</summary>
		public RCStandardDrillDownLevel3ResultRow()
		{ }


		public string AccId { get; set; }
		public System.Nullable<decimal> Accrual { get; set; }
		public System.Nullable<decimal> Actual { get; set; }
		public System.Nullable<decimal> Budget { get; set; }
		/// <summary>
		/// Currency appears at level 3 only, as in the client drill-down.
		/// </summary>
		public string Currency { get; set; }
		public string ParentAcc3 { get; set; }
		public System.Nullable<decimal> Poaccrual { get; set; }
		public System.Nullable<decimal> Pototal { get; set; }
		public System.Nullable<decimal> Povariance { get; set; }
		public string RddDesc { get; set; }
		/// <summary>
		/// RddLevel is a string, as at standard level 2, so it is null when unset and must be
		/// parsed for numeric use.
		/// </summary>
		public string RddLevel { get; set; }
		/// <summary>
		/// Total stays nullable here, unlike the client level-3 row, where it is a plain decimal.
		/// </summary>
		public System.Nullable<decimal> Total { get; set; }
		public System.Nullable<decimal> Variance { get; set; }
		public System.Nullable<decimal> VariancePercentage { get; set; }
		public decimal YearlyBudget { get; set; }
		public System.Nullable<decimal> YearlyVariance { get; set; }
		public System.Nullable<decimal> YearlyVariancePercentage { get; set; }
	}
}
