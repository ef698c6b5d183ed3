namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewRestrictedFleetMappingEntity</summary>
	public class CrewRestrictedFleetMappingFields
	{
		/// <summary>Creates a new CrewRestrictedFleetMappingEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRestrictedFleetMappingFieldIndex.CrwId));}}
		/// <summary>Creates a new CrewRestrictedFleetMappingEntity.FltId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FltId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRestrictedFleetMappingFieldIndex.FltId));}}
		/// <summary>Creates a new CrewRestrictedFleetMappingEntity.RfmCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfmCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRestrictedFleetMappingFieldIndex.RfmCancelled));}}
		/// <summary>Creates a new CrewRestrictedFleetMappingEntity.RfmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRestrictedFleetMappingFieldIndex.RfmCreatedBy));}}
		/// <summary>Creates a new CrewRestrictedFleetMappingEntity.RfmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRestrictedFleetMappingFieldIndex.RfmCreatedOn));}}
		/// <summary>Creates a new CrewRestrictedFleetMappingEntity.RfmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRestrictedFleetMappingFieldIndex.RfmId));}}
		/// <summary>Creates a new CrewRestrictedFleetMappingEntity.RfmIsLastRestriction field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfmIsLastRestriction { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRestrictedFleetMappingFieldIndex.RfmIsLastRestriction));}}
		/// <summary>Creates a new CrewRestrictedFleetMappingEntity.RfmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRestrictedFleetMappingFieldIndex.RfmUpdatedBy));}}
		/// <summary>Creates a new CrewRestrictedFleetMappingEntity.RfmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RfmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRestrictedFleetMappingFieldIndex.RfmUpdatedOn));}}
		/// <summary>Creates a new CrewRestrictedFleetMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRestrictedFleetMappingFieldIndex.Rowguid));}}
		/// <summary>Creates a new CrewRestrictedFleetMappingEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRestrictedFleetMappingFieldIndex.VesId));}}
	}
}
