using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'LandedItemDetailForODSProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class LandedItemDetailForODSProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="LandedItemDetailForODSProjectionRow"/> class.</summary>
		public LandedItemDetailForODSProjectionRow()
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
		/// <summary>Gets / sets field CountryId</summary>
		public System.String CountryId { get;set; }
		/// <summary>Gets / sets field CountryName</summary>
		public System.String CountryName { get;set; }
		/// <summary>Gets / sets field DrawingPosition</summary>
		public System.String DrawingPosition { get;set; }
		/// <summary>Gets / sets field Enz_Id</summary>
		public System.String EnzId { get;set; }
		/// <summary>Gets / sets field FormNumber</summary>
		public System.String FormNumber { get;set; }
		/// <summary>Gets / sets field LandingDate</summary>
		public Nullable<System.DateTime> LandingDate { get;set; }
		/// <summary>Gets / sets field Lfd_Id</summary>
		public System.String LfdId { get;set; }
		/// <summary>Gets / sets field Lfi_Id</summary>
		public System.String LfiId { get;set; }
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
		/// <summary>Gets / sets field Prt_Id</summary>
		public System.String PortId { get;set; }
		/// <summary>Gets / sets field PortName</summary>
		public System.String PortName { get;set; }
		/// <summary>Gets / sets field ReasonForLading</summary>
		public System.String ReasonForLading { get;set; }
		/// <summary>Gets / sets field SerialNumber</summary>
		public System.String SerialNumber { get;set; }
		/// <summary>Gets / sets field Ssn_Id</summary>
		public System.String SsnId { get;set; }
		/// <summary>Gets / sets field Ves_Id</summary>
		public System.String VesselId { get;set; }
		/// <summary>Gets / sets field Viv_Id</summary>
		public System.String VivId { get;set; }
		/// <summary>Gets / sets field Volume</summary>
		public Nullable<System.Decimal> Volume { get;set; }
	}
}
