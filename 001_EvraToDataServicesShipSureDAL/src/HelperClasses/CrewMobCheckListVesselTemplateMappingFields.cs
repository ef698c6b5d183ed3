namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMobCheckListVesselTemplateMappingEntity</summary>
	public class CrewMobCheckListVesselTemplateMappingFields
	{
		/// <summary>Returns a new IEntityField object which represents the CrewMobCheckListVesselTemplateMappingEntity.MctId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MctId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobCheckListVesselTemplateMappingFieldIndex.MctId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobCheckListVesselTemplateMappingEntity.MvtCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCancelled);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobCheckListVesselTemplateMappingEntity.MvtCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCreatedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobCheckListVesselTemplateMappingEntity.MvtCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobCheckListVesselTemplateMappingFieldIndex.MvtCreatedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobCheckListVesselTemplateMappingEntity.MvtId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobCheckListVesselTemplateMappingFieldIndex.MvtId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobCheckListVesselTemplateMappingEntity.MvtUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobCheckListVesselTemplateMappingFieldIndex.MvtUpdatedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobCheckListVesselTemplateMappingEntity.MvtUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MvtUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobCheckListVesselTemplateMappingFieldIndex.MvtUpdatedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobCheckListVesselTemplateMappingEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobCheckListVesselTemplateMappingFieldIndex.Rowguid);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobCheckListVesselTemplateMappingEntity.VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobCheckListVesselTemplateMappingFieldIndex.VesId);}}
	}
}
