/*
 * Builds the LLBLGen field metadata for twelve entities. For each mapped column it records the CLR
 * type, the primary-key, foreign-key, read-only and nullable flags, the field index, the maximum
 * length, the scale and the precision. Each private Init method first ties an entity name string
 * to its FieldIndex enum type, then adds one field info per column under that same string. The
 * string is the only thing that joins the two kinds of call, so it must be spelled identically in
 * every call of one method. The calls share no state of their own; everything they register is
 * stored through FieldInfoProviderBase.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProviderCore class which is used to provide information about available fields. Singleton.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which generates the FieldInfo objects for the Entity named CrewTravelTrackerEntity.</summary>
		private void InitCrewTravelTrackerEntityInfos()
		{
			// Registers the enum type before any field of this entity is added, so that the enum
			// and the field infos are filed under the same name. This method uses the literal
			// "CrewTravelTrackerEntity" eighteen times, and a typo in any one of them would file
			// that entry under a different element.
			AddFieldIndexEnumForElementName(typeof(CrewTravelTrackerFieldIndex), "CrewTravelTrackerEntity");
			// AddElementFieldInfo takes, in order, the element name, field name, CLR type, then
			// the isPrimaryKey, isForeignKey, isReadOnly and isNullable flags, the field index,
			// max length, scale and precision. So CliId reads as: a string, not a key of its own,
			// a foreign key, writable, nullable, at its enum slot, up to 12 characters.
			AddElementFieldInfo("CrewTravelTrackerEntity", "CliId", typeof(System.String), false, true, false, true, (int)CrewTravelTrackerFieldIndex.CliId, (int)12, (System.Byte)0, (System.Byte)0);
			// CrwId is the one foreign key here with isNullable false, so the metadata requires a
			// crew reference on every row. CliId, SetId and VesId are foreign keys that may be
			// left null.
			AddElementFieldInfo("CrewTravelTrackerEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewTravelTrackerFieldIndex.CrwId, (int)12, (System.Byte)0, (System.Byte)0);
			// Max length is 0 for non-string types such as Boolean, DateTime, Guid, Int32 and
			// Decimal, because length only limits strings. Scale and precision stay 0 unless the
			// type is numeric.
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkActive", typeof(System.Boolean), false, false, false, false, (int)CrewTravelTrackerFieldIndex.CtkActive, (int)0, (System.Byte)0, (System.Byte)0);
			// Free-text fields here (CtkCostCode, CtkLocatorCode, CtkNotes) share a 255-character
			// limit and are all nullable, while the audit strings below are non-null with a limit
			// of 20.
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkCostCode", typeof(System.String), false, false, false, true, (int)CrewTravelTrackerFieldIndex.CtkCostCode, (int)255, (System.Byte)0, (System.Byte)0);
			// The created/updated-by pair is a non-null string of at most 20 characters, and the
			// created/updated-on pair is a non-null DateTime. Most entities in this file repeat
			// this audit pattern with their own prefix.
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkCreatedBy", typeof(System.String), false, false, false, false, (int)CrewTravelTrackerFieldIndex.CtkCreatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTravelTrackerFieldIndex.CtkCreatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// Precision 10 on an Int32 matches the digit count of Int32.MaxValue, 2,147,483,647,
			// so the precision adds no limit beyond the type itself. Scale stays 0 because
			// integers have no fractional digits.
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkFlightType", typeof(System.Int32), false, false, false, false, (int)CrewTravelTrackerFieldIndex.CtkFlightType, (int)0, (System.Byte)0, (System.Byte)10);
			// Nullable fields of value types are declared as Nullable<T>, and their isNullable
			// flag is true. CtkFromDate and CtkToDate follow this rule, while the non-null
			// CtkCreatedOn above uses plain DateTime.
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkFromDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTravelTrackerFieldIndex.CtkFromDate, (int)0, (System.Byte)0, (System.Byte)0);
			// CtkId is the only field in this method with isPrimaryKey true, so the entity has a
			// single-column key of up to 12 characters. Every entity in this file has exactly one
			// primary-key field, and each one is a length-12 string.
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkId", typeof(System.String), true, false, false, false, (int)CrewTravelTrackerFieldIndex.CtkId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkLocatorCode", typeof(System.String), false, false, false, true, (int)CrewTravelTrackerFieldIndex.CtkLocatorCode, (int)255, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkNotes", typeof(System.String), false, false, false, true, (int)CrewTravelTrackerFieldIndex.CtkNotes, (int)255, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkToDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewTravelTrackerFieldIndex.CtkToDate, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewTravelTrackerFieldIndex.CtkUpdatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewTravelTrackerEntity", "CtkUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewTravelTrackerFieldIndex.CtkUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// Every entity here ends with a Rowguid field: a non-null Guid that is not flagged
			// read-only and is not part of any key.
			AddElementFieldInfo("CrewTravelTrackerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewTravelTrackerFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
			// SetId and VesId are nullable foreign keys with the same 12-character limit as the
			// other id fields in this file.
			AddElementFieldInfo("CrewTravelTrackerEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrewTravelTrackerFieldIndex.SetId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewTravelTrackerEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewTravelTrackerFieldIndex.VesId, (int)12, (System.Byte)0, (System.Byte)0);
		}

		/// <summary>Method which generates the FieldInfo objects for the Entity named CrewVesselBerthAccessEntity.</summary>
		private void InitCrewVesselBerthAccessEntityInfos()
		{
			// Registers the FieldIndex enum for the berth-access entity. Its fields below are
			// mostly non-null Boolean permission flags plus two foreign keys.
			AddFieldIndexEnumForElementName(typeof(CrewVesselBerthAccessFieldIndex), "CrewVesselBerthAccessEntity");
			// CmpId is a nullable foreign key, so an access row may have no company reference,
			// while SvlId below is non-nullable.
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "CmpId", typeof(System.String), false, true, false, true, (int)CrewVesselBerthAccessFieldIndex.CmpId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewVesselBerthAccessFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
			// SvlId has the same name and length-12 string type as the primary key registered for
			// CrewVesselListEntity further down. Here it is flagged as a required foreign key.
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "SvlId", typeof(System.String), false, true, false, false, (int)CrewVesselBerthAccessFieldIndex.SvlId, (int)12, (System.Byte)0, (System.Byte)0);
			// The VbaAllow* flags, VbaCancelled, VbaIsClient and VbaIsTpa are all plain Boolean
			// with isNullable false, so each row always holds a definite true or false for them.
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "VbaAllowApproveReject", typeof(System.Boolean), false, false, false, false, (int)CrewVesselBerthAccessFieldIndex.VbaAllowApproveReject, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "VbaAllowCrewChange", typeof(System.Boolean), false, false, false, false, (int)CrewVesselBerthAccessFieldIndex.VbaAllowCrewChange, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "VbaAllowPlan", typeof(System.Boolean), false, false, false, false, (int)CrewVesselBerthAccessFieldIndex.VbaAllowPlan, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "VbaCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewVesselBerthAccessFieldIndex.VbaCancelled, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "VbaCreatedBy", typeof(System.String), false, false, false, false, (int)CrewVesselBerthAccessFieldIndex.VbaCreatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "VbaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewVesselBerthAccessFieldIndex.VbaCreatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// VbaId is the single primary key of this entity. It is registered after the audit
			// fields because the calls follow alphabetical field order; each field's slot comes
			// from the index argument, not from call order.
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "VbaId", typeof(System.String), true, false, false, false, (int)CrewVesselBerthAccessFieldIndex.VbaId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "VbaIsClient", typeof(System.Boolean), false, false, false, false, (int)CrewVesselBerthAccessFieldIndex.VbaIsClient, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "VbaIsTpa", typeof(System.Boolean), false, false, false, false, (int)CrewVesselBerthAccessFieldIndex.VbaIsTpa, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "VbaUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewVesselBerthAccessFieldIndex.VbaUpdatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthAccessEntity", "VbaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewVesselBerthAccessFieldIndex.VbaUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
		}

		/// <summary>Method which generates the FieldInfo objects for the Entity named CrewVesselBerthNatMapEntity.</summary>
		private void InitCrewVesselBerthNatMapEntityInfos()
		{
			// Registers the enum for the berth/nationality mapping entity, which ties an SvlId row
			// to a NatId.
			AddFieldIndexEnumForElementName(typeof(CrewVesselBerthNatMapFieldIndex), "CrewVesselBerthNatMapEntity");
			// BnmCancelled is a Nullable<bool> flagged nullable. This differs from VbaCancelled
			// and CbmCancelled, which are plain non-null Booleans, so callers here must handle a
			// third, null state.
			AddElementFieldInfo("CrewVesselBerthNatMapEntity", "BnmCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewVesselBerthNatMapFieldIndex.BnmCancelled, (int)0, (System.Byte)0, (System.Byte)0);
			// The audit-by strings of this entity have a limit of 12 characters, not the 20 used
			// for CreatedBy and UpdatedBy in the other entities of this file.
			AddElementFieldInfo("CrewVesselBerthNatMapEntity", "BnmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewVesselBerthNatMapFieldIndex.BnmCreatedBy, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthNatMapEntity", "BnmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewVesselBerthNatMapFieldIndex.BnmCreatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthNatMapEntity", "BnmId", typeof(System.String), true, false, false, false, (int)CrewVesselBerthNatMapFieldIndex.BnmId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthNatMapEntity", "BnmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewVesselBerthNatMapFieldIndex.BnmUpdatedBy, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthNatMapEntity", "BnmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewVesselBerthNatMapFieldIndex.BnmUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// NatId is a 6-character nullable foreign key. The same field name in
			// CrewVesselListEntity is nullable but not flagged as a foreign key.
			AddElementFieldInfo("CrewVesselBerthNatMapEntity", "NatId", typeof(System.String), false, true, false, true, (int)CrewVesselBerthNatMapFieldIndex.NatId, (int)6, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselBerthNatMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewVesselBerthNatMapFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
			// SvlId is a required foreign key here, as in the berth-access and berth-document
			// mappings.
			AddElementFieldInfo("CrewVesselBerthNatMapEntity", "SvlId", typeof(System.String), false, true, false, false, (int)CrewVesselBerthNatMapFieldIndex.SvlId, (int)12, (System.Byte)0, (System.Byte)0);
		}

		/// <summary>Method which generates the FieldInfo objects for the Entity named CrewVesselContractTemplatesMappingEntity.</summary>
		private void InitCrewVesselContractTemplatesMappingEntityInfos()
		{
			// Registers the enum for the entity that maps contract templates to vessels.
			AddFieldIndexEnumForElementName(typeof(CrewVesselContractTemplatesMappingFieldIndex), "CrewVesselContractTemplatesMappingEntity");
			AddElementFieldInfo("CrewVesselContractTemplatesMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewVesselContractTemplatesMappingFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
			// TmpId is a required foreign key, while VesId at the end is a nullable one, so a
			// mapping row always names a template but may leave the vessel empty.
			AddElementFieldInfo("CrewVesselContractTemplatesMappingEntity", "TmpId", typeof(System.String), false, true, false, false, (int)CrewVesselContractTemplatesMappingFieldIndex.TmpId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselContractTemplatesMappingEntity", "TvmCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewVesselContractTemplatesMappingFieldIndex.TvmCancelled, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselContractTemplatesMappingEntity", "TvmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewVesselContractTemplatesMappingFieldIndex.TvmCreatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselContractTemplatesMappingEntity", "TvmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewVesselContractTemplatesMappingFieldIndex.TvmCreatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// TvmDefault is a non-null Boolean. Nothing in this metadata limits how many rows may
			// hold true for it.
			AddElementFieldInfo("CrewVesselContractTemplatesMappingEntity", "TvmDefault", typeof(System.Boolean), false, false, false, false, (int)CrewVesselContractTemplatesMappingFieldIndex.TvmDefault, (int)0, (System.Byte)0, (System.Byte)0);
			// TvmId is the primary key. Like every key field in this file, it is neither flagged
			// read-only nor nullable.
			AddElementFieldInfo("CrewVesselContractTemplatesMappingEntity", "TvmId", typeof(System.String), true, false, false, false, (int)CrewVesselContractTemplatesMappingFieldIndex.TvmId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselContractTemplatesMappingEntity", "TvmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewVesselContractTemplatesMappingFieldIndex.TvmUpdatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselContractTemplatesMappingEntity", "TvmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewVesselContractTemplatesMappingFieldIndex.TvmUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// VesId ends the field list, and its slot still comes from
			// CrewVesselContractTemplatesMappingFieldIndex.VesId.
			AddElementFieldInfo("CrewVesselContractTemplatesMappingEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewVesselContractTemplatesMappingFieldIndex.VesId, (int)12, (System.Byte)0, (System.Byte)0);
		}

		/// <summary>Method which generates the FieldInfo objects for the Entity named CrewVesselListEntity.</summary>
		private void InitCrewVesselListEntityInfos()
		{
			// Registers the enum for the largest entity in this file. Its 41 field infos are added
			// in alphabetical order, with SvlId as the primary key.
			AddFieldIndexEnumForElementName(typeof(CrewVesselListFieldIndex), "CrewVesselListEntity");
			// CenId, CssId, RnkId and VesId are the four nullable foreign keys of this entity.
			AddElementFieldInfo("CrewVesselListEntity", "CenId", typeof(System.String), false, true, false, true, (int)CrewVesselListFieldIndex.CenId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "CssId", typeof(System.String), false, true, false, true, (int)CrewVesselListFieldIndex.CssId, (int)12, (System.Byte)0, (System.Byte)0);
			// NatId is nullable but, unlike CenId, CssId, RnkId and VesId, it is not flagged as a
			// foreign key in this entity.
			AddElementFieldInfo("CrewVesselListEntity", "NatId", typeof(System.String), false, false, false, true, (int)CrewVesselListFieldIndex.NatId, (int)6, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "RnkId", typeof(System.String), false, true, false, true, (int)CrewVesselListFieldIndex.RnkId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewVesselListFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
			// The *ExpRequired and *ExpMonths fields are Nullable<int> with precision 10, so each
			// may be left unset rather than defaulting to 0.
			AddElementFieldInfo("CrewVesselListEntity", "SvlClientExpRequired", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlClientExpRequired, (int)0, (System.Byte)0, (System.Byte)10);
			// The optimiser flag is a Nullable<bool>, so it can be true, false or unset.
			AddElementFieldInfo("CrewVesselListEntity", "SvlConsiderForOptimiser", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlConsiderForOptimiser, (int)0, (System.Byte)0, (System.Byte)0);
			// SvlCostCentre, SvlJobCode and SvlReason share a 128-character limit and may be null.
			AddElementFieldInfo("CrewVesselListEntity", "SvlCostCentre", typeof(System.String), false, false, false, true, (int)CrewVesselListFieldIndex.SvlCostCentre, (int)128, (System.Byte)0, (System.Byte)0);
			// SvlDefDuration holds only a number, as a nullable Int32. Its unit is a separate
			// 48-character string, so the two must be read together to give a duration.
			AddElementFieldInfo("CrewVesselListEntity", "SvlDefDuration", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlDefDuration, (int)0, (System.Byte)0, (System.Byte)10);
			AddElementFieldInfo("CrewVesselListEntity", "SvlDefDurationUnit", typeof(System.String), false, false, false, true, (int)CrewVesselListFieldIndex.SvlDefDurationUnit, (int)48, (System.Byte)0, (System.Byte)0);
			// SvlDeleted is a non-null Boolean. This metadata does not make any query skip rows
			// where it is true.
			AddElementFieldInfo("CrewVesselListEntity", "SvlDeleted", typeof(System.Boolean), false, false, false, false, (int)CrewVesselListFieldIndex.SvlDeleted, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "SvlEngineExpRequired", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlEngineExpRequired, (int)0, (System.Byte)0, (System.Byte)10);
			// SvlFrom and SvlTo are both nullable DateTime values, so a row may have an open
			// start, an open end or both.
			AddElementFieldInfo("CrewVesselListEntity", "SvlFrom", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlFrom, (int)0, (System.Byte)0, (System.Byte)0);
			// SvlId is the primary key. The berth-access, berth-nationality and berth-document
			// entities in this file carry a foreign key of the same name and length.
			AddElementFieldInfo("CrewVesselListEntity", "SvlId", typeof(System.String), true, false, false, false, (int)CrewVesselListFieldIndex.SvlId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "SvlIsWagesRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlIsWagesRequired, (int)0, (System.Byte)0, (System.Byte)0);
			// SvlJobCode is a 128-character nullable string, with the same limit as SvlCostCentre.
			AddElementFieldInfo("CrewVesselListEntity", "SvlJobCode", typeof(System.String), false, false, false, true, (int)CrewVesselListFieldIndex.SvlJobCode, (int)128, (System.Byte)0, (System.Byte)0);
			// The leave duration repeats the same split as the default duration: a nullable Int32
			// amount and a 48-character unit string.
			AddElementFieldInfo("CrewVesselListEntity", "SvlLeaveDuration", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlLeaveDuration, (int)0, (System.Byte)0, (System.Byte)10);
			AddElementFieldInfo("CrewVesselListEntity", "SvlLeaveDurationUnit", typeof(System.String), false, false, false, true, (int)CrewVesselListFieldIndex.SvlLeaveDurationUnit, (int)48, (System.Byte)0, (System.Byte)0);
			// Scale is passed before precision: scale 2, precision 10 allows 8 digits before the
			// point and 2 after. For example, 12345678.99 fits, but 123456789.5 needs 9 integer
			// digits and exceeds the precision.
			AddElementFieldInfo("CrewVesselListEntity", "SvlManningFactor", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlManningFactor, (int)0, (System.Byte)2, (System.Byte)10);
			// SvlNanexpiryDays and SvlNanwarningFlagDays are nullable Int32 day counts with
			// precision 10.
			AddElementFieldInfo("CrewVesselListEntity", "SvlNanexpiryDays", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlNanexpiryDays, (int)0, (System.Byte)0, (System.Byte)10);
			AddElementFieldInfo("CrewVesselListEntity", "SvlNanwarningFlagDays", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlNanwarningFlagDays, (int)0, (System.Byte)0, (System.Byte)10);
			// SvlNatType and SvlOptimiserApprovalMode are nullable Int32 values. This metadata
			// gives no set of allowed values for them.
			AddElementFieldInfo("CrewVesselListEntity", "SvlNatType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlNatType, (int)0, (System.Byte)0, (System.Byte)10);
			AddElementFieldInfo("CrewVesselListEntity", "SvlOptimiserApprovalMode", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlOptimiserApprovalMode, (int)0, (System.Byte)0, (System.Byte)10);
			// SvlRankDuty has a 100-character limit, which no other string field in this entity
			// uses.
			AddElementFieldInfo("CrewVesselListEntity", "SvlRankDuty", typeof(System.String), false, false, false, true, (int)CrewVesselListFieldIndex.SvlRankDuty, (int)100, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "SvlReason", typeof(System.String), false, false, false, true, (int)CrewVesselListFieldIndex.SvlReason, (int)128, (System.Byte)0, (System.Byte)0);
			// SvlRecruitmentRequired is a string of at most 4 characters, not a Boolean, so its
			// values are text.
			AddElementFieldInfo("CrewVesselListEntity", "SvlRecruitmentRequired", typeof(System.String), false, false, false, true, (int)CrewVesselListFieldIndex.SvlRecruitmentRequired, (int)4, (System.Byte)0, (System.Byte)0);
			// The remaining Nullable<bool> flags (SvlRelieverNotRequired, SvlShowCrewPersonalRank,
			// SvlUseNanprocess) each allow an unset state, unlike the plain Booleans
			// SvlSafeManning and SvlUnion.
			AddElementFieldInfo("CrewVesselListEntity", "SvlRelieverNotRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlRelieverNotRequired, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "SvlReqCompanyExpMonths", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlReqCompanyExpMonths, (int)0, (System.Byte)0, (System.Byte)10);
			// SvlReqCrewGender is limited to 6 characters and may be null.
			AddElementFieldInfo("CrewVesselListEntity", "SvlReqCrewGender", typeof(System.String), false, false, false, true, (int)CrewVesselListFieldIndex.SvlReqCrewGender, (int)6, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "SvlReqRankExpMonths", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlReqRankExpMonths, (int)0, (System.Byte)0, (System.Byte)10);
			AddElementFieldInfo("CrewVesselListEntity", "SvlReqVesselExpMonths", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlReqVesselExpMonths, (int)0, (System.Byte)0, (System.Byte)10);
			// SvlSafeManning is a non-null Boolean, so every row must state it.
			AddElementFieldInfo("CrewVesselListEntity", "SvlSafeManning", typeof(System.Boolean), false, false, false, false, (int)CrewVesselListFieldIndex.SvlSafeManning, (int)0, (System.Byte)0, (System.Byte)0);
			// SvlSeq is a non-null Int32, unlike the many nullable integers around it, so every
			// row carries a sequence number.
			AddElementFieldInfo("CrewVesselListEntity", "SvlSeq", typeof(System.Int32), false, false, false, false, (int)CrewVesselListFieldIndex.SvlSeq, (int)0, (System.Byte)0, (System.Byte)10);
			AddElementFieldInfo("CrewVesselListEntity", "SvlShowCrewPersonalRank", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlShowCrewPersonalRank, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "SvlTo", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlTo, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "SvlUnion", typeof(System.Boolean), false, false, false, false, (int)CrewVesselListFieldIndex.SvlUnion, (int)0, (System.Byte)0, (System.Byte)0);
			// This entity registers only the updated-by/on pair of audit fields, with no created
			// pair.
			AddElementFieldInfo("CrewVesselListEntity", "SvlUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewVesselListFieldIndex.SvlUpdatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "SvlUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewVesselListFieldIndex.SvlUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "SvlUseNanprocess", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlUseNanprocess, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselListEntity", "SvlVesExpRequired", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewVesselListFieldIndex.SvlVesExpRequired, (int)0, (System.Byte)0, (System.Byte)10);
			// VesId is a nullable foreign key here as well, so a list row may have no vessel
			// reference.
			AddElementFieldInfo("CrewVesselListEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewVesselListFieldIndex.VesId, (int)12, (System.Byte)0, (System.Byte)0);
		}

		/// <summary>Method which generates the FieldInfo objects for the Entity named CrewVesselPolicyMappingEntity.</summary>
		private void InitCrewVesselPolicyMappingEntityInfos()
		{
			// Registers the enum for the policy-to-vessel mapping entity, which carries two
			// nullable foreign keys, SfpId and VesId.
			AddFieldIndexEnumForElementName(typeof(CrewVesselPolicyMappingFieldIndex), "CrewVesselPolicyMappingEntity");
			AddElementFieldInfo("CrewVesselPolicyMappingEntity", "CpmCreatedBy", typeof(System.String), false, false, false, false, (int)CrewVesselPolicyMappingFieldIndex.CpmCreatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselPolicyMappingEntity", "CpmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewVesselPolicyMappingFieldIndex.CpmCreatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// CpmId is the single primary key of this entity.
			AddElementFieldInfo("CrewVesselPolicyMappingEntity", "CpmId", typeof(System.String), true, false, false, false, (int)CrewVesselPolicyMappingFieldIndex.CpmId, (int)12, (System.Byte)0, (System.Byte)0);
			// CpmIsCancelled is a nullable bool, so a row may have no cancelled state at all.
			AddElementFieldInfo("CrewVesselPolicyMappingEntity", "CpmIsCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewVesselPolicyMappingFieldIndex.CpmIsCancelled, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselPolicyMappingEntity", "CpmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewVesselPolicyMappingFieldIndex.CpmUpdatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselPolicyMappingEntity", "CpmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewVesselPolicyMappingFieldIndex.CpmUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselPolicyMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewVesselPolicyMappingFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
			// SfpId and VesId are both nullable foreign keys, so a mapping row may reference only
			// one side.
			AddElementFieldInfo("CrewVesselPolicyMappingEntity", "SfpId", typeof(System.String), false, true, false, true, (int)CrewVesselPolicyMappingFieldIndex.SfpId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewVesselPolicyMappingEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewVesselPolicyMappingFieldIndex.VesId, (int)12, (System.Byte)0, (System.Byte)0);
		}

		/// <summary>Method which generates the FieldInfo objects for the Entity named CrewWageAgreementTypeEntity.</summary>
		private void InitCrewWageAgreementTypeEntityInfos()
		{
			// Registers the enum for the wage-agreement-type entity, a six-field lookup keyed by
			// WatId.
			AddFieldIndexEnumForElementName(typeof(CrewWageAgreementTypeFieldIndex), "CrewWageAgreementTypeEntity");
			AddElementFieldInfo("CrewWageAgreementTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewWageAgreementTypeFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
			// WatDescription is non-null and capped at 30 characters, shorter than most
			// description fields in this file.
			AddElementFieldInfo("CrewWageAgreementTypeEntity", "WatDescription", typeof(System.String), false, false, false, false, (int)CrewWageAgreementTypeFieldIndex.WatDescription, (int)30, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewWageAgreementTypeEntity", "WatId", typeof(System.String), true, false, false, false, (int)CrewWageAgreementTypeFieldIndex.WatId, (int)12, (System.Byte)0, (System.Byte)0);
			// WatIsItf is a non-null Boolean.
			AddElementFieldInfo("CrewWageAgreementTypeEntity", "WatIsItf", typeof(System.Boolean), false, false, false, false, (int)CrewWageAgreementTypeFieldIndex.WatIsItf, (int)0, (System.Byte)0, (System.Byte)0);
			// Only the updated-by/on audit pair is registered here.
			AddElementFieldInfo("CrewWageAgreementTypeEntity", "WatUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewWageAgreementTypeFieldIndex.WatUpdatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewWageAgreementTypeEntity", "WatUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewWageAgreementTypeFieldIndex.WatUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
		}

		/// <summary>Method which generates the FieldInfo objects for the Entity named CrewWorkingListEntity.</summary>
		private void InitCrewWorkingListEntityInfos()
		{
			// Registers the enum for the working-list entity, keyed by WrkId.
			AddFieldIndexEnumForElementName(typeof(CrewWorkingListFieldIndex), "CrewWorkingListEntity");
			// CrwId is a required foreign key, while SetId and UsrId are nullable ones.
			AddElementFieldInfo("CrewWorkingListEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewWorkingListFieldIndex.CrwId, (int)12, (System.Byte)0, (System.Byte)0);
			// LnpId and WktId are not flagged as foreign keys. LnpId may be null, while WktId must
			// be set.
			AddElementFieldInfo("CrewWorkingListEntity", "LnpId", typeof(System.String), false, false, false, true, (int)CrewWorkingListFieldIndex.LnpId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewWorkingListEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewWorkingListFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewWorkingListEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrewWorkingListFieldIndex.SetId, (int)12, (System.Byte)0, (System.Byte)0);
			// UsrId has a 20-character limit, the same length as the created/updated-by strings
			// elsewhere, rather than the 12 used by other ids.
			AddElementFieldInfo("CrewWorkingListEntity", "UsrId", typeof(System.String), false, true, false, true, (int)CrewWorkingListFieldIndex.UsrId, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewWorkingListEntity", "WktId", typeof(System.String), false, false, false, false, (int)CrewWorkingListFieldIndex.WktId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrewWorkingListEntity", "WrkId", typeof(System.String), true, false, false, false, (int)CrewWorkingListFieldIndex.WrkId, (int)12, (System.Byte)0, (System.Byte)0);
			// WrkUpdatedOn is the only audit field of this entity, with no by-user counterpart.
			AddElementFieldInfo("CrewWorkingListEntity", "WrkUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewWorkingListFieldIndex.WrkUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
		}

		/// <summary>Method which generates the FieldInfo objects for the Entity named CRWAirportDetailEntity.</summary>
		private void InitCRWAirportDetailEntityInfos()
		{
			// Registers the enum for the airport-detail entity, keyed by CapId.
			AddFieldIndexEnumForElementName(typeof(CRWAirportDetailFieldIndex), "CRWAirportDetailEntity");
			// AicId and CrwId are both nullable foreign keys here, so an airport row may exist
			// without a crew reference, unlike CrewTravelTracker, where CrwId is required.
			AddElementFieldInfo("CRWAirportDetailEntity", "AicId", typeof(System.String), false, true, false, true, (int)CRWAirportDetailFieldIndex.AicId, (int)12, (System.Byte)0, (System.Byte)0);
			// CapAirPortType is a nullable Int32 with precision 10.
			AddElementFieldInfo("CRWAirportDetailEntity", "CapAirPortType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWAirportDetailFieldIndex.CapAirPortType, (int)0, (System.Byte)0, (System.Byte)10);
			AddElementFieldInfo("CRWAirportDetailEntity", "CapCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CRWAirportDetailFieldIndex.CapCancelled, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWAirportDetailEntity", "CapCreatedBy", typeof(System.String), false, false, false, false, (int)CRWAirportDetailFieldIndex.CapCreatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWAirportDetailEntity", "CapCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWAirportDetailFieldIndex.CapCreatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWAirportDetailEntity", "CapId", typeof(System.String), true, false, false, false, (int)CRWAirportDetailFieldIndex.CapId, (int)12, (System.Byte)0, (System.Byte)0);
			// CapPrimary is a nullable bool. This metadata does not limit how many rows per crew
			// may hold true for it.
			AddElementFieldInfo("CRWAirportDetailEntity", "CapPrimary", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CRWAirportDetailFieldIndex.CapPrimary, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWAirportDetailEntity", "CapUpdatedBy", typeof(System.String), false, false, false, false, (int)CRWAirportDetailFieldIndex.CapUpdatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWAirportDetailEntity", "CapUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWAirportDetailFieldIndex.CapUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWAirportDetailEntity", "CrwId", typeof(System.String), false, true, false, true, (int)CRWAirportDetailFieldIndex.CrwId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWAirportDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWAirportDetailFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
		}

		/// <summary>Method which generates the FieldInfo objects for the Entity named CrwberthDocumentMappedEntity.</summary>
		private void InitCrwberthDocumentMappedEntityInfos()
		{
			// Registers the enum for the entity that maps documents to berths. Both of its foreign
			// keys are required.
			AddFieldIndexEnumForElementName(typeof(CrwberthDocumentMappedFieldIndex), "CrwberthDocumentMappedEntity");
			// CbmCancelled is a plain non-null Boolean, unlike the nullable cancelled flags of
			// BnmCancelled and CapCancelled.
			AddElementFieldInfo("CrwberthDocumentMappedEntity", "CbmCancelled", typeof(System.Boolean), false, false, false, false, (int)CrwberthDocumentMappedFieldIndex.CbmCancelled, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrwberthDocumentMappedEntity", "CbmCreatedBy", typeof(System.String), false, false, false, false, (int)CrwberthDocumentMappedFieldIndex.CbmCreatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrwberthDocumentMappedEntity", "CbmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwberthDocumentMappedFieldIndex.CbmCreatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrwberthDocumentMappedEntity", "CbmId", typeof(System.String), true, false, false, false, (int)CrwberthDocumentMappedFieldIndex.CbmId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrwberthDocumentMappedEntity", "CbmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrwberthDocumentMappedFieldIndex.CbmUpdatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrwberthDocumentMappedEntity", "CbmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwberthDocumentMappedFieldIndex.CbmUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// DocId and SvlId are both foreign keys with isNullable false, so each row always
			// names one document and one berth.
			AddElementFieldInfo("CrwberthDocumentMappedEntity", "DocId", typeof(System.String), false, true, false, false, (int)CrwberthDocumentMappedFieldIndex.DocId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrwberthDocumentMappedEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwberthDocumentMappedFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CrwberthDocumentMappedEntity", "SvlId", typeof(System.String), false, true, false, false, (int)CrwberthDocumentMappedFieldIndex.SvlId, (int)12, (System.Byte)0, (System.Byte)0);
		}

		/// <summary>Method which generates the FieldInfo objects for the Entity named CRWCadetProgramDetailEntity.</summary>
		private void InitCRWCadetProgramDetailEntityInfos()
		{
			// Registers the enum for the cadet-program-detail entity, keyed by CdtId.
			AddFieldIndexEnumForElementName(typeof(CRWCadetProgramDetailFieldIndex), "CRWCadetProgramDetailEntity");
			// CcpId is a nullable foreign key with the same name and length as the primary key of
			// CRWCadetProgramTypeEntity below, so a detail row may have no program type.
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CcpId", typeof(System.String), false, true, false, true, (int)CRWCadetProgramDetailFieldIndex.CcpId, (int)12, (System.Byte)0, (System.Byte)0);
			// CdtBatchNumber is stored as a nullable string of up to 128 characters, not as a
			// number.
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CdtBatchNumber", typeof(System.String), false, false, false, true, (int)CRWCadetProgramDetailFieldIndex.CdtBatchNumber, (int)128, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CdtCreatedBy", typeof(System.String), false, false, false, false, (int)CRWCadetProgramDetailFieldIndex.CdtCreatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CdtCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWCadetProgramDetailFieldIndex.CdtCreatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// CdtStartDate, CdtEndDate and CdtReadyForSea are separate nullable dates, and this
			// metadata places no ordering rule between them.
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CdtEndDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWCadetProgramDetailFieldIndex.CdtEndDate, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CdtId", typeof(System.String), true, false, false, false, (int)CRWCadetProgramDetailFieldIndex.CdtId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CdtReadyForSea", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWCadetProgramDetailFieldIndex.CdtReadyForSea, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CdtStartDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWCadetProgramDetailFieldIndex.CdtStartDate, (int)0, (System.Byte)0, (System.Byte)0);
			// CdtStudyStageId is a 12-character nullable string, but it is not flagged as a
			// foreign key.
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CdtStudyStageId", typeof(System.String), false, false, false, true, (int)CRWCadetProgramDetailFieldIndex.CdtStudyStageId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CdtUpdatedBy", typeof(System.String), false, false, false, false, (int)CRWCadetProgramDetailFieldIndex.CdtUpdatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CdtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWCadetProgramDetailFieldIndex.CdtUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// CrwId is a required foreign key, so every detail row names a crew member.
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CRWCadetProgramDetailFieldIndex.CrwId, (int)12, (System.Byte)0, (System.Byte)0);
			// EstimatedCocReceipt is a nullable date field whose name has no Cdt prefix. It is
			// registered under the name as written.
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "EstimatedCocReceipt", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWCadetProgramDetailFieldIndex.EstimatedCocReceipt, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWCadetProgramDetailFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
		}

		/// <summary>Method which generates the FieldInfo objects for the Entity named CRWCadetProgramTypeEntity.</summary>
		private void InitCRWCadetProgramTypeEntityInfos()
		{
			// Registers the enum for the cadet-program-type entity. Its CcpId key is the one
			// referenced by the CcpId foreign key in the detail entity.
			AddFieldIndexEnumForElementName(typeof(CRWCadetProgramTypeFieldIndex), "CRWCadetProgramTypeEntity");
			// CcpCancelled is a non-null Boolean, so every program type row records it.
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "CcpCancelled", typeof(System.Boolean), false, false, false, false, (int)CRWCadetProgramTypeFieldIndex.CcpCancelled, (int)0, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "CcpCreatedBy", typeof(System.String), false, false, false, false, (int)CRWCadetProgramTypeFieldIndex.CcpCreatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "CcpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWCadetProgramTypeFieldIndex.CcpCreatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// CcpDescription is required and allows 500 characters, while CcpNotes below is
			// optional and allows 512.
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "CcpDescription", typeof(System.String), false, false, false, false, (int)CRWCadetProgramTypeFieldIndex.CcpDescription, (int)500, (System.Byte)0, (System.Byte)0);
			// CcpId is the primary key of this entity.
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "CcpId", typeof(System.String), true, false, false, false, (int)CRWCadetProgramTypeFieldIndex.CcpId, (int)12, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "CcpNotes", typeof(System.String), false, false, false, true, (int)CRWCadetProgramTypeFieldIndex.CcpNotes, (int)512, (System.Byte)0, (System.Byte)0);
			// Sea time can be recorded in days, in months or both, as two independent nullable
			// Int32 fields. Nothing here converts one into the other.
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "CcpSeatimeInDays", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWCadetProgramTypeFieldIndex.CcpSeatimeInDays, (int)0, (System.Byte)0, (System.Byte)10);
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "CcpSeatimeInMonths", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWCadetProgramTypeFieldIndex.CcpSeatimeInMonths, (int)0, (System.Byte)0, (System.Byte)10);
			// Scale 1, precision 3 allows 2 digits before the point and 1 after, so 4.5 years fits
			// and 99.9 is the largest value. A value such as 100.0 needs 3 integer digits and
			// would exceed the precision.
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "CcpStudyLengthYears", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CRWCadetProgramTypeFieldIndex.CcpStudyLengthYears, (int)0, (System.Byte)1, (System.Byte)3);
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "CcpUpdatedBy", typeof(System.String), false, false, false, false, (int)CRWCadetProgramTypeFieldIndex.CcpUpdatedBy, (int)20, (System.Byte)0, (System.Byte)0);
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "CcpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWCadetProgramTypeFieldIndex.CcpUpdatedOn, (int)0, (System.Byte)0, (System.Byte)0);
			// Rowguid closes the list here too: a non-null Guid with no key flags.
			AddElementFieldInfo("CRWCadetProgramTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWCadetProgramTypeFieldIndex.Rowguid, (int)0, (System.Byte)0, (System.Byte)0);
		}
	}
}
