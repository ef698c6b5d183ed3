namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMarketingContactPreferenceEntity</summary>
	public class CrewMarketingContactPreferenceFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactPreferenceEntity.Cancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactPreferenceFieldIndex.Cancelled)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactPreferenceEntity.ContactTypeId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContactTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactPreferenceFieldIndex.ContactTypeId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactPreferenceEntity.CreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactPreferenceFieldIndex.CreatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactPreferenceEntity.CreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactPreferenceFieldIndex.CreatedOn)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactPreferenceEntity.CrewId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactPreferenceFieldIndex.CrewId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactPreferenceEntity.Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactPreferenceFieldIndex.Id)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactPreferenceEntity.OptInDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OptInDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactPreferenceFieldIndex.OptInDate)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactPreferenceEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactPreferenceFieldIndex.Rowguid)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactPreferenceEntity.UpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactPreferenceFieldIndex.UpdatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactPreferenceEntity.UpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactPreferenceFieldIndex.UpdatedOn)); }}
		#endregion

	}
}
