namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselDetailListForMappingProjectionEntity</summary>
	public class VesselDetailListForMappingProjectionFields
	{
		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type VesselId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.VesselId);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type VesselName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.VesselName);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type Imonumber</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Imonumber { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.Imonumber);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type VtyId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.VtyId);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type VtyDescription</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDescription { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.VtyDescription);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type VesGenTypeId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesGenTypeId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.VesGenTypeId);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type VesGeTypeDescription</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesGeTypeDescription { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.VesGeTypeDescription);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type VesFlag</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesFlag { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.VesFlag);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type Country</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Country { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.Country);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type VesselBuildDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselBuildDate { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.VesselBuildDate);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type VesselGroupId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselGroupId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.VesselGroupId);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type VesselGroup</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselGroup { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.VesselGroup);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type DimensionId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimensionId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.DimensionId);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type Dimension</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dimension { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.Dimension);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type OfficeId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.OfficeId);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type OfficeName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.OfficeName);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type FleetId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FleetId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.FleetId);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type FleetName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FleetName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.FleetName);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type ClientId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.ClientId);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type ClientName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.ClientName);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type ClientFleetId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientFleetId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.ClientFleetId);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type ClientFleetName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientFleetName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.ClientFleetName);}}

		/// <summary>Creates a new VesselDetailListForMappingProjectionEntity TypedView Field Object of type TotalRecords</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselDetailListForMappingProjectionFieldIndex.TotalRecords);}}
	}
}
