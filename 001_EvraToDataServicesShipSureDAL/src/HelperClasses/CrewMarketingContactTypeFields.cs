namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMarketingContactTypeEntity</summary>
	public class CrewMarketingContactTypeFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactTypeEntity.Cancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactTypeFieldIndex.Cancelled)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactTypeEntity.CreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactTypeFieldIndex.CreatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactTypeEntity.CreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactTypeFieldIndex.CreatedOn)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactTypeEntity.Description field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactTypeFieldIndex.Description)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactTypeEntity.Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactTypeFieldIndex.Id)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactTypeEntity.Name field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactTypeFieldIndex.Name)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactTypeEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactTypeFieldIndex.Rowguid)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactTypeEntity.UpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactTypeFieldIndex.UpdatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewMarketingContactTypeEntity.UpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewMarketingContactTypeFieldIndex.UpdatedOn)); }}
		#endregion

	}
}
