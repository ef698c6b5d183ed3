/*
 * Provides the columns of InvoiceTemporaryAuditLogEntity as static EntityField2 properties. Each
 * property hands its InvoiceTemporaryAuditLogFieldIndex member to EntityFieldFactory.Create and
 * casts the result. The entity has several GUID-typed-looking columns besides its own Rowguid, and
 * each one is reached through a separate index member. The class stores nothing, and its
 * constructor does nothing.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceTemporaryAuditLogEntity</summary>
	public class InvoiceTemporaryAuditLogFields
	{
		/// <summary>Creates a new InvoiceTemporaryAuditLogEntity.AeRowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AeRowguid
		{
			// AeRowguid, AsRowguid and AucRowguid are separate columns from this entity's own
			// Rowguid. Each getter passes a different index member, so choosing the wrong property
			// silently targets another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryAuditLogFieldIndex.AeRowguid);; }
		}

		/// <summary>Creates a new InvoiceTemporaryAuditLogEntity.AsRowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsRowguid
		{
			// Same factory call and cast as AeRowguid, but with the AsRowguid member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryAuditLogFieldIndex.AsRowguid);; }
		}

		/// <summary>Creates a new InvoiceTemporaryAuditLogEntity.AucRowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AucRowguid
		{
			// Resolved through the AucRowguid member; this is a different column from the two
			// similarly named properties above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryAuditLogFieldIndex.AucRowguid);; }
		}

		/// <summary>Creates a new InvoiceTemporaryAuditLogEntity.EventUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventUtc
		{
			// EventUtc and LogUpdatedOn are distinct columns with distinct index members; a filter
			// on one does not constrain the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryAuditLogFieldIndex.EventUtc);; }
		}

		/// <summary>Creates a new InvoiceTemporaryAuditLogEntity.InvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId
		{
			// The enum type ties this InvId to the audit log entity rather than to any other
			// class's InvId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryAuditLogFieldIndex.InvId);; }
		}

		/// <summary>Creates a new InvoiceTemporaryAuditLogEntity.LogDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogDescription
		{
			// Returns the field descriptor used to build predicates or projections, not the
			// description text.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryAuditLogFieldIndex.LogDescription);; }
		}

		/// <summary>Creates a new InvoiceTemporaryAuditLogEntity.LogUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogUpdatedBy
		{
			// LogUpdatedBy and UpdatedByRoleId map to different columns, so a filter on one leaves
			// the other unconstrained.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryAuditLogFieldIndex.LogUpdatedBy);; }
		}

		/// <summary>Creates a new InvoiceTemporaryAuditLogEntity.LogUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryAuditLogFieldIndex.LogUpdatedOn);; }
		}

		/// <summary>Creates a new InvoiceTemporaryAuditLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This entity's own Rowguid, distinct from the three prefixed GUID columns above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryAuditLogFieldIndex.Rowguid);; }
		}

		/// <summary>Creates a new InvoiceTemporaryAuditLogEntity.UpdatedByRoleId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedByRoleId
		{
			// As on every read here, the cast throws InvalidCastException if the factory returns
			// something other than an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryAuditLogFieldIndex.UpdatedByRoleId);; }
		}

		/// <summary>CTor</summary>
		public InvoiceTemporaryAuditLogFields()
		{
		}
	}
}
