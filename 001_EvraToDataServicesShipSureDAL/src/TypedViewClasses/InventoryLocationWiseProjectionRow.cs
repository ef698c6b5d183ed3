using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'InventoryLocationWiseProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class InventoryLocationWiseProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="InventoryLocationWiseProjectionRow"/> class.</summary>
		public InventoryLocationWiseProjectionRow()
		{
		}
		/// <summary>Gets / sets field ComponentName</summary>
		public System.String ComponentName { get;set; }
		/// <summary>Gets / sets field DrawingPosition</summary>
		public System.String DrawingPosition { get;set; }
		/// <summary>Gets / sets field IsCertificateRequired</summary>
		public Nullable<System.Boolean> IsCertificateRequired { get;set; }
		/// <summary>Gets / sets field IsCritical</summary>
		public Nullable<System.Boolean> IsCritical { get;set; }
		/// <summary>Gets / sets field IsDangerousGoods</summary>
		public Nullable<System.Boolean> IsDangerousGoods { get;set; }
		/// <summary>Gets / sets field LocationId</summary>
		public System.String LocationId { get;set; }
		/// <summary>Gets / sets field LocationName</summary>
		public System.String LocationName { get;set; }
		/// <summary>Gets / sets field LocationStock</summary>
		public Nullable<System.Int32> LocationStock { get;set; }
		/// <summary>Gets / sets field MakerReference</summary>
		public System.String MakerReference { get;set; }
		/// <summary>Gets / sets field MappedComponentCount</summary>
		public Nullable<System.Int32> MappedComponentCount { get;set; }
		/// <summary>Gets / sets field MeasurementUnitId</summary>
		public System.String MeasurementUnitId { get;set; }
		/// <summary>Gets / sets field NewStockCount</summary>
		public Nullable<System.Int32> NewStockCount { get;set; }
		/// <summary>Gets / sets field PlateSheetNumber</summary>
		public System.String PlateSheetNumber { get;set; }
		/// <summary>Gets / sets field PtrId</summary>
		public System.String PtrId { get;set; }
		/// <summary>Gets / sets field ReconditionedStockCount</summary>
		public Nullable<System.Int32> ReconditionedStockCount { get;set; }
		/// <summary>Gets / sets field UsedStockCount</summary>
		public Nullable<System.Int32> UsedStockCount { get;set; }
		/// <summary>Gets / sets field VesselStock</summary>
		public Nullable<System.Int32> VesselStock { get;set; }
		/// <summary>Gets / sets field VivId</summary>
		public System.String VivId { get;set; }
		/// <summary>Gets / sets field VivName</summary>
		public System.String VivName { get;set; }
	}
}
