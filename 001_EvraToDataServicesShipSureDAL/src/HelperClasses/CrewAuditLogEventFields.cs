namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Field Creation Class for entity CrewAuditLogEventEntity</summary>
	public class CrewAuditLogEventFields
	{
		/// <summary>Creates a new CrewAuditLogEventEntity.CleCreatedBy field instance</summary>
		public static EntityField2 CleCreatedBy
		{
			// The class has no constructor logic and no state. All access goes through the static
			// properties, and each property makes one factory call.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAuditLogEventFieldIndex.CleCreatedBy); }
		}

		/// <summary>Creates a new CrewAuditLogEventEntity.CleCreatedOn field instance</summary>
		public static EntityField2 CleCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAuditLogEventFieldIndex.CleCreatedOn); }
		}

		/// <summary>Creates a new CrewAuditLogEventEntity.CleDescription field instance</summary>
		public static EntityField2 CleDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAuditLogEventFieldIndex.CleDescription); }
		}

		/// <summary>Creates a new CrewAuditLogEventEntity.CleId field instance</summary>
		public static EntityField2 CleId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAuditLogEventFieldIndex.CleId); }
		}

		/// <summary>Creates a new CrewAuditLogEventEntity.CleTableName field instance</summary>
		public static EntityField2 CleTableName
		{
			// The field maps this entity's column only. Nothing here checks the value against
			// actual table names.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAuditLogEventFieldIndex.CleTableName); }
		}

		/// <summary>Creates a new CrewAuditLogEventEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewAuditLogEventFieldIndex.Rowguid); }
		}
	}

}
