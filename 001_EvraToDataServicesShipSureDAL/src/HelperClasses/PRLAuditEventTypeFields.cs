using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PRLAuditEventTypeEntity
	/// </summary>
	public class PRLAuditEventTypeFields
	{
		/// <summary> Creates a new PRLAuditEventTypeEntity.PetCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetCreatedBy
		{
			// Every property in this class resolves through PRLAuditEventTypeFieldIndex, even
			// where its name also appears in PRLAuditEventLogFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventTypeFieldIndex.PetCreatedBy); }
		}

		/// <summary> Creates a new PRLAuditEventTypeEntity.PetCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventTypeFieldIndex.PetCreatedOn); }
		}

		/// <summary> Creates a new PRLAuditEventTypeEntity.PetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetId
		{
			// This is the event type entity's PetId. Pair it with PRLAuditEventLogFields.PetId
			// when relating log rows to their type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventTypeFieldIndex.PetId); }
		}

		/// <summary> Creates a new PRLAuditEventTypeEntity.PetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventTypeFieldIndex.PetName); }
		}

		/// <summary> Creates a new PRLAuditEventTypeEntity.PetUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventTypeFieldIndex.PetUpdatedBy); }
		}

		/// <summary> Creates a new PRLAuditEventTypeEntity.PetUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventTypeFieldIndex.PetUpdatedOn); }
		}

		/// <summary> Creates a new PRLAuditEventTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A fresh field instance is created on each read, the same as in the other field
			// classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PRLAuditEventTypeFieldIndex.Rowguid); }
		}


	}
}
