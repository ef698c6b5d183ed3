namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMarketingServiceTypeEntity</summary>
	public class CrewMarketingServiceTypeFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServiceTypeEntity.Cancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServiceTypeFieldIndex.Cancelled)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServiceTypeEntity.CreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServiceTypeFieldIndex.CreatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServiceTypeEntity.CreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServiceTypeFieldIndex.CreatedOn)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServiceTypeEntity.Description field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServiceTypeFieldIndex.Description)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServiceTypeEntity.Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServiceTypeFieldIndex.Id)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServiceTypeEntity.Name field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServiceTypeFieldIndex.Name)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServiceTypeEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServiceTypeFieldIndex.Rowguid)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServiceTypeEntity.UpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServiceTypeFieldIndex.UpdatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingServiceTypeEntity.UpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingServiceTypeFieldIndex.UpdatedOn)); }}
		#endregion

	}
}
