/*
 * Holds one row of a level-1 standard drill-down result: an account, its three parent account ids,
 * and its budget, actual, accrual, total and variance figures. YearlyBudget is the only
 * non-nullable decimal; it reads as 0 when unset.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'RCStandardDrillDownLevel1Result'. </summary>
	[Serializable]
	public class RCStandardDrillDownLevel1ResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="RCStandardDrillDownLevel1ResultRow"/> class.</summary>
		public RCStandardDrillDownLevel1ResultRow()
		{ }


		public string AccId { get; set; }
		public System.Nullable<decimal> Accrual { get; set; }
		public System.Nullable<decimal> Actual { get; set; }
		public System.Nullable<decimal> Budget { get; set; }
		public string ParentAcc1 { get; set; }
		public string ParentAcc2 { get; set; }
		public string ParentAcc3 { get; set; }
		/// <summary>
		/// The Po figures are nullable here, whereas they are plain decimals at standard level 0
		/// and in every client level. Code copying between these rows needs a null check or a
		/// default.
		/// </summary>
		public System.Nullable<decimal> Poaccrual { get; set; }
		public System.Nullable<decimal> Pototal { get; set; }
		public System.Nullable<decimal> Povariance { get; set; }
		public string RddDesc { get; set; }
		/// <summary>
		/// RddLevel is still an int at this level.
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
