/*
 * Holds one row of a level-2 client drill-down result: an account with two parent account ids,
 * plus budget, actual, accrual, total and variance figures. The Po figures and YearlyBudget are
 * plain decimals defaulting to 0, and the rest are nullable.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'RCClientDrillDownLevel2Resultset1Result'. </summary>
	[Serializable]
	public class RCClientDrillDownLevel2Resultset1ResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="RCClientDrillDownLevel2Resultset1ResultRow"/> class.</summary>
		public RCClientDrillDownLevel2Resultset1ResultRow()
		{ }


		public string AccId { get; set; }
		public System.Nullable<decimal> Accrual { get; set; }
		public System.Nullable<decimal> Actual { get; set; }
		public System.Nullable<decimal> Budget { get; set; }
		/// <summary>
		/// Only the second and third parent accounts exist at this level; there is no ParentAcc1
		/// property.
		/// </summary>
		public string ParentAcc2 { get; set; }
		public string ParentAcc3 { get; set; }
		public decimal Poaccrual { get; set; }
		public decimal Pototal { get; set; }
		public decimal Povariance { get; set; }
		public string RddDesc { get; set; }
		public int RddLevel { get; set; }
		/// <summary>
		/// Total is nullable at this level, but it becomes a plain decimal at level 3.
		/// </summary>
		public System.Nullable<decimal> Total { get; set; }
		public System.Nullable<decimal> Variance { get; set; }
		public System.Nullable<decimal> VariancePercentage { get; set; }
		public decimal YearlyBudget { get; set; }
		public System.Nullable<decimal> YearlyVariance { get; set; }
		public System.Nullable<decimal> YearlyVariancePercentage { get; set; }
	}
}
