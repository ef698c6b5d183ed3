namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselGenTypeCargoMappingEntity</summary>
	public class VesselGenTypeCargoMappingFields
	{
		/// <summary>Creates a new VesselGenTypeCargoMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGenTypeCargoMappingFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesselGenTypeCargoMappingEntity.VgcCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgcCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGenTypeCargoMappingFieldIndex.VgcCreatedBy);}}
		/// <summary>Creates a new VesselGenTypeCargoMappingEntity.VgcCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgcCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGenTypeCargoMappingFieldIndex.VgcCreatedOn);}}
		/// <summary>Creates a new VesselGenTypeCargoMappingEntity.VgcDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgcDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGenTypeCargoMappingFieldIndex.VgcDeleted);}}
		/// <summary>Creates a new VesselGenTypeCargoMappingEntity.VgcId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgcId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGenTypeCargoMappingFieldIndex.VgcId);}}
		/// <summary>Creates a new VesselGenTypeCargoMappingEntity.VgcUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgcUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGenTypeCargoMappingFieldIndex.VgcUpdatedBy);}}
		/// <summary>Creates a new VesselGenTypeCargoMappingEntity.VgcUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgcUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGenTypeCargoMappingFieldIndex.VgcUpdatedOn);}}
		/// <summary>Creates a new VesselGenTypeCargoMappingEntity.VgtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgtId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGenTypeCargoMappingFieldIndex.VgtId);}}
		/// <summary>Creates a new VesselGenTypeCargoMappingEntity.VlkIdSpecification field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdSpecification { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGenTypeCargoMappingFieldIndex.VlkIdSpecification);}}
		/// <summary>Creates a new VesselGenTypeCargoMappingEntity.VtyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGenTypeCargoMappingFieldIndex.VtyId);}}
	}
}
