/*
 * Exposes the columns of FNAuxFlagMaintainanceAuditLogEntity as LLBLGen EntityField2 objects, with
 * one static getter per column. Every getter hands its FNAuxFlagMaintainanceAuditLogFieldIndex
 * member to EntityFieldFactory.Create and casts the result. The class declares no instance
 * members, stores nothing between calls and needs no call order. Besides its Afa-prefixed columns
 * it carries AccId and AfeId. Those names also appear as properties of FNATCCodeFields and
 * FNAuxFlagMaintainanceEventTypeFields, but each class builds them from its own enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNAuxFlagMaintainanceAuditLogEntity</summary>
	public class FNAuxFlagMaintainanceAuditLogFields
	{
		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// AccId resolves through FNAuxFlagMaintainanceAuditLogFieldIndex.AccId, not
			// FNATCCodeFieldIndex, so it is this entity's field even though FNATCCodeFields has a
			// property of the same name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.AccId); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.AfaCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfaCreatedBy
		{
			// The cast to EntityField2 throws InvalidCastException if the factory returns some
			// other type, and a null from the factory comes back unchanged.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.AfaCreatedBy); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.AfaCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfaCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.AfaCreatedOn); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.AfaEventDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfaEventDesc
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.AfaEventDesc); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.AfaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfaId
		{
			// AfaId is its own index member, distinct from AccId and AfeId, which carry other
			// prefixes. Picking the wrong one of the three selects a different column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.AfaId); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.AfaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfaUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedBy); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.AfaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfaUpdatedOn
		{
			// AfaUpdatedOn reaches the factory afresh on every read. Code that wants to reuse one
			// field object must hold on to it itself.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedOn); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.AfaUpdatedUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfaUpdatedUtc
		{
			// AfaUpdatedUtc has an index member separate from AfaUpdatedOn, so the two getters are
			// not aliases of each other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.AfaUpdatedUtc); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.AfeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfeId
		{
			// AfeId here comes from this entity's enum. FNAuxFlagMaintainanceEventTypeFields.AfeId
			// is a separate property built from FNAuxFlagMaintainanceEventTypeFieldIndex.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.AfeId); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId, ReasonForChange and RoleIdentifier carry no Afa prefix, yet each still maps
			// by identical name to a member of FNAuxFlagMaintainanceAuditLogFieldIndex.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.CoyId); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.ReasonForChange field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReasonForChange
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.ReasonForChange); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.RoleIdentifier); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceAuditLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here is created from this entity's own enum, like every other getter in the
			// class, and not shared with the other classes' Rowguid.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceAuditLogFieldIndex.Rowguid); }
		}
	}
}
