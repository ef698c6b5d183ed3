using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'Search_PurchaseOrdersProjection'</summary>
	[Serializable]
	public class SearchPurchaseOrdersProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SearchPurchaseOrdersProjectionRow"/> class.</summary>
		public SearchPurchaseOrdersProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field AccId</summary>
		public string AccId { get; set;}

		/// <summary>Gets / sets value of TypedView field AccountCodeDesc</summary>
		public string AccountCodeDesc { get; set;}

		/// <summary>Gets / sets value of TypedView field CoyId</summary>
		public string CoyId { get; set;}

		/// <summary>Gets / sets value of TypedView field Currency</summary>
		public string Currency { get; set;}

		/// <summary>Gets / sets value of TypedView field DryDock</summary>
		public System.Nullable<System.Boolean> DryDock { get; set;}

		/// <summary>Gets / sets value of TypedView field OrdBalance</summary>
		public System.Nullable<System.Decimal> OrdBalance { get; set;}

		/// <summary>Gets / sets value of TypedView field OrdCost</summary>
		public System.Nullable<System.Decimal> OrdCost { get; set;}

		/// <summary>Gets / sets value of TypedView field OrdDateEntered</summary>
		public System.Nullable<System.DateTime> OrdDateEntered { get; set;}

		/// <summary>Gets / sets value of TypedView field OrdDeliveryDate</summary>
		public System.Nullable<System.DateTime> OrdDeliveryDate { get; set;}

		/// <summary>Gets / sets value of TypedView field OrdOrderDate</summary>
		public System.Nullable<System.DateTime> OrdOrderDate { get; set;}

		/// <summary>Gets / sets value of TypedView field OrdOrderName</summary>
		public string OrdOrderName { get; set;}

		/// <summary>Gets / sets value of TypedView field OrdOrderNumber</summary>
		public string OrdOrderNumber { get; set;}

		/// <summary>Gets / sets value of TypedView field OrdOrderStatus</summary>
		public string OrdOrderStatus { get; set;}

		/// <summary>Gets / sets value of TypedView field OrdStage</summary>
		public string OrdStage { get; set;}

		/// <summary>Gets / sets value of TypedView field OrdStatus</summary>
		public string OrdStatus { get; set;}

		/// <summary>Gets / sets value of TypedView field OrdType</summary>
		public string OrdType { get; set;}

		/// <summary>Gets / sets value of TypedView field PrjDesc</summary>
		public string PrjDesc { get; set;}

		/// <summary>Gets / sets value of TypedView field SupplierName</summary>
		public string SupplierName { get; set;}

		/// <summary>Gets / sets value of TypedView field TotalRecords</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set;}

		/// <summary>Gets / sets value of TypedView field VesId</summary>
		public string VesId { get; set;}

		/// <summary>Gets / sets value of TypedView field VesselName</summary>
		public string VesselName { get; set;}

		/// <summary>Gets / sets value of TypedView field VlkCatalogSource</summary>
		public string VlkCatalogSource { get; set;}

	}
}
