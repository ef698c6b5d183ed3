namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RaAuditLogEventTypeEntity and its subtypes.</summary>
	public class RaAuditLogEventTypeFields
	{
		/// <summary>Creates a new RaAuditLogEventTypeFields.RaeCreatedBy Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaeCreatedBy
		{
			// This class has no deleted or cancelled field, unlike the attribute lookup and hazard
			// answer type classes. Filters copied from those classes will not apply here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RaAuditLogEventTypeFieldIndex.RaeCreatedBy); }
		}

		/// <summary>Creates a new RaAuditLogEventTypeFields.RaeCreatedOn Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaeCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RaAuditLogEventTypeFieldIndex.RaeCreatedOn); }
		}

		/// <summary>Creates a new RaAuditLogEventTypeFields.RaeId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaeId
		{
			// RaeId is the identifier field of this entity. Its values come from the data; nothing
			// in this class assigns them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RaAuditLogEventTypeFieldIndex.RaeId); }
		}

		/// <summary>Creates a new RaAuditLogEventTypeFields.RaeName Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RaAuditLogEventTypeFieldIndex.RaeName); }
		}

		/// <summary>Creates a new RaAuditLogEventTypeFields.RaeUpdatedBy Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaeUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RaAuditLogEventTypeFieldIndex.RaeUpdatedBy); }
		}

		/// <summary>Creates a new RaAuditLogEventTypeFields.RaeUpdatedOn Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaeUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RaAuditLogEventTypeFieldIndex.RaeUpdatedOn); }
		}

		/// <summary>Creates a new RaAuditLogEventTypeFields.Rowguid Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RaAuditLogEventTypeFieldIndex.Rowguid); }
		}
	}
}
