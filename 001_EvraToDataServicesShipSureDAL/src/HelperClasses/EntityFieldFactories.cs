using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity EnvmanAdvnotificationheaderEntity
	/// </summary>
	public class EnvmanAdvnotificationheaderFields
	{
		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.CmpIdPortAgency field instance</summary>
		public static EntityField2 CmpIdPortAgency
		{
			// Each call builds a new field object rather than returning a shared one, so aliases,
			// expressions or object aliases set on one instance never carry over to the next read
			// of this property.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.CmpIdPortAgency);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.CrwIdTp field instance</summary>
		public static EntityField2 CrwIdTp
		{
			// The (Enum) cast is needed because the factory takes a System.Enum, so any of the
			// typed field-index enums can be passed in.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.CrwIdTp);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EalIdStatus field instance</summary>
		public static EntityField2 EalIdStatus
		{
			// The result is cast to EntityField2. If the factory returned any other field type,
			// this would throw InvalidCastException instead of returning null.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EalIdStatus);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnAllWasteDel field instance</summary>
		public static EntityField2 EnnAllWasteDel
		{
			// These getters have no state and no lock, so they can be read from several threads at
			// once. Each thread gets its own instance.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnAllWasteDel);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnArrival field instance</summary>
		public static EntityField2 EnnArrival
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnArrival);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnCertBy field instance</summary>
		public static EntityField2 EnnCertBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnCertBy);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnCreatedOn field instance</summary>
		public static EntityField2 EnnCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnCreatedOn);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnDeleted field instance</summary>
		public static EntityField2 EnnDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnDeleted);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnDeparture field instance</summary>
		public static EntityField2 EnnDeparture
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnDeparture);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnId field instance</summary>
		public static EntityField2 EnnId
		{
			// This getter is bound to the header's index enum. A filter built from it targets the
			// header entity even though the record class also has a member named EnnId.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnId);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnLastDel field instance</summary>
		public static EntityField2 EnnLastDel
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnLastDel);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnLastDelPort field instance</summary>
		public static EntityField2 EnnLastDelPort
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnLastDelPort);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnLastPort field instance</summary>
		public static EntityField2 EnnLastPort
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnLastPort);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnLocation field instance</summary>
		public static EntityField2 EnnLocation
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnLocation);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnNextDelPort field instance</summary>
		public static EntityField2 EnnNextDelPort
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnNextDelPort);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnNextPort field instance</summary>
		public static EntityField2 EnnNextPort
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnNextPort);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnNotificationDays field instance</summary>
		public static EntityField2 EnnNotificationDays
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnNotificationDays);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnPort field instance</summary>
		public static EntityField2 EnnPort
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnPort);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnReopenRemarks field instance</summary>
		public static EntityField2 EnnReopenRemarks
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnReopenRemarks);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnUpdatedBy field instance</summary>
		public static EntityField2 EnnUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnUpdatedBy);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.EnnUpdatedOn field instance</summary>
		public static EntityField2 EnnUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.EnnUpdatedOn);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// This Rowguid exists only for the header. Every class in this file has a Rowguid, and
			// each one resolves through its own entity's index enum, so the classes are not
			// interchangeable.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.Rowguid);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationheaderEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// The index enum member must match this property name. Renaming one without the other
			// points the getter at a different column or stops it compiling.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationheaderFieldIndex.VesId);}
		}
	}

	/// <summary>
	/// Field Creation Class for entity EnvmanAdvnotificationrecordEntity
	/// </summary>
	public class EnvmanAdvnotificationrecordFields
	{
		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndDeleted field instance</summary>
		public static EntityField2 EndDeleted
		{
			// Record fields resolve through the record index enum, so predicates made here only
			// apply to queries whose main or joined entity is the record.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndDeleted);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndDischarge field instance</summary>
		public static EntityField2 EndDischarge
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndDischarge);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndDischargedToPort field instance</summary>
		public static EntityField2 EndDischargedToPort
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndDischargedToPort);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndGenerated field instance</summary>
		public static EntityField2 EndGenerated
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndGenerated);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndId field instance</summary>
		public static EntityField2 EndId
		{
			// Reads of this property are independent copies, so two predicates built from it in
			// the same query do not interfere with each other.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndId);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndOtherDesc field instance</summary>
		public static EntityField2 EndOtherDesc
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndOtherDesc);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndPort field instance</summary>
		public static EntityField2 EndPort
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndPort);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndQuantityOnArrival field instance</summary>
		public static EntityField2 EndQuantityOnArrival
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndQuantityOnArrival);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndRetained field instance</summary>
		public static EntityField2 EndRetained
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndRetained);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndStorage field instance</summary>
		public static EntityField2 EndStorage
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndStorage);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndType field instance</summary>
		public static EntityField2 EndType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndType);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndUpdatedBy field instance</summary>
		public static EntityField2 EndUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndUpdatedBy);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EndUpdatedOn field instance</summary>
		public static EntityField2 EndUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EndUpdatedOn);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.EnnId field instance</summary>
		public static EntityField2 EnnId
		{
			// This EnnId belongs to the record entity. In a query that joins header and record,
			// the two same-named fields are still told apart by entity, because each class uses
			// its own enum.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.EnnId);}
		}

		/// <summary> Creates a new EnvmanAdvnotificationrecordEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Because this Rowguid is resolved against the record index enum, it differs from the
			// header's Rowguid despite the same name.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAdvnotificationrecordFieldIndex.Rowguid);}
		}
	}

	/// <summary>
	/// Field Creation Class for entity EnvmanAttributeLookupEntity
	/// </summary>
	public class EnvmanAttributeLookupFields
	{
		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalCreatedBy field instance</summary>
		public static EntityField2 EalCreatedBy
		{
			// The lookup fields follow the same pattern. Each getter returns a new EntityField2
			// for one member of the lookup index enum.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalCreatedBy);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalCreatedOn field instance</summary>
		public static EntityField2 EalCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalCreatedOn);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalDeleted field instance</summary>
		public static EntityField2 EalDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalDeleted);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalDescription field instance</summary>
		public static EntityField2 EalDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalDescription);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalEquipmentImage field instance</summary>
		public static EntityField2 EalEquipmentImage
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalEquipmentImage);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalId field instance</summary>
		public static EntityField2 EalId
		{
			// The header and the audit log each have an EalIdStatus member. Both are separate
			// fields on their own entities, and this getter only refers to the lookup entity's
			// EalId.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalId);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalLookupCode field instance</summary>
		public static EntityField2 EalLookupCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalLookupCode);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalName field instance</summary>
		public static EntityField2 EalName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalName);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalParam1 field instance</summary>
		public static EntityField2 EalParam1
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalParam1);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalShortCode field instance</summary>
		public static EntityField2 EalShortCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalShortCode);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalSortOrder field instance</summary>
		public static EntityField2 EalSortOrder
		{
			// Sorting on this field needs a new instance per sort clause, and this getter always
			// supplies one.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalSortOrder);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalUpdatedBy field instance</summary>
		public static EntityField2 EalUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalUpdatedBy);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalUpdatedOn field instance</summary>
		public static EntityField2 EalUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalUpdatedOn);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.EalVectorImage field instance</summary>
		public static EntityField2 EalVectorImage
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.EalVectorImage);}
		}

		/// <summary> Creates a new EnvmanAttributeLookupEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// This Rowguid is resolved through the lookup index enum, which keeps it apart from
			// the other entities' Rowguid members.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAttributeLookupFieldIndex.Rowguid);}
		}
	}

	/// <summary>
	/// Field Creation Class for entity EnvmanAuditlogEntity
	/// </summary>
	public class EnvmanAuditlogFields
	{
		/// <summary> Creates a new EnvmanAuditlogEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// Audit log fields are created through the audit log index enum. Using a same-named
			// member from another class here would bind the predicate to the wrong entity.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.CrwId);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.CrwIdTp field instance</summary>
		public static EntityField2 CrwIdTp
		{
			// CrwIdTp also exists on the header class. This instance is tied only to the audit log
			// entity.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.CrwIdTp);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.EaeId field instance</summary>
		public static EntityField2 EaeId
		{
			// The audit log event type class also has an EaeId. This one belongs to the audit log
			// entity, so joins between the two must name each side through its own class.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.EaeId);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.EalIdStatus field instance</summary>
		public static EntityField2 EalIdStatus
		{
			// This field is separate from the header's EalIdStatus even though the name is the
			// same, because each comes from its own index enum.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.EalIdStatus);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.EnlId field instance</summary>
		public static EntityField2 EnlId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.EnlId);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.EnlLog field instance</summary>
		public static EntityField2 EnlLog
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.EnlLog);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.EnlNewValue field instance</summary>
		public static EntityField2 EnlNewValue
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.EnlNewValue);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.EnlOldValue field instance</summary>
		public static EntityField2 EnlOldValue
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.EnlOldValue);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.EnlUpdatedBy field instance</summary>
		public static EntityField2 EnlUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.EnlUpdatedBy);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.EnlUpdatedOn field instance</summary>
		public static EntityField2 EnlUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.EnlUpdatedOn);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.EnlUpdatedUtc field instance</summary>
		public static EntityField2 EnlUpdatedUtc
		{
			// This field and EnlUpdatedOn are two distinct enum members, so each getter returns
			// its own field and neither stands in for the other.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.EnlUpdatedUtc);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.EntId field instance</summary>
		public static EntityField2 EntId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.EntId);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.RecId field instance</summary>
		public static EntityField2 RecId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.RecId);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.RnkId);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.RoleIdentifier);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The audit log Rowguid, resolved through the audit log index enum.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.Rowguid);}
		}

		/// <summary> Creates a new EnvmanAuditlogEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// VesId is also defined on the header. Filters by vessel across both entities need one
			// field instance from each class.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditlogFieldIndex.VesId);}
		}
	}

	/// <summary>
	/// Field Creation Class for entity EnvmanAuditLogEventTypeEntity
	/// </summary>
	public class EnvmanAuditLogEventTypeFields
	{
		/// <summary> Creates a new EnvmanAuditLogEventTypeEntity.EaeCreatedBy field instance</summary>
		public static EntityField2 EaeCreatedBy
		{
			// The event type fields use the same factory call. Only the index enum changes, and it
			// decides which entity a field belongs to.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditLogEventTypeFieldIndex.EaeCreatedBy);}
		}

		/// <summary> Creates a new EnvmanAuditLogEventTypeEntity.EaeCreatedOn field instance</summary>
		public static EntityField2 EaeCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditLogEventTypeFieldIndex.EaeCreatedOn);}
		}

		/// <summary> Creates a new EnvmanAuditLogEventTypeEntity.EaeId field instance</summary>
		public static EntityField2 EaeId
		{
			// Use this EaeId for the event type side of a join, and the audit log's EaeId for the
			// other side.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditLogEventTypeFieldIndex.EaeId);}
		}

		/// <summary> Creates a new EnvmanAuditLogEventTypeEntity.EaeName field instance</summary>
		public static EntityField2 EaeName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditLogEventTypeFieldIndex.EaeName);}
		}

		/// <summary> Creates a new EnvmanAuditLogEventTypeEntity.EaeUpdatedBy field instance</summary>
		public static EntityField2 EaeUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditLogEventTypeFieldIndex.EaeUpdatedBy);}
		}

		/// <summary> Creates a new EnvmanAuditLogEventTypeEntity.EaeUpdatedOn field instance</summary>
		public static EntityField2 EaeUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditLogEventTypeFieldIndex.EaeUpdatedOn);}
		}

		/// <summary> Creates a new EnvmanAuditLogEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Every getter in this file differs only in its enum argument. The class and enum type
			// chosen together must agree, or the field ends up bound to a different entity than
			// the class name says.
			get	{ return (EntityField2)EntityFieldFactory.Create((Enum)EnvmanAuditLogEventTypeFieldIndex.Rowguid);}
		}
	}
}
