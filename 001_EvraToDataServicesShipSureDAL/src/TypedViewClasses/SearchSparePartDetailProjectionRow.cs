using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'Search_SparePartDetailProjection'</summary>
	[Serializable]
	public class SearchSparePartDetailProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SearchSparePartDetailProjectionRow"/> class.</summary>
		public SearchSparePartDetailProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field CatalogName</summary>
		public string CatalogName { get; set;}

		/// <summary>Gets / sets value of TypedView field CidId</summary>
		public string CidId { get; set;}

		/// <summary>Gets / sets value of TypedView field DangerousGoodsDescription</summary>
		public string DangerousGoodsDescription { get; set;}

		/// <summary>Gets / sets value of TypedView field DrawingPosition</summary>
		public string DrawingPosition { get; set;}

		/// <summary>Gets / sets value of TypedView field DrawingPositionWithoutSpecialChar</summary>
		public string DrawingPositionWithoutSpecialChar { get; set;}

		/// <summary>Gets / sets value of TypedView field EstimatedCost</summary>
		public System.Nullable<System.Decimal> EstimatedCost { get; set;}

		/// <summary>Gets / sets value of TypedView field ExtraStock</summary>
		public System.Nullable<System.Int32> ExtraStock { get; set;}

		/// <summary>Gets / sets value of TypedView field IsCritical</summary>
		public System.Nullable<System.Boolean> IsCritical { get; set;}

		/// <summary>Gets / sets value of TypedView field IsDangerous</summary>
		public System.Nullable<System.Boolean> IsDangerous { get; set;}

		/// <summary>Gets / sets value of TypedView field IsOperational</summary>
		public System.Nullable<System.Boolean> IsOperational { get; set;}

		/// <summary>Gets / sets value of TypedView field IsTechnical</summary>
		public System.Nullable<System.Boolean> IsTechnical { get; set;}

		/// <summary>Gets / sets value of TypedView field LastPurchaseCost</summary>
		public System.Nullable<System.Decimal> LastPurchaseCost { get; set;}

		/// <summary>Gets / sets value of TypedView field MakerReferenceNo</summary>
		public string MakerReferenceNo { get; set;}

		/// <summary>Gets / sets value of TypedView field MakerReferenceNoWithoutSpecialChar</summary>
		public string MakerReferenceNoWithoutSpecialChar { get; set;}

		/// <summary>Gets / sets value of TypedView field MinimumReorderLevel</summary>
		public System.Nullable<System.Int32> MinimumReorderLevel { get; set;}

		/// <summary>Gets / sets value of TypedView field MinimumStock</summary>
		public System.Nullable<System.Int32> MinimumStock { get; set;}

		/// <summary>Gets / sets value of TypedView field NewRob</summary>
		public System.Nullable<System.Int32> NewRob { get; set;}

		/// <summary>Gets / sets value of TypedView field OperationalMinimumStock</summary>
		public System.Nullable<System.Int32> OperationalMinimumStock { get; set;}

		/// <summary>Gets / sets value of TypedView field PartId</summary>
		public string PartId { get; set;}

		/// <summary>Gets / sets value of TypedView field PartName</summary>
		public string PartName { get; set;}

		/// <summary>Gets / sets value of TypedView field PendingOrders</summary>
		public System.Nullable<System.Int32> PendingOrders { get; set;}

		/// <summary>Gets / sets value of TypedView field PlateSheetNumber</summary>
		public string PlateSheetNumber { get; set;}

		/// <summary>Gets / sets value of TypedView field PlateSheetNumberWithoutSpecialChar</summary>
		public string PlateSheetNumberWithoutSpecialChar { get; set;}

		/// <summary>Gets / sets value of TypedView field RecommendedRob</summary>
		public System.Nullable<System.Int32> RecommendedRob { get; set;}

		/// <summary>Gets / sets value of TypedView field ReconditionedRob</summary>
		public System.Nullable<System.Int32> ReconditionedRob { get; set;}

		/// <summary>Gets / sets value of TypedView field RequiredQtyByOprMin</summary>
		public System.Nullable<System.Int32> RequiredQtyByOprMin { get; set;}

		/// <summary>Gets / sets value of TypedView field RequiredQtyByTechMin</summary>
		public System.Nullable<System.Int32> RequiredQtyByTechMin { get; set;}

		/// <summary>Gets / sets value of TypedView field Rob</summary>
		public System.Nullable<System.Int32> Rob { get; set;}

		/// <summary>Gets / sets value of TypedView field Sort</summary>
		public System.Nullable<System.Int32> Sort { get; set;}

		/// <summary>Gets / sets value of TypedView field Suppliers</summary>
		public string Suppliers { get; set;}

		/// <summary>Gets / sets value of TypedView field TechnicalMinimumStock</summary>
		public System.Nullable<System.Int32> TechnicalMinimumStock { get; set;}

		/// <summary>Gets / sets value of TypedView field TotalRecords</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set;}

		/// <summary>Gets / sets value of TypedView field Unit</summary>
		public string Unit { get; set;}

		/// <summary>Gets / sets value of TypedView field VivId</summary>
		public string VivId { get; set;}

	}
}
