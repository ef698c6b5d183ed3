using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

/// <summary>Field Creation Class for entity FNRCRecalcAuditLogEntity</summary>
public class FNRCRecalcAuditLogFields
{
	/// <summary>Creates a new FNRCRecalcAuditLogEntity.RcaCoyId field instance</summary>
	public static EntityField2 RcaCoyId
	{
		// A new instance is returned on every get, so caching the result in a static and sharing
		// it between queries would leak aliases or settings from one query into another.
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.RcaCoyId);}
	}

	/// <summary>Creates a new FNRCRecalcAuditLogEntity.RcaCreatedBy field instance</summary>
	public static EntityField2 RcaCreatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.RcaCreatedBy);}
	}

	/// <summary>Creates a new FNRCRecalcAuditLogEntity.RcaCreatedOn field instance</summary>
	public static EntityField2 RcaCreatedOn
	{
		// RcaCreatedOn, RcaUpdatedOn and RcaUpdatedOnUtc are separate index entries, so filters on
		// the local and UTC columns must name the one they mean; one does not stand in for the
		// other.
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.RcaCreatedOn);}
	}

	/// <summary>Creates a new FNRCRecalcAuditLogEntity.RcaCurrId field instance</summary>
	public static EntityField2 RcaCurrId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.RcaCurrId);}
	}

	/// <summary>Creates a new FNRCRecalcAuditLogEntity.RcaEventDesc field instance</summary>
	public static EntityField2 RcaEventDesc
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.RcaEventDesc);}
	}

	/// <summary>Creates a new FNRCRecalcAuditLogEntity.RcaId field instance</summary>
	public static EntityField2 RcaId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.RcaId);}
	}

	/// <summary>Creates a new FNRCRecalcAuditLogEntity.RcaRcdate field instance</summary>
	public static EntityField2 RcaRcdate
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.RcaRcdate);}
	}

	/// <summary>Creates a new FNRCRecalcAuditLogEntity.RcaUpdatedBy field instance</summary>
	public static EntityField2 RcaUpdatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.RcaUpdatedBy);}
	}

	/// <summary>Creates a new FNRCRecalcAuditLogEntity.RcaUpdatedOn field instance</summary>
	public static EntityField2 RcaUpdatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.RcaUpdatedOn);}
	}

	/// <summary>Creates a new FNRCRecalcAuditLogEntity.RcaUpdatedOnUtc field instance</summary>
	public static EntityField2 RcaUpdatedOnUtc
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.RcaUpdatedOnUtc);}
	}

	/// <summary>Creates a new FNRCRecalcAuditLogEntity.RoleIdentifier field instance</summary>
	public static EntityField2 RoleIdentifier
	{
		// The property name follows the index member name, so renaming either one alone breaks the
		// build rather than silently remapping the column.
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.RoleIdentifier);}
	}

	/// <summary>Creates a new FNRCRecalcAuditLogEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid
	{
		// Rowguid is declared on every entity in this layer; each class's property resolves
		// through its own entity's index enum, so fields from different entities are not
		// interchangeable in a predicate.
		get { return (EntityField2)EntityFieldFactory.Create(FNRCRecalcAuditLogFieldIndex.Rowguid);}
	}

}
