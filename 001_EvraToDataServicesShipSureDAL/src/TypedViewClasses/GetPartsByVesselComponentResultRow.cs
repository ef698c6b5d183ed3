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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'get_PartsByVesselComponent'.</summary>
	[Serializable]
	public partial class GetPartsByVesselComponentResultRow
	{
		/// <summary> CTor</summary>
		public GetPartsByVesselComponentResultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: CatalogItemSourceID</summary>
		public System.String CatalogItemSourceId { get; set; }
		/// <summary>Gets / sets values for field: ComponentNotes</summary>
		public System.String ComponentNotes { get; set; }
		/// <summary>Gets / sets values for field: ComponentType</summary>
		public System.String ComponentType { get; set; }
		/// <summary>Gets / sets values for field: DesignType</summary>
		public System.String DesignType { get; set; }
		/// <summary>Gets / sets values for field: EstimatePrice</summary>
		public System.Nullable<System.Decimal> EstimatePrice { get; set; }
		/// <summary>Gets / sets values for field: IsCriticalComponent</summary>
		public System.Nullable<System.Byte> IsCriticalComponent { get; set; }
		/// <summary>Gets / sets values for field: IsMarketPlaceComponent</summary>
		public System.Nullable<System.Int32> IsMarketPlaceComponent { get; set; }
		/// <summary>Gets / sets values for field: IsMarketPlacePart</summary>
		public System.Nullable<System.Int32> IsMarketPlacePart { get; set; }
		/// <summary>Gets / sets values for field: Maker</summary>
		public System.String Maker { get; set; }
		/// <summary>Gets / sets values for field: MakerID</summary>
		public System.String MakerId { get; set; }
		/// <summary>Gets / sets values for field: MUNID</summary>
		public System.String MunId { get; set; }
		/// <summary>Gets / sets values for field: PARID</summary>
		public System.String ParId { get; set; }
		/// <summary>Gets / sets values for field: PendingOrders</summary>
		public System.Nullable<System.Int32> PendingOrders { get; set; }
		/// <summary>Gets / sets values for field: PTRID</summary>
		public System.String PtrId { get; set; }
		/// <summary>Gets / sets values for field: PTRName</summary>
		public System.String PtrName { get; set; }
		/// <summary>Gets / sets values for field: SerialNumber</summary>
		public System.String SerialNumber { get; set; }
		/// <summary>Gets / sets values for field: VesId</summary>
		public System.String VesId { get; set; }
		/// <summary>Gets / sets values for field: vivCertificateRequired</summary>
		public System.Nullable<System.Boolean> VivCertificateRequired { get; set; }
		/// <summary>Gets / sets values for field: vivComment</summary>
		public System.String VivComment { get; set; }
		/// <summary>Gets / sets values for field: vivCritical</summary>
		public System.Nullable<System.Boolean> VivCritical { get; set; }
		/// <summary>Gets / sets values for field: vivDangerousGoods</summary>
		public System.Nullable<System.Boolean> VivDangerousGoods { get; set; }
		/// <summary>Gets / sets values for field: DrawingPos</summary>
		public System.String VivDrawingPos { get; set; }
		/// <summary>Gets / sets values for field: VIVID</summary>
		public System.String VivId { get; set; }
		/// <summary>Gets / sets values for field: MakersRef</summary>
		public System.String VivMakersRef { get; set; }
		/// <summary>Gets / sets values for field: ReorderLevel</summary>
		public System.Nullable<System.Int32> VivMaxReorderLevel { get; set; }
		/// <summary>Gets / sets values for field: MinStock</summary>
		public System.Nullable<System.Int32> VivMinStock { get; set; }
		/// <summary>Gets / sets values for field: VivName</summary>
		public System.String VivName { get; set; }
		/// <summary>Gets / sets values for field: ROB</summary>
		public System.Nullable<System.Int32> VivRob { get; set; }
		/// <summary>Gets / sets values for field: WarrantyEndDate</summary>
		public System.Nullable<System.DateTime> WarrantyEndDate { get; set; }
	}
}
