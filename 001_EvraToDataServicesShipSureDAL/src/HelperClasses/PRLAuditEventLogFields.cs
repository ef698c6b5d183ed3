using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PRLAuditEventLogEntity
	/// </summary>
	public class PRLAuditEventLogFields
	{
		/// <summary> Creates a new PRLAuditEventLogEntity.PalIdTableName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalIdTableName
		{
			// This class resolves every property through PRLAuditEventLogFieldIndex, including the
			// Pal- and Pet-prefixed ones. Those fields belong to this entity, not to
			// PRLAttributeLookupEntity or PRLAuditEventTypeEntity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.PalIdTableName); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.PalStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.PalStatus); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.PelId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PelId
		{
			// PelId has its own index member; PetId below is a different field of this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.PelId); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.PetCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetCreatedBy
		{
			// Although the name matches PRLAuditEventTypeFields.PetCreatedBy, this field is built
			// from PRLAuditEventLogFieldIndex. The two cannot be swapped inside one query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.PetCreatedBy); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.PetCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.PetCreatedOn); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.PetDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.PetDescription); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.PetFileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetFileName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.PetFileName); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.PetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetId
		{
			// PetId here is a field of the log entity. A join to the event type entity has to pair
			// it explicitly with PRLAuditEventTypeFields.PetId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.PetId); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.PetUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.PetUpdatedBy); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.PetUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetUpdatedOn
		{
			// PetUpdatedOn and PetUpdatedOnUtc are separate fields with separate index members, so
			// a filter on one never reads the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.PetUpdatedOn); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.PetUpdatedOnUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetUpdatedOnUtc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.PetUpdatedOnUtc); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.RoleId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.RoleId); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.Rowguid); }
		}

		/// <summary> Creates a new PRLAuditEventLogEntity.SourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventLogFieldIndex.SourceId); }
		}


	}
}
