/*
 * Exposes one LLBLGen Pro field descriptor per column of the SEEMPAuditEventLog entity as static
 * read-only properties. Callers can use them to name columns in filters, sorts and projections
 * without typing column strings. Every getter passes its own SEEMPAuditEventLogFieldIndex value to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class holds no state, and
 * its properties can be read in any order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Nothing is cached here: each property read makes a new EntityFieldFactory.Create call with
	/// that property's index.
	/// </summary>
	public class SEEMPAuditEventLogFields
	{
		/// <summary>
		/// The explicit cast to EntityField2 throws InvalidCastException on read if the factory
		/// returns some other field type for this index.
		/// </summary>
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.RoleIdentifier);}}
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.Rowguid);}}
		public static EntityField2 SaeCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SaeCreatedBy);}}
		public static EntityField2 SaeCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SaeCreatedOn);}}
		public static EntityField2 SaeEvent { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SaeEvent);}}
		/// <summary>
		/// Each property names a member of SEEMPAuditEventLogFieldIndex directly, so renaming or
		/// removing that member on only one side stops this class from compiling.
		/// </summary>
		public static EntityField2 SaeId { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SaeId);}}
		public static EntityField2 SaeNewValue { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SaeNewValue);}}
		public static EntityField2 SaeOldValue { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SaeOldValue);}}
		public static EntityField2 SaeUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SaeUpdatedBy);}}
		public static EntityField2 SaeUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SaeUpdatedOn);}}
		public static EntityField2 SaeUpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SaeUpdatedUtc);}}
		public static EntityField2 SalNewStatusId { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SalNewStatusId);}}
		public static EntityField2 SatId { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SatId);}}
		public static EntityField2 SphId { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.SphId);}}
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(SEEMPAuditEventLogFieldIndex.VesId);}}
	}
}
