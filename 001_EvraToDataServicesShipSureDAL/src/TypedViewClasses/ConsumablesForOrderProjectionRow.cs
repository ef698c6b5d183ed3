/*
 * Holds one row of a consumable item listed for ordering. It combines catalogue, item, stock
 * level, quantity, cost and supplier columns with a TotalRecords count.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'ConsumablesForOrder'.</summary>
	[Serializable]
	public class ConsumablesForOrderProjectionRow {
		/// <summary>
		/// BaseSupplierUnitCost is a string while LastPurchaseCost is a nullable decimal and
		/// PilEstPrice a nullable int, so comparing them needs a conversion first.
		/// </summary>
		public string BaseSupplierUnitCost { get;set; }
		
		public string CatalogItemSourceId { get;set; }
		
		public string CatalogueId { get;set; }
		
		public string CatalogueItemId { get;set; }
		
		public string CatalogueName { get;set; }
		
		public string DglDescription { get;set; }
		
		public System.Nullable<int> ExtraStock { get;set; }
		
		public System.Nullable<decimal> LastPurchaseCost { get;set; }
		
		public string BelvitoCategoryId { get;set; }
		
		public string ModelName { get;set; }
		
		public string MunId { get;set; }
		
		/// <summary>
		/// NewQty, ReconditionedQty, ExtraStock and PendingOrders are separate nullable ints, and
		/// none of them is derived from another here.
		/// </summary>
		public System.Nullable<int> NewQty { get;set; }
		
		public System.Nullable<bool> PartHasImage { get;set; }
		
		public System.Nullable<int> PendingOrders { get;set; }
		
		public System.Nullable<int> PilEstPrice { get;set; }
		
		public string PtrId { get;set; }
		
		public string PtrName { get;set; }
		
		public string PvcName { get;set; }
		
		public System.Nullable<int> ReconditionedQty { get;set; }
		
		/// <summary>
		/// Suppliers is a single string, and this class does not split it.
		/// </summary>
		public string Suppliers { get;set; }
		
		public System.Nullable<int> TotalRecords { get;set; }
		
		public System.Nullable<bool> VivCritical { get;set; }
		
		public System.Nullable<bool> VivDangerousGoods { get;set; }
		
		public string VivDrawingPos { get;set; }
		
		public string VivId { get;set; }
		
		public string VivMakersRef { get;set; }
		
		/// <summary>
		/// VivMaxReorderLevel and VivMaxStock are independent nullable ints, and nothing here keeps
		/// one below the other.
		/// </summary>
		public System.Nullable<int> VivMaxReorderLevel { get;set; }
		
		public System.Nullable<int> VivMaxStock { get;set; }
		
		public string VivName { get;set; }
		
		public string VivPlateSheetNumber { get;set; }
		
		/// <summary>
		/// VivRob is a nullable int, so null is a separate case from zero.
		/// </summary>
		public System.Nullable<int> VivRob { get;set; }
		
		public string VlkIdCatalogSource { get;set; }
	}
}
