using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'VesInventoryByComponentsForOrderProjection'</summary>
	[Serializable]
	public class VesInventoryByComponentsForOrderProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="VesInventoryByComponentsForOrderProjectionRow"/> class.</summary>
		public VesInventoryByComponentsForOrderProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field BaseSupplierUnitCost</summary>
		public string BaseSupplierUnitCost { get; set;}

		/// <summary>Gets / sets value of TypedView field CatalogItemSourceId</summary>
		public string CatalogItemSourceId { get; set;}

		/// <summary>Gets / sets value of TypedView field CatalogueId</summary>
		public string CatalogueId { get; set;}

		/// <summary>Gets / sets value of TypedView field CatalogueItemId</summary>
		public string CatalogueItemId { get; set;}

		/// <summary>Gets / sets value of TypedView field CatalogueName</summary>
		public string CatalogueName { get; set;}

		/// <summary>Gets / sets value of TypedView field DglDescription</summary>
		public string DglDescription { get; set;}

		/// <summary>Gets / sets value of TypedView field ExtraStock</summary>
		public System.Nullable<System.Int32> ExtraStock { get; set;}

		/// <summary>Gets / sets value of TypedView field LastPurchaseCost</summary>
		public System.Nullable<System.Decimal> LastPurchaseCost { get; set;}

		/// <summary>Gets / sets value of TypedView field BelvitoCategoryId</summary>
		public string BelvitoCategoryId { get; set;}

		/// <summary>Gets / sets value of TypedView field ModelName</summary>
		public string ModelName { get; set;}

		/// <summary>Gets / sets value of TypedView field MunId</summary>
		public string MunId { get; set;}

		/// <summary>Gets / sets value of TypedView field NewQty</summary>
		public System.Nullable<System.Int32> NewQty { get; set;}

		/// <summary>Gets / sets value of TypedView field OperationalImpactDesc</summary>
		public string OperationalImpactDesc { get; set;}

		/// <summary>Gets / sets value of TypedView field OperationalImpactName</summary>
		public string OperationalImpactName { get; set;}

		/// <summary>Gets / sets value of TypedView field PendingOrders</summary>
		public System.Nullable<System.Int32> PendingOrders { get; set;}

		/// <summary>Gets / sets value of TypedView field PilEstPrice</summary>
		public System.Nullable<System.Decimal> PilEstPrice { get; set;}

		/// <summary>Gets / sets value of TypedView field PtrId</summary>
		public string PtrId { get; set;}

		/// <summary>Gets / sets value of TypedView field PtrName</summary>
		public string PtrName { get; set;}

		/// <summary>Gets / sets value of TypedView field PvcName</summary>
		public string PvcName { get; set;}

		/// <summary>Gets / sets value of TypedView field ReconditionedQty</summary>
		public System.Nullable<System.Int32> ReconditionedQty { get; set;}

		/// <summary>Gets / sets value of TypedView field ReqOprMin</summary>
		public System.Nullable<System.Int32> ReqOprMin { get; set;}

		/// <summary>Gets / sets value of TypedView field ReqTechMin</summary>
		public System.Nullable<System.Int32> ReqTechMin { get; set;}

		/// <summary>Gets / sets value of TypedView field Suppliers</summary>
		public string Suppliers { get; set;}

		/// <summary>Gets / sets value of TypedView field VivCritical</summary>
		public System.Nullable<System.Boolean> VivCritical { get; set;}

		/// <summary>Gets / sets value of TypedView field VivDangerousGoods</summary>
		public System.Nullable<System.Boolean> VivDangerousGoods { get; set;}

		/// <summary>Gets / sets value of TypedView field VivDrawingPos</summary>
		public string VivDrawingPos { get; set;}

		/// <summary>Gets / sets value of TypedView field VivId</summary>
		public string VivId { get; set;}

		/// <summary>Gets / sets value of TypedView field VivMakersRef</summary>
		public string VivMakersRef { get; set;}

		/// <summary>Gets / sets value of TypedView field VivMaxReorderLevel</summary>
		public System.Nullable<System.Int32> VivMaxReorderLevel { get; set;}

		/// <summary>Gets / sets value of TypedView field VivMaxStock</summary>
		public System.Nullable<System.Int32> VivMaxStock { get; set;}

		/// <summary>Gets / sets value of TypedView field VivMinStock</summary>
		public System.Nullable<System.Int32> VivMinStock { get; set;}

		/// <summary>Gets / sets value of TypedView field VivName</summary>
		public string VivName { get; set;}

		/// <summary>Gets / sets value of TypedView field VivOperational</summary>
		public System.Nullable<System.Boolean> VivOperational { get; set;}

		/// <summary>Gets / sets value of TypedView field VivOperationalMinStock</summary>
		public System.Nullable<System.Int32> VivOperationalMinStock { get; set;}

		/// <summary>Gets / sets value of TypedView field VivPlateSheetNumber</summary>
		public string VivPlateSheetNumber { get; set;}

		/// <summary>Gets / sets value of TypedView field VivRecommendedRob</summary>
		public System.Nullable<System.Int32> VivRecommendedRob { get; set;}

		/// <summary>Gets / sets value of TypedView field VivRob</summary>
		public System.Nullable<System.Int32> VivRob { get; set;}

		/// <summary>Gets / sets value of TypedView field VivTechnical</summary>
		public System.Nullable<System.Boolean> VivTechnical { get; set;}

		/// <summary>Gets / sets value of TypedView field VivTechnicalMinStock</summary>
		public System.Nullable<System.Int32> VivTechnicalMinStock { get; set;}

		/// <summary>Gets / sets value of TypedView field VlkIdCatalogSource</summary>
		public string VlkIdCatalogSource { get; set;}

	}
}
