namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionTypeComponentMappingEntity</summary>
	public class InspectionTypeComponentMappingFields
	{
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.ItcApplicableForVessel field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItcApplicableForVessel { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.ItcApplicableForVessel); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.ItcCreatedBy field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItcCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.ItcCreatedBy); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.ItcCreatedOn field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItcCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.ItcCreatedOn); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.ItcDeleted field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItcDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.ItcDeleted); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.ItcId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItcId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.ItcId); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.ItcUpdatedBy field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItcUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.ItcUpdatedBy); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.ItcUpdatedOn field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItcUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.ItcUpdatedOn); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.PgrId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.PgrId); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.PtrId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.PtrId); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.Rowguid field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.Rowguid); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.SecId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.SecId); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.VesId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.VesId); }}
		/// <summary>Creates a new InspectionTypeComponentMappingEntity.VrpId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeComponentMappingFieldIndex.VrpId); }}
	}
}
