/*
 * Holds one row of a level-1 client drill-down result: an account, its three parent account ids,
 * and its budget, actual, accrual, total and variance figures. The Po figures and YearlyBudget are
 * non-nullable decimals that default to 0, while the remaining figures are nullable.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'RCClientDrillDownLevel1Resultset1Result'. </summary>
	[Serializable]
	public class RCClientDrillDownLevel1Resultset1ResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="RCClientDrillDownLevel1Resultset1ResultRow"/> class.</summary>
		public RCClientDrillDownLevel1Resultset1ResultRow()
		{ }


		public string AccId { get; set; }
		public System.Nullable<decimal> Accrual { get; set; }
		public System.Nullable<decimal> Actual { get; set; }
		public System.Nullable<decimal> Budget { get; set; }
		/// <summary>
		/// This level carries three parent account strings. By comparison, level 2 keeps only
		/// ParentAcc2 and ParentAcc3, and level 3 keeps only ParentAcc3.
		/// </summary>
		public string ParentAcc1 { get; set; }
		public string ParentAcc2 { get; set; }
		public string ParentAcc3 { get; set; }
		public decimal Poaccrual { get; set; }
		public decimal Pototal { get; set; }
		public decimal Povariance { get; set; }
		public string RddDesc { get; set; }
		/// <summary>
		/// RddLevel is an int here, as in the other client drill-down levels.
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
