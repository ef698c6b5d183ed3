/*
 * Holds one row of a level-2 standard drill-down result: an account, two parent account ids, and
 * nullable budget, actual, accrual, Po, total and variance figures. YearlyBudget is a plain
 * decimal that defaults to 0.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'RCStandardDrillDownLevel2Result'. </summary>
	[Serializable]
	public class RCStandardDrillDownLevel2ResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="RCStandardDrillDownLevel2ResultRow"/> class.</summary>
		public RCStandardDrillDownLevel2ResultRow()
		{ }


		public string AccId { get; set; }
		public System.Nullable<decimal> Accrual { get; set; }
		public System.Nullable<decimal> Actual { get; set; }
		public System.Nullable<decimal> Budget { get; set; }
		/// <summary>
		/// Only ParentAcc2 and ParentAcc3 are present; ParentAcc1 exists at level 1 only.
		/// </summary>
		public string ParentAcc2 { get; set; }
		public string ParentAcc3 { get; set; }
		public System.Nullable<decimal> Poaccrual { get; set; }
		public System.Nullable<decimal> Pototal { get; set; }
		public System.Nullable<decimal> Povariance { get; set; }
		public string RddDesc { get; set; }
		/// <summary>
		/// RddLevel is a string here, not the int used at standard levels 0 and 1. Comparisons or
		/// sorting must therefore parse it, and an unset value is null rather than 0.
		/// </summary>
		public string RddLevel { get; set; }
		public System.Nullable<decimal> Total { get; set; }
		public System.Nullable<decimal> Variance { get; set; }
		public System.Nullable<decimal> VariancePercentage { get; set; }
		public decimal YearlyBudget { get; set; }
		public System.Nullable<decimal> YearlyVariance { get; set; }
		public System.Nullable<decimal> YearlyVariancePercentage { get; set; }
	}
}
