using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'TechnicalCostListForBudgetProjection'</summary>
	[Serializable]
	public class TechnicalCostListForBudgetProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="TechnicalCostListForBudgetProjectionRow"/> class.</summary>
		public TechnicalCostListForBudgetProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field AccountCode</summary>
		public string AccountCode { get; set;}

		/// <summary>Gets / sets value of TypedView field Cost</summary>
		public System.Decimal Cost { get; set;}

		/// <summary>Gets / sets value of TypedView field CostSplitUpId</summary>
		public string CostSplitUpId { get; set;}

		/// <summary>Gets / sets value of TypedView field CtdId</summary>
		public string CtdId { get; set;}

		/// <summary>Gets / sets value of TypedView field CtdSeq</summary>
		public System.Nullable<System.Int32> CtdSeq { get; set;}

		/// <summary>Gets / sets value of TypedView field CtsSequenceNo</summary>
		public System.Nullable<System.Decimal> CtsSequenceNo { get; set;}

		/// <summary>Gets / sets value of TypedView field Description</summary>
		public string Description { get; set;}

		/// <summary>Gets / sets value of TypedView field IsPosting</summary>
		public System.Int32 IsPosting { get; set;}

		/// <summary>Gets / sets value of TypedView field IsSplitUp</summary>
		public System.Nullable<System.Boolean> IsSplitUp { get; set;}

		/// <summary>Gets / sets value of TypedView field Level</summary>
		public System.Nullable<System.Double> Level { get; set;}

		/// <summary>Gets / sets value of TypedView field OperationalCost</summary>
		public System.Nullable<System.Decimal> OperationalCost { get; set;}

		/// <summary>Gets / sets value of TypedView field ParentId</summary>
		public string ParentId { get; set;}

		/// <summary>Gets / sets value of TypedView field Posting</summary>
		public string Posting { get; set;}

		/// <summary>Gets / sets value of TypedView field Remarks</summary>
		public string Remarks { get; set;}

		/// <summary>Gets / sets value of TypedView field Year</summary>
		public System.Nullable<System.Int32> Year { get; set;}

	}
}
