namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field factory for the AuditLog entity.</summary>
	public class AuditLogFields
	{
        /// <summary>Returns a new IEntityField2 object for the AuditLogFieldIndex.AuditLogId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuditLogId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AuditLogFieldIndex.AuditLogId);}}
        /// <summary>Returns a new IEntityField2 object for the AuditLogFieldIndex.EventDate field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AuditLogFieldIndex.EventDate);}}
        /// <summary>Returns a new IEntityField2 object for the AuditLogFieldIndex.EventType field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AuditLogFieldIndex.EventType);}}
        /// <summary>Returns a new IEntityField2 object for the AuditLogFieldIndex.JsonObject field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JsonObject { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AuditLogFieldIndex.JsonObject);}}
        /// <summary>Returns a new IEntityField2 object for the AuditLogFieldIndex.SourceSystem field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceSystem { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AuditLogFieldIndex.SourceSystem);}}
		/// <summary>CTor</summary>
		public AuditLogFields()
		{
		}
	}
}
