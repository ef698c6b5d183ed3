namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionTypeVesselTypeMappingEntity</summary>
	public class InspectionTypeVesselTypeMappingFields
	{
		/// <summary>Creates a new InspectionTypeVesselTypeMappingEntity.IvmCreatedBy field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvmCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeVesselTypeMappingFieldIndex.IvmCreatedBy); }}
		/// <summary>Creates a new InspectionTypeVesselTypeMappingEntity.IvmCreatedOn field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvmCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeVesselTypeMappingFieldIndex.IvmCreatedOn); }}
		/// <summary>Creates a new InspectionTypeVesselTypeMappingEntity.IvmDeleted field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvmDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeVesselTypeMappingFieldIndex.IvmDeleted); }}
		/// <summary>Creates a new InspectionTypeVesselTypeMappingEntity.IvmId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvmId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeVesselTypeMappingFieldIndex.IvmId); }}
		/// <summary>Creates a new InspectionTypeVesselTypeMappingEntity.IvmUpdatedBy field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvmUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeVesselTypeMappingFieldIndex.IvmUpdatedBy); }}
		/// <summary>Creates a new InspectionTypeVesselTypeMappingEntity.IvmUpdatedOn field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvmUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeVesselTypeMappingFieldIndex.IvmUpdatedOn); }}
		/// <summary>Creates a new InspectionTypeVesselTypeMappingEntity.Rowguid field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeVesselTypeMappingFieldIndex.Rowguid); }}
		/// <summary>Creates a new InspectionTypeVesselTypeMappingEntity.VgtId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgtId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeVesselTypeMappingFieldIndex.VgtId); }}
		/// <summary>Creates a new InspectionTypeVesselTypeMappingEntity.VrpId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeVesselTypeMappingFieldIndex.VrpId); }}
		/// <summary>Creates a new InspectionTypeVesselTypeMappingEntity.VtyId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeVesselTypeMappingFieldIndex.VtyId); }}
	}
}
