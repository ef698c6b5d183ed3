/*
 * Exposes one LLBLGen Pro field descriptor per column of the SeempAuditEventType entity. Each
 * static getter passes its own SeempAuditEventTypeFieldIndex value to EntityFieldFactory.Create
 * and casts the result to EntityField2, without caching it.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class SeempAuditEventTypeFields
	{
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(SeempAuditEventTypeFieldIndex.Rowguid);}}
		public static EntityField2 SatCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(SeempAuditEventTypeFieldIndex.SatCreatedBy);}}
		public static EntityField2 SatCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(SeempAuditEventTypeFieldIndex.SatCreatedOn);}}
		/// <summary>
		/// The cast throws InvalidCastException on read if the factory returns a non-EntityField2
		/// field for this index.
		/// </summary>
		public static EntityField2 SatId { get { return (EntityField2)EntityFieldFactory.Create(SeempAuditEventTypeFieldIndex.SatId);}}
		public static EntityField2 SatName { get { return (EntityField2)EntityFieldFactory.Create(SeempAuditEventTypeFieldIndex.SatName);}}
		public static EntityField2 SatUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(SeempAuditEventTypeFieldIndex.SatUpdatedBy);}}
		public static EntityField2 SatUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(SeempAuditEventTypeFieldIndex.SatUpdatedOn);}}
	}
}
