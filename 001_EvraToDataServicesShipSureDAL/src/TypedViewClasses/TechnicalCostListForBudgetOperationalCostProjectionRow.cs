using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'TechnicalCostListForBudgetOperationalCostProjection'</summary>
	[Serializable]
	public class TechnicalCostListForBudgetOperationalCostProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="TechnicalCostListForBudgetOperationalCostProjectionRow"/> class.</summary>
		public TechnicalCostListForBudgetOperationalCostProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field AccountCode</summary>
		public string AccountCode { get; set;}

		/// <summary>Gets / sets value of TypedView field ActualAmount</summary>
		public System.Nullable<System.Decimal> ActualAmount { get; set;}

		/// <summary>Gets / sets value of TypedView field BgdAccountCode</summary>
		public string BgdAccountCode { get; set;}

		/// <summary>Gets / sets value of TypedView field BgdCost</summary>
		public System.Nullable<System.Decimal> BgdCost { get; set;}

		/// <summary>Gets / sets value of TypedView field BgdId</summary>
		public string BgdId { get; set;}

		/// <summary>Gets / sets value of TypedView field BgdRemarks</summary>
		public string BgdRemarks { get; set;}

		/// <summary>Gets / sets value of TypedView field BudgetCompletionStatus</summary>
		public string BudgetCompletionStatus { get; set;}

		/// <summary>Gets / sets value of TypedView field Cost</summary>
		public System.Nullable<System.Decimal> Cost { get; set;}

		/// <summary>Gets / sets value of TypedView field CostSplitUpId</summary>
		public string CostSplitUpId { get; set;}

		/// <summary>Gets / sets value of TypedView field Description</summary>
		public string Description { get; set;}

		/// <summary>Gets / sets value of TypedView field IsActive</summary>
		public System.Nullable<System.Boolean> IsActive { get; set;}

		/// <summary>Gets / sets value of TypedView field IsPosting</summary>
		public System.Nullable<System.Boolean> IsPosting { get; set;}

		/// <summary>Gets / sets value of TypedView field IsSplitup</summary>
		public System.Nullable<System.Boolean> IsSplitup { get; set;}

		/// <summary>Gets / sets value of TypedView field Level</summary>
		public System.Nullable<System.Double> Level { get; set;}

		/// <summary>Gets / sets value of TypedView field ParentAccountCode</summary>
		public string ParentAccountCode { get; set;}

		/// <summary>Gets / sets value of TypedView field PrevYearCost</summary>
		public System.Nullable<System.Decimal> PrevYearCost { get; set;}

		/// <summary>Gets / sets value of TypedView field Quantity</summary>
		public System.Nullable<System.Decimal> Quantity { get; set;}

		/// <summary>Gets / sets value of TypedView field Remarks</summary>
		public string Remarks { get; set;}

		/// <summary>Gets / sets value of TypedView field Size</summary>
		public string Size { get; set;}

		/// <summary>Gets / sets value of TypedView field SortOrder</summary>
		public System.Nullable<System.Int32> SortOrder { get; set;}

		/// <summary>Gets / sets value of TypedView field SourceOfData</summary>
		public string SourceOfData { get; set;}

		/// <summary>Gets / sets value of TypedView field TemplateId</summary>
		public string TemplateId { get; set;}

		/// <summary>Gets / sets value of TypedView field UnitCost</summary>
		public System.Nullable<System.Decimal> UnitCost { get; set;}

		/// <summary>Gets / sets value of TypedView field Year</summary>
		public System.Nullable<System.Int32> Year { get; set;}

	}
}
