///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 05 February 2025 11:41:42
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'Get_InventoryStockDetail'.</summary>
	[Serializable]
	public partial class GetInventoryStockDetailRow
	{
		/// <summary> CTor</summary>
		public GetInventoryStockDetailRow()
		{
		}
		
		/// <summary>Gets / sets values for field: ComponentName</summary>
		public System.String ComponentName { get; set; }
		/// <summary>Gets / sets values for field: DrawingPosition</summary>
		public System.String DrawingPosition { get; set; }
		/// <summary>Gets / sets values for field: IsCritical</summary>
		public System.Nullable<System.Boolean> IsCritical { get; set; }
		/// <summary>Gets / sets values for field: IsOperationalCritical</summary>
		public System.Nullable<System.Boolean> IsOperationalCritical { get; set; }
		/// <summary>Gets / sets values for field: IsTechnicalCritical</summary>
		public System.Nullable<System.Boolean> IsTechnicalCritical { get; set; }
		/// <summary>Gets / sets values for field: MakersReference</summary>
		public System.String MakersReference { get; set; }
		/// <summary>Gets / sets values for field: MeasurementUnit</summary>
		public System.String MeasurementUnit { get; set; }
		/// <summary>Gets / sets values for field: MinimumStock</summary>
		public System.Nullable<System.Int32> MinimumStock { get; set; }
		/// <summary>Gets / sets values for field: NewInventoryStock</summary>
		public System.Nullable<System.Int32> NewInventoryStock { get; set; }
		/// <summary>Gets / sets values for field: OperationalMinStock</summary>
		public System.Nullable<System.Int32> OperationalMinStock { get; set; }
		/// <summary>Gets / sets values for field: PendingOrders</summary>
		public System.Nullable<System.Int32> PendingOrders { get; set; }
		/// <summary>Gets / sets values for field: PILIDNew</summary>
		public System.String PilIdNew { get; set; }
		/// <summary>Gets / sets values for field: PILIDReconditioned</summary>
		public System.String PilIdReconditioned { get; set; }
		/// <summary>Gets / sets values for field: PILIDUsed</summary>
		public System.String PilIdUsed { get; set; }
		/// <summary>Gets / sets values for field: PlateSheetNumber</summary>
		public System.String PlateSheetNumber { get; set; }
		/// <summary>Gets / sets values for field: PltId</summary>
		public System.String PltId { get; set; }
		/// <summary>Gets / sets values for field: PTRID</summary>
		public System.String PtrId { get; set; }
		/// <summary>Gets / sets values for field: RecommendedRob</summary>
		public System.Nullable<System.Int32> RecommendedRob { get; set; }
		/// <summary>Gets / sets values for field: ReconditionedInventoryStock</summary>
		public System.Nullable<System.Int32> ReconditionedInventoryStock { get; set; }
		/// <summary>Gets / sets values for field: ReorderLevelQuantity</summary>
		public System.Nullable<System.Int32> ReorderLevelQuantity { get; set; }
		/// <summary>Gets / sets values for field: Rob</summary>
		public System.Nullable<System.Int32> Rob { get; set; }
		/// <summary>Gets / sets values for field: TechnicalMinStock</summary>
		public System.Nullable<System.Int32> TechnicalMinStock { get; set; }
		/// <summary>Gets / sets values for field: TotalLocationStock</summary>
		public System.Nullable<System.Int64> TotalLocationStock { get; set; }
		/// <summary>Gets / sets values for field: TotalRecords</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set; }
		/// <summary>Gets / sets values for field: TotalStock</summary>
		public System.Nullable<System.Int64> TotalStock { get; set; }
		/// <summary>Gets / sets values for field: UsedInventoryStock</summary>
		public System.Nullable<System.Int32> UsedInventoryStock { get; set; }
		/// <summary>Gets / sets values for field: VesselInventoryName</summary>
		public System.String VesselInventoryName { get; set; }
		/// <summary>Gets / sets values for field: VIVID</summary>
		public System.String VivId { get; set; }
	}
}
