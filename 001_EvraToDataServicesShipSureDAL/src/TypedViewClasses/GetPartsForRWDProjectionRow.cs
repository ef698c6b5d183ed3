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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'get_PartsForRWDProjection'.</summary>
	[Serializable]
	public partial class GetPartsForRWDProjectionRow
	{
		/// <summary> CTor</summary>
		public GetPartsForRWDProjectionRow()
		{
		}
		
		/// <summary>Gets / sets values for field: AllocatedQuantity</summary>
		public System.Nullable<System.Int32> AllocatedQuantity { get; set; }
		/// <summary>Gets / sets values for field: AvailableStock</summary>
		public System.Nullable<System.Int32> AvailableStock { get; set; }
		/// <summary>Gets / sets values for field: ComponentID</summary>
		public System.String ComponentId { get; set; }
		/// <summary>Gets / sets values for field: Condition</summary>
		public System.String Condition { get; set; }
		/// <summary>Gets / sets values for field: ConsumptionRate</summary>
		public System.Nullable<System.Int32> ConsumptionRate { get; set; }
		/// <summary>Gets / sets values for field: DrawingPosition</summary>
		public System.String DrawingPosition { get; set; }
		/// <summary>Gets / sets values for field: IsCritical</summary>
		public System.Nullable<System.Boolean> IsCritical { get; set; }
		/// <summary>Gets / sets values for field: IsMappedToJob</summary>
		public System.Nullable<System.Boolean> IsMappedToJob { get; set; }
		/// <summary>Gets / sets values for field: Location</summary>
		public System.String Location { get; set; }
		/// <summary>Gets / sets values for field: LocationID</summary>
		public System.String LocationId { get; set; }
		/// <summary>Gets / sets values for field: MakerReferenceNumber</summary>
		public System.String MakerReferenceNumber { get; set; }
		/// <summary>Gets / sets values for field: MLAId</summary>
		public System.String MlaId { get; set; }
		/// <summary>Gets / sets values for field: PartID</summary>
		public System.String PartId { get; set; }
		/// <summary>Gets / sets values for field: PartName</summary>
		public System.String PartName { get; set; }
		/// <summary>Gets / sets values for field: PendingOrderQuantity</summary>
		public System.Nullable<System.Int32> PendingOrderQuantity { get; set; }
		/// <summary>Gets / sets values for field: PILId</summary>
		public System.String PilId { get; set; }
		/// <summary>Gets / sets values for field: PlateSheetNumber</summary>
		public System.String PlateSheetNumber { get; set; }
		/// <summary>Gets / sets values for field: PWPId</summary>
		public System.String PwpId { get; set; }
		/// <summary>Gets / sets values for field: QuantityRequired</summary>
		public System.Nullable<System.Int32> QuantityRequired { get; set; }
		/// <summary>Gets / sets values for field: QuantityUsed</summary>
		public System.Nullable<System.Int32> QuantityUsed { get; set; }
		/// <summary>Gets / sets values for field: ROB</summary>
		public System.Nullable<System.Int32> Rob { get; set; }
		/// <summary>Gets / sets values for field: TotalAllocatedQuantity</summary>
		public System.Nullable<System.Int32> TotalAllocatedQuantity { get; set; }
		/// <summary>Gets / sets values for field: TotalRecords</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set; }
		/// <summary>Gets / sets values for field: VesselInventoryId</summary>
		public System.String VesselInventoryId { get; set; }
	}
}
