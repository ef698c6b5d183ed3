namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMobChecklistTemplateNatMapEntity</summary>
	public class CrewMobChecklistTemplateNatMapFields
	{
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateNatMapEntity.MctId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MctId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateNatMapFieldIndex.MctId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateNatMapEntity.MtnCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtnCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateNatMapFieldIndex.MtnCancelled);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateNatMapEntity.MtnCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtnCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateNatMapFieldIndex.MtnCreatedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateNatMapEntity.MtnCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtnCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateNatMapFieldIndex.MtnCreatedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateNatMapEntity.MtnId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateNatMapFieldIndex.MtnId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateNatMapEntity.MtnUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtnUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateNatMapFieldIndex.MtnUpdatedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateNatMapEntity.MtnUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtnUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateNatMapFieldIndex.MtnUpdatedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateNatMapEntity.NatId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateNatMapFieldIndex.NatId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateNatMapEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateNatMapFieldIndex.Rowguid);}}
	}
}
