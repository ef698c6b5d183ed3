/*
 * Registers LLBLGen Pro field metadata for thirteen entities through the helpers inherited from
 * FieldInfoProviderBase, one private Init method per entity. Each method first ties the entity's
 * element name to its FieldIndex enum, then adds one descriptor per field with its .NET type, key
 * and nullability flags, enum position, maximum length, scale and precision. The element name
 * string in every call must match the one given to AddFieldIndexEnumForElementName, or the
 * descriptors would land under a different element. The methods share no state except the registry
 * held by the base class, and none of them reads what another wrote.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the CRWCovidVaccineEntity fields: a string primary key, three foreign-key
		/// strings, audit columns, and nullable vaccine details.
		/// </summary>
		private void InitCRWCovidVaccineEntityInfos()
		{
			// Links the enum type to the element name before any field is added. Every
			// AddElementFieldInfo below passes a member of this same enum cast to int, so renaming
			// or reordering enum members without regenerating these calls would make the indexes
			// and descriptors disagree.
			this.AddFieldIndexEnumForElementName(typeof(CRWCovidVaccineFieldIndex), "CRWCovidVaccineEntity");
			// The boolean arguments after the type are, in order: primary key, foreign key,
			// read-only and nullable; then come the field index, maximum length, scale and
			// precision. Here ArchiveCrdId is a foreign key that may not be null, with a
			// 12-character limit and no numeric scale or precision.
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "ArchiveCrdId", typeof(System.String), false, true, false, false, (int)CRWCovidVaccineFieldIndex.ArchiveCrdId, 12, 0, 0);
			// A nullable string of up to 100 characters; the fourth flag is true, so null is an
			// accepted value for the batch number.
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvBatchNumber", typeof(System.String), false, false, false, true, (int)CRWCovidVaccineFieldIndex.CcvBatchNumber, 100, 0, 0);
			// Booleans and DateTimes pass 0 for length, scale and precision because those limits
			// only apply to strings and decimals.
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvCancelled", typeof(System.Boolean), false, false, false, false, (int)CRWCovidVaccineFieldIndex.CcvCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvCreatedBy", typeof(System.String), false, false, false, false, (int)CRWCovidVaccineFieldIndex.CcvCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWCovidVaccineFieldIndex.CcvCreatedOn, 0, 0, 0);
			// Nullable decimal with scale 2 and precision 18, so a value keeps at most 16 digits
			// before the point and 2 after it; for example 1234.56 fits, while a third decimal
			// place goes beyond the declared scale.
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvEstimatedDurationLength", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CRWCovidVaccineFieldIndex.CcvEstimatedDurationLength, 0, 2, 18);
			// The only field in this entity whose first flag is true, making CcvId the primary
			// key; it is not nullable and is limited to 12 characters like the other identifier
			// strings.
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvId", typeof(System.String), true, false, false, false, (int)CRWCovidVaccineFieldIndex.CcvId, 12, 0, 0);
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvUpdatedBy", typeof(System.String), false, false, false, false, (int)CRWCovidVaccineFieldIndex.CcvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWCovidVaccineFieldIndex.CcvUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvVaccineCompletedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWCovidVaccineFieldIndex.CcvVaccineCompletedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvVaccineDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWCovidVaccineFieldIndex.CcvVaccineDate, 0, 0, 0);
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvVaccinePlace", typeof(System.String), false, false, false, true, (int)CRWCovidVaccineFieldIndex.CcvVaccinePlace, 256, 0, 0);
			// Nullable Int32 with precision 10, matching the ten digits of Int32.MaxValue
			// (2147483647); scale stays 0 because the value is integral.
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvVaccineProvider", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWCovidVaccineFieldIndex.CcvVaccineProvider, 0, 0, 10);
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CcvVaccineType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWCovidVaccineFieldIndex.CcvVaccineType, 0, 0, 10);
			// CntId is a nullable foreign key limited to 4 characters, unlike the 12-character
			// identifiers around it.
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CntId", typeof(System.String), false, true, false, true, (int)CRWCovidVaccineFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "CrdId", typeof(System.String), false, true, false, true, (int)CRWCovidVaccineFieldIndex.CrdId, 12, 0, 0);
			// Rowguid is a non-nullable Guid with no length, scale or precision, and every entity
			// in this file registers one in the same form.
			this.AddElementFieldInfo("CRWCovidVaccineEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWCovidVaccineFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CRWDocVerificationTrackerEntity: primary key CdvId, five foreign keys, audit
		/// columns, and nullable request and verification details.
		/// </summary>
		private void InitCRWDocVerificationTrackerEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CRWDocVerificationTrackerFieldIndex), "CRWDocVerificationTrackerEntity");
			// Here ArchiveCrdId is a plain nullable string, not a foreign key, whereas
			// CRWCovidVaccineEntity marks its ArchiveCrdId as a non-nullable foreign key; the two
			// entities are described separately and their flags may differ.
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "ArchiveCrdId", typeof(System.String), false, false, false, true, (int)CRWDocVerificationTrackerFieldIndex.ArchiveCrdId, 12, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CdvCancelled", typeof(System.Boolean), false, false, false, false, (int)CRWDocVerificationTrackerFieldIndex.CdvCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CdvCreatedBy", typeof(System.String), false, false, false, false, (int)CRWDocVerificationTrackerFieldIndex.CdvCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CdvCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWDocVerificationTrackerFieldIndex.CdvCreatedOn, 0, 0, 0);
			// Primary key of this entity, with the same 12-character limit as the foreign-key
			// strings that follow.
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CdvId", typeof(System.String), true, false, false, false, (int)CRWDocVerificationTrackerFieldIndex.CdvId, 12, 0, 0);
			// The remarks field allows up to 2000 characters and may be null.
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CdvRemarks", typeof(System.String), false, false, false, true, (int)CRWDocVerificationTrackerFieldIndex.CdvRemarks, 2000, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CdvRequestedon", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWDocVerificationTrackerFieldIndex.CdvRequestedon, 0, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CdvUpdatedBy", typeof(System.String), false, false, false, false, (int)CRWDocVerificationTrackerFieldIndex.CdvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CdvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWDocVerificationTrackerFieldIndex.CdvUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CdvVerifiedby", typeof(System.String), false, false, false, true, (int)CRWDocVerificationTrackerFieldIndex.CdvVerifiedby, 20, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CdvVerifiedon", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWDocVerificationTrackerFieldIndex.CdvVerifiedon, 0, 0, 0);
			// CplId, CrdId, DstId and TskId are all nullable foreign keys, so a tracker row can
			// exist with any of them left empty.
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CplId", typeof(System.String), false, true, false, true, (int)CRWDocVerificationTrackerFieldIndex.CplId, 12, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "CrdId", typeof(System.String), false, true, false, true, (int)CRWDocVerificationTrackerFieldIndex.CrdId, 12, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "DstId", typeof(System.String), false, true, false, true, (int)CRWDocVerificationTrackerFieldIndex.DstId, 12, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWDocVerificationTrackerFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CRWDocVerificationTrackerEntity", "TskId", typeof(System.String), false, true, false, true, (int)CRWDocVerificationTrackerFieldIndex.TskId, 12, 0, 0);
		}
		/// <summary>
		/// Describes CrwHobReportEntity, which has three non-nullable foreign keys (CplId, HrsId,
		/// UsrId), a name, a date range and an optional parent id.
		/// </summary>
		private void InitCrwHobReportEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrwHobReportFieldIndex), "CrwHobReportEntity");
			// Unlike the nullable foreign keys in the previous entity, this CplId must always hold
			// a value.
			this.AddElementFieldInfo("CrwHobReportEntity", "CplId", typeof(System.String), false, true, false, false, (int)CrwHobReportFieldIndex.CplId, 12, 0, 0);
			this.AddElementFieldInfo("CrwHobReportEntity", "HrpActive", typeof(System.Boolean), false, false, false, false, (int)CrwHobReportFieldIndex.HrpActive, 0, 0, 0);
			// In this entity the CreatedBy and UpdatedBy strings are nullable and allow 30
			// characters; the previous two entities used 20 characters and did not allow null.
			this.AddElementFieldInfo("CrwHobReportEntity", "HrpCreatedBy", typeof(System.String), false, false, false, true, (int)CrwHobReportFieldIndex.HrpCreatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CrwHobReportEntity", "HrpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwHobReportFieldIndex.HrpCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrwHobReportEntity", "HrpDescription", typeof(System.String), false, false, false, true, (int)CrwHobReportFieldIndex.HrpDescription, 4000, 0, 0);
			// Both HrpStartDate and HrpEndDate are required DateTime values, so neither can be
			// left null.
			this.AddElementFieldInfo("CrwHobReportEntity", "HrpEndDate", typeof(System.DateTime), false, false, false, false, (int)CrwHobReportFieldIndex.HrpEndDate, 0, 0, 0);
			this.AddElementFieldInfo("CrwHobReportEntity", "HrpId", typeof(System.String), true, false, false, false, (int)CrwHobReportFieldIndex.HrpId, 12, 0, 0);
			this.AddElementFieldInfo("CrwHobReportEntity", "HrpName", typeof(System.String), false, false, false, false, (int)CrwHobReportFieldIndex.HrpName, 200, 0, 0);
			// HrpParentId is a nullable 12-character string that is not flagged as a foreign key,
			// so no relation is described for it here.
			this.AddElementFieldInfo("CrwHobReportEntity", "HrpParentId", typeof(System.String), false, false, false, true, (int)CrwHobReportFieldIndex.HrpParentId, 12, 0, 0);
			this.AddElementFieldInfo("CrwHobReportEntity", "HrpStartDate", typeof(System.DateTime), false, false, false, false, (int)CrwHobReportFieldIndex.HrpStartDate, 0, 0, 0);
			this.AddElementFieldInfo("CrwHobReportEntity", "HrpUpdatedBy", typeof(System.String), false, false, false, true, (int)CrwHobReportFieldIndex.HrpUpdatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CrwHobReportEntity", "HrpUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwHobReportFieldIndex.HrpUpdatedOn, 0, 0, 0);
			// HrsId is a required foreign key of the same length as HrsId, the primary key of
			// CRWHobReportStatusEntity further down.
			this.AddElementFieldInfo("CrwHobReportEntity", "HrsId", typeof(System.String), false, true, false, false, (int)CrwHobReportFieldIndex.HrsId, 12, 0, 0);
			this.AddElementFieldInfo("CrwHobReportEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwHobReportFieldIndex.Rowguid, 0, 0, 0);
			// UsrId is the only 20-character foreign key in this entity; the others are 12.
			this.AddElementFieldInfo("CrwHobReportEntity", "UsrId", typeof(System.String), false, true, false, false, (int)CrwHobReportFieldIndex.UsrId, 20, 0, 0);
		}
		/// <summary>
		/// Describes CRWHobReportCrewNatSummaryEntity: primary key HnsId, one required foreign key,
		/// three nullable integer counts, and required NatId and VesId strings.
		/// </summary>
		private void InitCRWHobReportCrewNatSummaryEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CRWHobReportCrewNatSummaryFieldIndex), "CRWHobReportCrewNatSummaryEntity");
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "HnsCreatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportCrewNatSummaryFieldIndex.HnsCreatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "HnsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWHobReportCrewNatSummaryFieldIndex.HnsCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "HnsId", typeof(System.String), true, false, false, false, (int)CRWHobReportCrewNatSummaryFieldIndex.HnsId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "HnsOfficers", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWHobReportCrewNatSummaryFieldIndex.HnsOfficers, 0, 0, 10);
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "HnsRatings", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWHobReportCrewNatSummaryFieldIndex.HnsRatings, 0, 0, 10);
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "HnsSenOfficers", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWHobReportCrewNatSummaryFieldIndex.HnsSenOfficers, 0, 0, 10);
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "HnsUpdatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportCrewNatSummaryFieldIndex.HnsUpdatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "HnsUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWHobReportCrewNatSummaryFieldIndex.HnsUpdatedOn, 0, 0, 0);
			// HrpId is the only foreign key here; it is required and has the same length as the
			// primary key of CrwHobReportEntity.
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "HrpId", typeof(System.String), false, true, false, false, (int)CRWHobReportCrewNatSummaryFieldIndex.HrpId, 12, 0, 0);
			// NatId and VesId are required strings but are not flagged as foreign keys; NatId is
			// limited to 4 characters.
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "NatId", typeof(System.String), false, false, false, false, (int)CRWHobReportCrewNatSummaryFieldIndex.NatId, 4, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWHobReportCrewNatSummaryFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewNatSummaryEntity", "VesId", typeof(System.String), false, false, false, false, (int)CRWHobReportCrewNatSummaryFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes CRWHobReportCrewSummaryEntity, which has the same shape as the nationality
		/// summary minus NatId, plus two more nullable counts, HcsActual and HcsSubmitted.
		/// </summary>
		private void InitCRWHobReportCrewSummaryEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CRWHobReportCrewSummaryFieldIndex), "CRWHobReportCrewSummaryEntity");
			// Each count is a nullable Int32 with precision 10, so null and zero stay distinct
			// values.
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "HcsActual", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWHobReportCrewSummaryFieldIndex.HcsActual, 0, 0, 10);
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "HcsCreatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportCrewSummaryFieldIndex.HcsCreatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "HcsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWHobReportCrewSummaryFieldIndex.HcsCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "HcsId", typeof(System.String), true, false, false, false, (int)CRWHobReportCrewSummaryFieldIndex.HcsId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "HcsOfficers", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWHobReportCrewSummaryFieldIndex.HcsOfficers, 0, 0, 10);
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "HcsRatings", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWHobReportCrewSummaryFieldIndex.HcsRatings, 0, 0, 10);
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "HcsSenOfficers", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWHobReportCrewSummaryFieldIndex.HcsSenOfficers, 0, 0, 10);
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "HcsSubmitted", typeof(Nullable<System.Int32>), false, false, false, true, (int)CRWHobReportCrewSummaryFieldIndex.HcsSubmitted, 0, 0, 10);
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "HcsUpdatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportCrewSummaryFieldIndex.HcsUpdatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "HcsUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWHobReportCrewSummaryFieldIndex.HcsUpdatedOn, 0, 0, 0);
			// This entity's only foreign key, required.
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "HrpId", typeof(System.String), false, true, false, false, (int)CRWHobReportCrewSummaryFieldIndex.HrpId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWHobReportCrewSummaryFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportCrewSummaryEntity", "VesId", typeof(System.String), false, false, false, false, (int)CRWHobReportCrewSummaryFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes CRWHobReportDataEntity, the widest entity here: primary key HrdId, five
		/// foreign keys, nullable person and assignment details, and required flags and audit data.
		/// </summary>
		private void InitCRWHobReportDataEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CRWHobReportDataFieldIndex), "CRWHobReportDataEntity");
			// CcaId, CssId and HcsId are nullable foreign keys; HdsId and HrpId below are required
			// ones.
			this.AddElementFieldInfo("CRWHobReportDataEntity", "CcaId", typeof(System.String), false, true, false, true, (int)CRWHobReportDataFieldIndex.CcaId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "CrwDob", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWHobReportDataFieldIndex.CrwDob, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "CrwForeName", typeof(System.String), false, false, false, true, (int)CRWHobReportDataFieldIndex.CrwForeName, 60, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "CrwGender", typeof(System.String), false, false, false, true, (int)CRWHobReportDataFieldIndex.CrwGender, 6, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "CrwId", typeof(System.String), false, false, false, true, (int)CRWHobReportDataFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "CrwMiddleNames", typeof(System.String), false, false, false, true, (int)CRWHobReportDataFieldIndex.CrwMiddleNames, 100, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "CrwPid", typeof(System.String), false, false, false, true, (int)CRWHobReportDataFieldIndex.CrwPid, 20, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "CrwSurname", typeof(System.String), false, false, false, true, (int)CRWHobReportDataFieldIndex.CrwSurname, 60, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "CssId", typeof(System.String), false, true, false, true, (int)CRWHobReportDataFieldIndex.CssId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "HcsId", typeof(System.String), false, true, false, true, (int)CRWHobReportDataFieldIndex.HcsId, 12, 0, 0);
			// HdsId is a required foreign key of the same length as HdsId, the primary key of
			// CRWHobReportDataReportStatusEntity.
			this.AddElementFieldInfo("CRWHobReportDataEntity", "HdsId", typeof(System.String), false, true, false, false, (int)CRWHobReportDataFieldIndex.HdsId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "HrdCancelled", typeof(System.Boolean), false, false, false, false, (int)CRWHobReportDataFieldIndex.HrdCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "HrdCreatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportDataFieldIndex.HrdCreatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "HrdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWHobReportDataFieldIndex.HrdCreatedOn, 0, 0, 0);
			// HrdId is the primary key; CRWHobReportDataCommentEntity uses a required foreign key
			// with the same name.
			this.AddElementFieldInfo("CRWHobReportDataEntity", "HrdId", typeof(System.String), true, false, false, false, (int)CRWHobReportDataFieldIndex.HrdId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "HrdOnSigner", typeof(System.Boolean), false, false, false, false, (int)CRWHobReportDataFieldIndex.HrdOnSigner, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "HrdUpdatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportDataFieldIndex.HrdUpdatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "HrdUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWHobReportDataFieldIndex.HrdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "HrpId", typeof(System.String), false, true, false, false, (int)CRWHobReportDataFieldIndex.HrpId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "RnkDescription", typeof(System.String), false, false, false, true, (int)CRWHobReportDataFieldIndex.RnkDescription, 255, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "RnkId", typeof(System.String), false, false, false, true, (int)CRWHobReportDataFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWHobReportDataFieldIndex.Rowguid, 0, 0, 0);
			// SetStartDate and SetEndDate are both nullable, so either end of the range can be
			// missing, unlike the required dates in CrwHobReportEntity.
			this.AddElementFieldInfo("CRWHobReportDataEntity", "SetEndDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWHobReportDataFieldIndex.SetEndDate, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "SetId", typeof(System.String), false, false, false, true, (int)CRWHobReportDataFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataEntity", "SetStartDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWHobReportDataFieldIndex.SetStartDate, 0, 0, 0);
			// VesId is required here as well, while most of the other descriptive strings in this
			// entity are nullable.
			this.AddElementFieldInfo("CRWHobReportDataEntity", "VesId", typeof(System.String), false, false, false, false, (int)CRWHobReportDataFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes CRWHobReportDataCommentEntity: primary key HrcId, a required HrdId foreign
		/// key, an optional HmrId foreign key, an active flag and a comment text.
		/// </summary>
		private void InitCRWHobReportDataCommentEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CRWHobReportDataCommentFieldIndex), "CRWHobReportDataCommentEntity");
			this.AddElementFieldInfo("CRWHobReportDataCommentEntity", "HmrId", typeof(System.String), false, true, false, true, (int)CRWHobReportDataCommentFieldIndex.HmrId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCommentEntity", "HrcActive", typeof(System.Boolean), false, false, false, false, (int)CRWHobReportDataCommentFieldIndex.HrcActive, 0, 0, 0);
			// The comment allows up to 5000 characters, the longest string limit in this file, and
			// it may be null.
			this.AddElementFieldInfo("CRWHobReportDataCommentEntity", "HrcComment", typeof(System.String), false, false, false, true, (int)CRWHobReportDataCommentFieldIndex.HrcComment, 5000, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCommentEntity", "HrcCreatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportDataCommentFieldIndex.HrcCreatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCommentEntity", "HrcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWHobReportDataCommentFieldIndex.HrcCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCommentEntity", "HrcId", typeof(System.String), true, false, false, false, (int)CRWHobReportDataCommentFieldIndex.HrcId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCommentEntity", "HrcUpdatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportDataCommentFieldIndex.HrcUpdatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCommentEntity", "HrcUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWHobReportDataCommentFieldIndex.HrcUpdatedOn, 0, 0, 0);
			// Every comment must reference an HrdId because this foreign key is not nullable.
			this.AddElementFieldInfo("CRWHobReportDataCommentEntity", "HrdId", typeof(System.String), false, true, false, false, (int)CRWHobReportDataCommentFieldIndex.HrdId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCommentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWHobReportDataCommentFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CRWHobReportDataCrewStatusEntity, a lookup of named statuses with an active
		/// flag and audit columns.
		/// </summary>
		private void InitCRWHobReportDataCrewStatusEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CRWHobReportDataCrewStatusFieldIndex), "CRWHobReportDataCrewStatusEntity");
			this.AddElementFieldInfo("CRWHobReportDataCrewStatusEntity", "HcsActive", typeof(System.Boolean), false, false, false, false, (int)CRWHobReportDataCrewStatusFieldIndex.HcsActive, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCrewStatusEntity", "HcsCreatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportDataCrewStatusFieldIndex.HcsCreatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCrewStatusEntity", "HcsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWHobReportDataCrewStatusFieldIndex.HcsCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCrewStatusEntity", "HcsId", typeof(System.String), true, false, false, false, (int)CRWHobReportDataCrewStatusFieldIndex.HcsId, 12, 0, 0);
			// HcsName is required and limited to 128 characters; the two status entities that
			// follow use the same 128-character limit for their names.
			this.AddElementFieldInfo("CRWHobReportDataCrewStatusEntity", "HcsName", typeof(System.String), false, false, false, false, (int)CRWHobReportDataCrewStatusFieldIndex.HcsName, 128, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCrewStatusEntity", "HcsUpdatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportDataCrewStatusFieldIndex.HcsUpdatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCrewStatusEntity", "HcsUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWHobReportDataCrewStatusFieldIndex.HcsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataCrewStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWHobReportDataCrewStatusFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CRWHobReportDataReportStatusEntity; its fields mirror the crew-status lookup,
		/// with an Hds prefix.
		/// </summary>
		private void InitCRWHobReportDataReportStatusEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CRWHobReportDataReportStatusFieldIndex), "CRWHobReportDataReportStatusEntity");
			this.AddElementFieldInfo("CRWHobReportDataReportStatusEntity", "HdsActive", typeof(System.Boolean), false, false, false, false, (int)CRWHobReportDataReportStatusFieldIndex.HdsActive, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataReportStatusEntity", "HdsCreatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportDataReportStatusFieldIndex.HdsCreatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataReportStatusEntity", "HdsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWHobReportDataReportStatusFieldIndex.HdsCreatedOn, 0, 0, 0);
			// HdsId is the primary key that the required HdsId foreign key of
			// CRWHobReportDataEntity has the same name and length as.
			this.AddElementFieldInfo("CRWHobReportDataReportStatusEntity", "HdsId", typeof(System.String), true, false, false, false, (int)CRWHobReportDataReportStatusFieldIndex.HdsId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataReportStatusEntity", "HdsName", typeof(System.String), false, false, false, false, (int)CRWHobReportDataReportStatusFieldIndex.HdsName, 128, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataReportStatusEntity", "HdsUpdatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportDataReportStatusFieldIndex.HdsUpdatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataReportStatusEntity", "HdsUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWHobReportDataReportStatusFieldIndex.HdsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportDataReportStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWHobReportDataReportStatusFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CRWHobReportStatusEntity, a status lookup like the two above with an extra
		/// nullable HrsDefault flag.
		/// </summary>
		private void InitCRWHobReportStatusEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CRWHobReportStatusFieldIndex), "CRWHobReportStatusEntity");
			this.AddElementFieldInfo("CRWHobReportStatusEntity", "HrsActive", typeof(System.Boolean), false, false, false, false, (int)CRWHobReportStatusFieldIndex.HrsActive, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportStatusEntity", "HrsCreatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportStatusFieldIndex.HrsCreatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportStatusEntity", "HrsCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWHobReportStatusFieldIndex.HrsCreatedOn, 0, 0, 0);
			// A nullable Boolean, so it has three possible states: true, false and null; the other
			// flags in this file are plain non-nullable Booleans.
			this.AddElementFieldInfo("CRWHobReportStatusEntity", "HrsDefault", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CRWHobReportStatusFieldIndex.HrsDefault, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportStatusEntity", "HrsId", typeof(System.String), true, false, false, false, (int)CRWHobReportStatusFieldIndex.HrsId, 12, 0, 0);
			this.AddElementFieldInfo("CRWHobReportStatusEntity", "HrsName", typeof(System.String), false, false, false, false, (int)CRWHobReportStatusFieldIndex.HrsName, 128, 0, 0);
			this.AddElementFieldInfo("CRWHobReportStatusEntity", "HrsUpdatedBy", typeof(System.String), false, false, false, true, (int)CRWHobReportStatusFieldIndex.HrsUpdatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CRWHobReportStatusEntity", "HrsUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CRWHobReportStatusFieldIndex.HrsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWHobReportStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWHobReportStatusFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrwjobTypeEntity, a small lookup with four fields: key, description, optional
		/// CcaId and Rowguid.
		/// </summary>
		private void InitCrwjobTypeEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrwjobTypeFieldIndex), "CrwjobTypeEntity");
			// CcaId is nullable but not flagged as a foreign key here, unlike CcaId in
			// CRWHobReportDataEntity.
			this.AddElementFieldInfo("CrwjobTypeEntity", "CcaId", typeof(System.String), false, false, false, true, (int)CrwjobTypeFieldIndex.CcaId, 12, 0, 0);
			this.AddElementFieldInfo("CrwjobTypeEntity", "JtpDescription", typeof(System.String), false, false, false, false, (int)CrwjobTypeFieldIndex.JtpDescription, 50, 0, 0);
			this.AddElementFieldInfo("CrwjobTypeEntity", "JtpId", typeof(System.String), true, false, false, false, (int)CrwjobTypeFieldIndex.JtpId, 12, 0, 0);
			this.AddElementFieldInfo("CrwjobTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwjobTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CRWLanguageTypesEntity: primary key LanId, required description and short
		/// code, an applicant flag, and required update audit fields without creation fields.
		/// </summary>
		private void InitCRWLanguageTypesEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CRWLanguageTypesFieldIndex), "CRWLanguageTypesEntity");
			this.AddElementFieldInfo("CRWLanguageTypesEntity", "LanApplicant", typeof(System.Boolean), false, false, false, false, (int)CRWLanguageTypesFieldIndex.LanApplicant, 0, 0, 0);
			this.AddElementFieldInfo("CRWLanguageTypesEntity", "LanDescription", typeof(System.String), false, false, false, false, (int)CRWLanguageTypesFieldIndex.LanDescription, 20, 0, 0);
			this.AddElementFieldInfo("CRWLanguageTypesEntity", "LanId", typeof(System.String), true, false, false, false, (int)CRWLanguageTypesFieldIndex.LanId, 12, 0, 0);
			// The short code is required and limited to 6 characters, while the description allows
			// 20.
			this.AddElementFieldInfo("CRWLanguageTypesEntity", "LanShortCode", typeof(System.String), false, false, false, false, (int)CRWLanguageTypesFieldIndex.LanShortCode, 6, 0, 0);
			this.AddElementFieldInfo("CRWLanguageTypesEntity", "LanUpdatedBy", typeof(System.String), false, false, false, false, (int)CRWLanguageTypesFieldIndex.LanUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CRWLanguageTypesEntity", "LanUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWLanguageTypesFieldIndex.LanUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWLanguageTypesEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWLanguageTypesFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes CrwmemoReadHistoryEntity: primary key MrhId, a required CrmId foreign key, a
		/// required UsrId, a cancelled flag, creation audit data and an optional read time.
		/// </summary>
		private void InitCrwmemoReadHistoryEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CrwmemoReadHistoryFieldIndex), "CrwmemoReadHistoryEntity");
			// CrmId is the only field flagged as a foreign key in this entity and must always be
			// set.
			this.AddElementFieldInfo("CrwmemoReadHistoryEntity", "CrmId", typeof(System.String), false, true, false, false, (int)CrwmemoReadHistoryFieldIndex.CrmId, 12, 0, 0);
			this.AddElementFieldInfo("CrwmemoReadHistoryEntity", "MrhCancelled", typeof(System.Boolean), false, false, false, false, (int)CrwmemoReadHistoryFieldIndex.MrhCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrwmemoReadHistoryEntity", "MrhCreatedBy", typeof(System.String), false, false, false, false, (int)CrwmemoReadHistoryFieldIndex.MrhCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrwmemoReadHistoryEntity", "MrhCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwmemoReadHistoryFieldIndex.MrhCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrwmemoReadHistoryEntity", "MrhId", typeof(System.String), true, false, false, false, (int)CrwmemoReadHistoryFieldIndex.MrhId, 12, 0, 0);
			// MrhReadOnUtc is a nullable DateTime, so a row can be stored before any read time is
			// known.
			this.AddElementFieldInfo("CrwmemoReadHistoryEntity", "MrhReadOnUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrwmemoReadHistoryFieldIndex.MrhReadOnUtc, 0, 0, 0);
			this.AddElementFieldInfo("CrwmemoReadHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwmemoReadHistoryFieldIndex.Rowguid, 0, 0, 0);
			// UsrId is required and limited to 20 characters, but unlike UsrId in
			// CrwHobReportEntity it is not flagged as a foreign key.
			this.AddElementFieldInfo("CrwmemoReadHistoryEntity", "UsrId", typeof(System.String), false, false, false, false, (int)CrwmemoReadHistoryFieldIndex.UsrId, 20, 0, 0);
		}
	}
}
