using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'InventoryStockDetailsByComponentProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class InventoryStockDetailsByComponentProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="InventoryStockDetailsByComponentProjectionRow"/> class.</summary>
		public InventoryStockDetailsByComponentProjectionRow()
		{
		}
		/// <summary>Gets / sets field ComponentName</summary>
		public System.String ComponentName { get;set; }
		/// <summary>Gets / sets field DrawingPosition</summary>
		public System.String DrawingPosition { get;set; }
		/// <summary>Gets / sets field IsCritical</summary>
		public Nullable<System.Boolean> IsCritical { get;set; }
		/// <summary>Gets / sets field IsOperationalCritical</summary>
		public Nullable<System.Boolean> IsOperationalCritical { get;set; }
		/// <summary>Gets / sets field IsTechnicalCritical</summary>
		public Nullable<System.Boolean> IsTechnicalCritical { get;set; }
		/// <summary>Gets / sets field LocationName</summary>
		public System.String LocationName { get;set; }
		/// <summary>Gets / sets field MakersReference</summary>
		public System.String MakersReference { get;set; }
		/// <summary>Gets / sets field MeasurementUnit</summary>
		public System.String MeasurementUnit { get;set; }
		/// <summary>Gets / sets field MinimumStock</summary>
		public Nullable<System.Int32> MinimumStock { get;set; }
		/// <summary>Gets / sets field NewInventoryStock</summary>
		public Nullable<System.Int32> NewInventoryStock { get;set; }
		/// <summary>Gets / sets field OperationalMinStock</summary>
		public Nullable<System.Int32> OperationalMinStock { get;set; }
		/// <summary>Gets / sets field PendingOrders</summary>
		public Nullable<System.Int32> PendingOrders { get;set; }
		/// <summary>Gets / sets field Pil_Id_New</summary>
		public System.String PilIdNew { get;set; }
		/// <summary>Gets / sets field Pil_Id_Reconditioned</summary>
		public System.String PilIdReconditioned { get;set; }
		/// <summary>Gets / sets field Pil_Id_Used</summary>
		public System.String PilIdUsed { get;set; }
		/// <summary>Gets / sets field PlateSheetNumber</summary>
		public System.String PlateSheetNumber { get;set; }
		/// <summary>Gets / sets field PltId</summary>
		public System.String PltId { get;set; }
		/// <summary>Gets / sets field PtrId</summary>
		public System.String PtrId { get;set; }
		/// <summary>Gets / sets field RecommendedRob</summary>
		public Nullable<System.Int32> RecommendedRob { get;set; }
		/// <summary>Gets / sets field ReconditionedInventoryStock</summary>
		public Nullable<System.Int32> ReconditionedInventoryStock { get;set; }
		/// <summary>Gets / sets field ReorderLevelQuantity</summary>
		public Nullable<System.Int32> ReorderLevelQuantity { get;set; }
		/// <summary>Gets / sets field Rob</summary>
		public Nullable<System.Int32> Rob { get;set; }
		/// <summary>Gets / sets field TechnicalMinStock</summary>
		public Nullable<System.Int32> TechnicalMinStock { get;set; }
		/// <summary>Gets / sets field TotalLocationStock</summary>
		public Nullable<System.Int64> TotalLocationStock { get;set; }
		/// <summary>Gets / sets field TotalRecords</summary>
		public Nullable<System.Int32> TotalRecords { get;set; }
		/// <summary>Gets / sets field TotalStock</summary>
		public Nullable<System.Int64> TotalStock { get;set; }
		/// <summary>Gets / sets field UsedInventoryStock</summary>
		public Nullable<System.Int32> UsedInventoryStock { get;set; }
		/// <summary>Gets / sets field VesselInventoryName</summary>
		public System.String VesselInventoryName { get;set; }
		/// <summary>Gets / sets field VivId</summary>
		public System.String VivId { get;set; }
	}
}
