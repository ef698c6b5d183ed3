namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>
	/// Field Creation Class for entity AccountAuditEventTypeEntity
	/// </summary>
	public class AccountAuditEventTypeFields
	{
		/// <summary>
		/// Creates a new AatId field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AatId
		{
			// AatId here is the key that the audit log's AatId field refers to, so joins between
			// the two use this pair.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccountAuditEventTypeFieldIndex.AatId);}
		}
		/// <summary>
		/// Creates a new AatName field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AatName
		{
			// Each getter returns a new field instance, so per query settings such as an alias
			// apply only to the instance they were set on.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccountAuditEventTypeFieldIndex.AatName);}
		}
		/// <summary>
		/// Creates a new AatUpdatedBy field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AatUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccountAuditEventTypeFieldIndex.AatUpdatedBy);}
		}
		/// <summary>
		/// Creates a new AatUpdatedOn field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AatUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccountAuditEventTypeFieldIndex.AatUpdatedOn);}
		}
		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AccountAuditEventTypeFieldIndex.Rowguid);}
		}
	}
}
