using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'LandingBasketItemsProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class LandingBasketItemsProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="LandingBasketItemsProjectionRow"/> class.</summary>
		public LandingBasketItemsProjectionRow()
		{
		}
		/// <summary>Gets / sets field AvailableStock</summary>
		public Nullable<System.Int32> AvailableStock { get;set; }
		/// <summary>Gets / sets field ComponentClassCode</summary>
		public System.String ComponentClassCode { get;set; }
		/// <summary>Gets / sets field ComponentId</summary>
		public System.String ComponentId { get;set; }
		/// <summary>Gets / sets field ComponentMaker</summary>
		public System.String ComponentMaker { get;set; }
		/// <summary>Gets / sets field ComponentModel</summary>
		public System.String ComponentModel { get;set; }
		/// <summary>Gets / sets field ComponentName</summary>
		public System.String ComponentName { get;set; }
		/// <summary>Gets / sets field ComponentPosition</summary>
		public System.String ComponentPosition { get;set; }
		/// <summary>Gets / sets field ComponentWarrantyDate</summary>
		public Nullable<System.DateTime> ComponentWarrantyDate { get;set; }
		/// <summary>Gets / sets field Condition</summary>
		public System.String Condition { get;set; }
		/// <summary>Gets / sets field ConditionId</summary>
		public System.String ConditionId { get;set; }
		/// <summary>Gets / sets field CoyId</summary>
		public System.String CoyId { get;set; }
		/// <summary>Gets / sets field DamagedOrIncorrectQty</summary>
		public Nullable<System.Int32> DamagedOrIncorrectQty { get;set; }
		/// <summary>Gets / sets field DrawingPosition</summary>
		public System.String DrawingPosition { get;set; }
		/// <summary>Gets / sets field InventoryName</summary>
		public System.String InventoryName { get;set; }
		/// <summary>Gets / sets field IsComponentActive</summary>
		public Nullable<System.Boolean> IsComponentActive { get;set; }
		/// <summary>Gets / sets field IsDamagedGood</summary>
		public Nullable<System.Boolean> IsDamagedGood { get;set; }
		/// <summary>Gets / sets field IsDangerousGood</summary>
		public Nullable<System.Boolean> IsDangerousGood { get;set; }
		/// <summary>Gets / sets field IsIncorrectItem</summary>
		public Nullable<System.Boolean> IsIncorrectItem { get;set; }
		/// <summary>Gets / sets field ItemType</summary>
		public System.String ItemType { get;set; }
		/// <summary>Gets / sets field LandingBasketSourceId</summary>
		public System.String LandingBasketSourceId { get;set; }
		/// <summary>Gets / sets field LandingFormId</summary>
		public System.String LandingFormId { get;set; }
		/// <summary>Gets / sets field LandingFormItemId</summary>
		public System.String LandingFormItemId { get;set; }
		/// <summary>Gets / sets field LandingFormReferenceNumber</summary>
		public System.String LandingFormReferenceNumber { get;set; }
		/// <summary>Gets / sets field LandingQuantity</summary>
		public Nullable<System.Int32> LandingQuantity { get;set; }
		/// <summary>Gets / sets field LandingReason</summary>
		public System.String LandingReason { get;set; }
		/// <summary>Gets / sets field LocationDescription</summary>
		public System.String LocationDescription { get;set; }
		/// <summary>Gets / sets field LocationId</summary>
		public System.String LocationId { get;set; }
		/// <summary>Gets / sets field MakerReferenceNumber</summary>
		public System.String MakerReferenceNumber { get;set; }
		/// <summary>Gets / sets field MeasurementUnit</summary>
		public System.String MeasurementUnit { get;set; }
		/// <summary>Gets / sets field MlaIdLandingBasketSource</summary>
		public System.String MlaIdLandingBasketSource { get;set; }
		/// <summary>Gets / sets field MlaIdLandingItemSource</summary>
		public System.String MlaIdLandingItemSource { get;set; }
		/// <summary>Gets / sets field MlaIdReason</summary>
		public System.String MlaIdReason { get;set; }
		/// <summary>Gets / sets field OrderId</summary>
		public System.String OrderId { get;set; }
		/// <summary>Gets / sets field OrderLineId</summary>
		public System.String OrderLineId { get;set; }
		/// <summary>Gets / sets field OrderNumber</summary>
		public System.String OrderNumber { get;set; }
		/// <summary>Gets / sets field PartType</summary>
		public System.String PartType { get;set; }
		/// <summary>Gets / sets field Pgr_Id</summary>
		public System.String PgrId { get;set; }
		/// <summary>Gets / sets field Pil_Id</summary>
		public System.String PilId { get;set; }
		/// <summary>Gets / sets field PlateSheetNumber</summary>
		public System.String PlateSheetNumber { get;set; }
		/// <summary>Gets / sets field PtrId</summary>
		public System.String PtrId { get;set; }
		/// <summary>Gets / sets field ReceivedDate</summary>
		public Nullable<System.DateTime> ReceivedDate { get;set; }
		/// <summary>Gets / sets field ReturnBackToVessel</summary>
		public Nullable<System.Boolean> ReturnBackToVessel { get;set; }
		/// <summary>Gets / sets field SerialNumber</summary>
		public System.String SerialNumber { get;set; }
		/// <summary>Gets / sets field SsnId</summary>
		public System.String SsnId { get;set; }
		/// <summary>Gets / sets field SupplierId</summary>
		public System.String SupplierId { get;set; }
		/// <summary>Gets / sets field SupplierName</summary>
		public System.String SupplierName { get;set; }
		/// <summary>Gets / sets field VivId</summary>
		public System.String VivId { get;set; }
	}
}
