namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMobChecklistTemplateQuestionEntity</summary>
	public class CrewMobChecklistTemplateQuestionFields
	{
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateQuestionEntity.McqId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McqId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateQuestionFieldIndex.McqId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateQuestionEntity.MctId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MctId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateQuestionFieldIndex.MctId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateQuestionEntity.MtqCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtqCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateQuestionFieldIndex.MtqCancelled);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateQuestionEntity.MtqCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtqCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateQuestionFieldIndex.MtqCreatedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateQuestionEntity.MtqCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtqCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateQuestionFieldIndex.MtqCreatedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateQuestionEntity.MtqId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtqId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateQuestionFieldIndex.MtqId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateQuestionEntity.MtqIsMandatory field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtqIsMandatory { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateQuestionFieldIndex.MtqIsMandatory);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateQuestionEntity.MtqSortOrder field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtqSortOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateQuestionFieldIndex.MtqSortOrder);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateQuestionEntity.MtqUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtqUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateQuestionFieldIndex.MtqUpdatedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateQuestionEntity.MtqUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtqUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateQuestionFieldIndex.MtqUpdatedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobChecklistTemplateQuestionEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobChecklistTemplateQuestionFieldIndex.Rowguid);}}
	}
}
