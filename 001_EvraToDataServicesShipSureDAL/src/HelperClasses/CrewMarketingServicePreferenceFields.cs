namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMarketingServicePreferenceEntity</summary>
	public class CrewMarketingServicePreferenceFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServicePreferenceEntity.Cancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServicePreferenceFieldIndex.Cancelled)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServicePreferenceEntity.CreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServicePreferenceFieldIndex.CreatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServicePreferenceEntity.CreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServicePreferenceFieldIndex.CreatedOn)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServicePreferenceEntity.CrewId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServicePreferenceFieldIndex.CrewId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServicePreferenceEntity.Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServicePreferenceFieldIndex.Id)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServicePreferenceEntity.OptInDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OptInDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServicePreferenceFieldIndex.OptInDate)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServicePreferenceEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServicePreferenceFieldIndex.Rowguid)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServicePreferenceEntity.ServiceTypeId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServicePreferenceFieldIndex.ServiceTypeId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServicePreferenceEntity.UpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServicePreferenceFieldIndex.UpdatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServicePreferenceEntity.UpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServicePreferenceFieldIndex.UpdatedOn)); }}
		#endregion

	}
}
