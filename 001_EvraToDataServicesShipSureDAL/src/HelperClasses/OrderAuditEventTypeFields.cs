using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderAuditEventTypeEntity</summary>
	public class OrderAuditEventTypeFields
	{
		/// <summary>Creates a new OrderAuditEventTypeEntity.AetId field instance</summary>
		public static EntityField2 AetId
		{
			// Each read builds a fresh field object through the factory, so filters or sort
			// clauses may change their own copy without touching other queries.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditEventTypeFieldIndex.AetId);}
		}

		/// <summary>Creates a new OrderAuditEventTypeEntity.AetName field instance</summary>
		public static EntityField2 AetName
		{
			// The enum value, not the property name, picks the mapped column, so renaming this
			// property leaves queries pointing at the same field.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditEventTypeFieldIndex.AetName);}
		}
		/// <summary>Creates a new OrderAuditEventTypeEntity.AetUpdatedBy field instance</summary>
		public static EntityField2 AetUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditEventTypeFieldIndex.AetUpdatedBy);}
		}

		/// <summary>Creates a new OrderAuditEventTypeEntity.AetUpdatedOn field instance</summary>
		public static EntityField2 AetUpdatedOn
		{
			// The cast to EntityField2 fails with an InvalidCastException if the factory ever
			// returns some other field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditEventTypeFieldIndex.AetUpdatedOn);}
		}

		/// <summary>Creates a new OrderAuditEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Every getter here has the same shape, so a new column needs only a matching enum
			// member and a property like this one.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditEventTypeFieldIndex.Rowguid);}
		}
	}
}
