namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewFormTemplateTypeEntity</summary>
	public class CrewFormTemplateTypeFields
	{
		/// <summary>Creates a new CrewFormTemplateTypeEntity.DsgId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormTemplateTypeFieldIndex.DsgId)))); }}
		/// <summary>Creates a new CrewFormTemplateTypeEntity.FttActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FttActive { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormTemplateTypeFieldIndex.FttActive)))); }}
		/// <summary>Creates a new CrewFormTemplateTypeEntity.FttCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FttCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormTemplateTypeFieldIndex.FttCreatedBy)))); }}
		/// <summary>Creates a new CrewFormTemplateTypeEntity.FttCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FttCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormTemplateTypeFieldIndex.FttCreatedOn)))); }}
		/// <summary>Creates a new CrewFormTemplateTypeEntity.FttDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FttDescription { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormTemplateTypeFieldIndex.FttDescription)))); }}
		/// <summary>Creates a new CrewFormTemplateTypeEntity.FttId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FttId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormTemplateTypeFieldIndex.FttId)))); }}
		/// <summary>Creates a new CrewFormTemplateTypeEntity.FttShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FttShortCode { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormTemplateTypeFieldIndex.FttShortCode)))); }}
		/// <summary>Creates a new CrewFormTemplateTypeEntity.FttSpname field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FttSpname { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormTemplateTypeFieldIndex.FttSpname)))); }}
		/// <summary>Creates a new CrewFormTemplateTypeEntity.FttUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FttUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormTemplateTypeFieldIndex.FttUpdatedBy)))); }}
		/// <summary>Creates a new CrewFormTemplateTypeEntity.FttUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FttUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormTemplateTypeFieldIndex.FttUpdatedOn)))); }}
		/// <summary>Creates a new CrewFormTemplateTypeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CrewFormTemplateTypeFieldIndex.Rowguid)))); }}
	}
}
