using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'MapLandedItemDetailForODSProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class MapLandedItemDetailForODSProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="MapLandedItemDetailForODSProjectionRow"/> class.</summary>
		public MapLandedItemDetailForODSProjectionRow()
		{
		}
		/// <summary>Gets / sets field ComponentId</summary>
		public System.String ComponentId { get;set; }
		/// <summary>Gets / sets field ComponentName</summary>
		public System.String ComponentName { get;set; }
		/// <summary>Gets / sets field Condition</summary>
		public System.String Condition { get;set; }
		/// <summary>Gets / sets field ConditionId</summary>
		public System.String ConditionId { get;set; }
		/// <summary>Gets / sets field DrawingPosition</summary>
		public System.String DrawingPosition { get;set; }
		/// <summary>Gets / sets field LocationId</summary>
		public System.String LocationId { get;set; }
		/// <summary>Gets / sets field LocationName</summary>
		public System.String LocationName { get;set; }
		/// <summary>Gets / sets field Maker</summary>
		public System.String Maker { get;set; }
		/// <summary>Gets / sets field ManufacturerName</summary>
		public System.String ManufacturerName { get;set; }
		/// <summary>Gets / sets field Odsgas_Type</summary>
		public System.String OdsgasType { get;set; }
		/// <summary>Gets / sets field Odsgas_TypeId</summary>
		public System.String OdsgasTypeId { get;set; }
		/// <summary>Gets / sets field PartName</summary>
		public System.String PartName { get;set; }
		/// <summary>Gets / sets field Pil_Id</summary>
		public System.String PilId { get;set; }
		/// <summary>Gets / sets field PlateSheetNumber</summary>
		public System.String PlateSheetNumber { get;set; }
		/// <summary>Gets / sets field SerialNumber</summary>
		public System.String SerialNumber { get;set; }
		/// <summary>Gets / sets field Ssn_Id</summary>
		public System.String SsnId { get;set; }
		/// <summary>Gets / sets field TotalRecords</summary>
		public Nullable<System.Int32> TotalRecords { get;set; }
		/// <summary>Gets / sets field Ves_Id</summary>
		public System.String VesselId { get;set; }
		/// <summary>Gets / sets field Viv_Id</summary>
		public System.String VivId { get;set; }
		/// <summary>Gets / sets field Volume</summary>
		public Nullable<System.Decimal> Volume { get;set; }
	}
}
