/*
 * Registers per-field metadata for ten crew-related entities of the ShipSure database with the
 * LLBLGen Pro runtime. For each field it records the CLR type, the primary-key, foreign-key,
 * read-only and nullable flags, the field index, the maximum length, the scale and the precision.
 * Each private Init method first ties the entity's field-index enum to its element name, then adds
 * one entry per field under that same element-name string. A field's slot comes from casting its
 * enum member, not from the order of calls, which is why the calls can run alphabetically. The
 * methods share no state of their own beyond what FieldInfoProviderBase stores, and nothing here
 * reads that state back.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// FieldInfoProviderCore for the ShipSure database.
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitCrewPersonalDetailsExtentionEntityInfos
		/// <summary>Inits FieldInfoObjects for the entity CrewPersonalDetailsExtentionEntity</summary>
		private void InitCrewPersonalDetailsExtentionEntityInfos()
		{
			// Binds the CrewPersonalDetailsExtentionFieldIndex enum to the element name. Every
			// AddElementFieldInfo call below repeats the same string literal as its first
			// argument, so renaming the entity means changing all sixteen occurrences together.
			this.AddFieldIndexEnumForElementName(typeof(CrewPersonalDetailsExtentionFieldIndex), "CrewPersonalDetailsExtentionEntity");
			// The arguments after the CLR type follow LLBLGen's positional order: is primary key,
			// is foreign key, is read-only, is nullable, field index, maximum length, scale,
			// precision. Here CahId is a nullable foreign-key string of at most 12 characters.
			// Scale and precision are 0 because neither applies to a string.
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CahId", typeof(System.String), false, true, false, true, (int)CrewPersonalDetailsExtentionFieldIndex.CahId, 12, 0, 0);
			// Audit "by" columns in this entity are non-nullable strings capped at 20 characters.
			// Most entities below use the same cap, though CrewPlanningData's UpdatedBy allows 50.
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CexCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPersonalDetailsExtentionFieldIndex.CexCreatedBy, 20, 0, 0);
			// Non-string fields pass 0 as their maximum length. The audit timestamps here are
			// plain System.DateTime with the nullable flag false. The leave and appraisal dates
			// further down use Nullable<DateTime> with the flag true, so in every call the CLR
			// type and the nullable flag agree.
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CexCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPersonalDetailsExtentionFieldIndex.CexCreatedOn, 0, 0, 0);
			// CexId is the only field of this entity flagged as primary key. As with every key in
			// this file, it is a non-nullable, non-foreign-key string of at most 12 characters.
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CexId", typeof(System.String), true, false, false, false, (int)CrewPersonalDetailsExtentionFieldIndex.CexId, 12, 0, 0);
			// A non-nullable Boolean, so the field always holds true or false and never null. The
			// optional flags CexIsPensioner and CexStatementOfTruth below are nullable instead.
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CexIsDeleted", typeof(System.Boolean), false, false, false, false, (int)CrewPersonalDetailsExtentionFieldIndex.CexIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CexIsPensioner", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewPersonalDetailsExtentionFieldIndex.CexIsPensioner, 0, 0, 0);
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CexLeaveStartDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPersonalDetailsExtentionFieldIndex.CexLeaveStartDate, 0, 0, 0);
			// Int32 fields record precision 10, the number of digits in Int32.MaxValue
			// (2147483647), with scale 0. CexLeaveTypeFilter on the next line and every other
			// Nullable<Int32> in this file use the same pair.
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CexLeaveType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPersonalDetailsExtentionFieldIndex.CexLeaveType, 0, 0, 10);
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CexLeaveTypeFilter", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPersonalDetailsExtentionFieldIndex.CexLeaveTypeFilter, 0, 0, 10);
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CexStatementOfTruth", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewPersonalDetailsExtentionFieldIndex.CexStatementOfTruth, 0, 0, 0);
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CexUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPersonalDetailsExtentionFieldIndex.CexUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CexUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPersonalDetailsExtentionFieldIndex.CexUpdatedOn, 0, 0, 0);
			// CrwId is a foreign key that is also nullable in this entity. In the education, note,
			// planning-data and planning-history entities below, CrwId is a foreign key with the
			// nullable flag false.
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "CrwId", typeof(System.String), false, true, false, true, (int)CrewPersonalDetailsExtentionFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "NextAppraisal", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPersonalDetailsExtentionFieldIndex.NextAppraisal, 0, 0, 0);
			// Each of the ten entities in this file registers a Rowguid field typed System.Guid.
			// None of them is flagged as a key or as nullable.
			this.AddElementFieldInfo("CrewPersonalDetailsExtentionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPersonalDetailsExtentionFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region InitCrewPersonalEducationDetailEntityInfos
		/// <summary>Inits FieldInfoObjects for the entity CrewPersonalEducationDetailEntity</summary>
		private void InitCrewPersonalEducationDetailEntityInfos()
		{
			// Binds CrewPersonalEducationDetailFieldIndex to its element name before the seventeen
			// field entries that use the same string.
			this.AddFieldIndexEnumForElementName(typeof(CrewPersonalEducationDetailFieldIndex), "CrewPersonalEducationDetailEntity");
			// CedCancelled is a non-nullable Boolean, unlike the nullable cancel flags of the pool
			// and rule entities further down.
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPersonalEducationDetailFieldIndex.CedCancelled, 0, 0, 0);
			// Free-text education fields are nullable strings. Their caps are 256 characters for
			// city and name, and 128 for graduation score, level and specialty.
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedCity", typeof(System.String), false, false, false, true, (int)CrewPersonalEducationDetailFieldIndex.CedCity, 256, 0, 0);
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPersonalEducationDetailFieldIndex.CedCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPersonalEducationDetailFieldIndex.CedCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedGraduationDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPersonalEducationDetailFieldIndex.CedGraduationDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedGraduationScore", typeof(System.String), false, false, false, true, (int)CrewPersonalEducationDetailFieldIndex.CedGraduationScore, 128, 0, 0);
			// CedId is this entity's sole primary key: a 12-character, non-nullable string.
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedId", typeof(System.String), true, false, false, false, (int)CrewPersonalEducationDetailFieldIndex.CedId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedLevel", typeof(System.String), false, false, false, true, (int)CrewPersonalEducationDetailFieldIndex.CedLevel, 128, 0, 0);
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedName", typeof(System.String), false, false, false, true, (int)CrewPersonalEducationDetailFieldIndex.CedName, 256, 0, 0);
			// CedPartnerInstituteId has the same 12-character length as the key fields, but it is
			// not flagged as a foreign key, so no relation is declared through this metadata.
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedPartnerInstituteId", typeof(System.String), false, false, false, true, (int)CrewPersonalEducationDetailFieldIndex.CedPartnerInstituteId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedSpecialty", typeof(System.String), false, false, false, true, (int)CrewPersonalEducationDetailFieldIndex.CedSpecialty, 128, 0, 0);
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedStartDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPersonalEducationDetailFieldIndex.CedStartDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPersonalEducationDetailFieldIndex.CedUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CedUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPersonalEducationDetailFieldIndex.CedUpdatedOn, 0, 0, 0);
			// CntId is a nullable 4-character string without the foreign-key flag.
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CntId", typeof(System.String), false, false, false, true, (int)CrewPersonalEducationDetailFieldIndex.CntId, 4, 0, 0);
			// Here CrwId is a foreign key with the nullable flag false, so an education row is
			// described as always carrying a crew reference.
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewPersonalEducationDetailFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPersonalEducationDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPersonalEducationDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region InitCrewPersonalNoteEntityInfos
		/// <summary>Inits FieldInfoObjects for the entity CrewPersonalNoteEntity</summary>
		private void InitCrewPersonalNoteEntityInfos()
		{
			// Binds CrewPersonalNoteFieldIndex to its element name. The calls below register
			// nineteen fields for the note entity.
			this.AddFieldIndexEnumForElementName(typeof(CrewPersonalNoteFieldIndex), "CrewPersonalNoteEntity");
			// CrnCancelled is typed System.Byte rather than Boolean, so code setting it passes a
			// byte. Its precision of 3 matches the three digits of Byte.MaxValue (255).
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnCancelled", typeof(System.Byte), false, false, false, false, (int)CrewPersonalNoteFieldIndex.CrnCancelled, 0, 0, 3);
			// CrnCvsection is a nullable Int32 with the usual precision 10.
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnCvsection", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPersonalNoteFieldIndex.CrnCvsection, 0, 0, 10);
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnDate", typeof(System.DateTime), false, false, false, false, (int)CrewPersonalNoteFieldIndex.CrnDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnDisplayInSummary", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewPersonalNoteFieldIndex.CrnDisplayInSummary, 0, 0, 0);
			// CrnDocument is a nullable string capped at 512 characters.
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnDocument", typeof(System.String), false, false, false, true, (int)CrewPersonalNoteFieldIndex.CrnDocument, 512, 0, 0);
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnId", typeof(System.String), true, false, false, false, (int)CrewPersonalNoteFieldIndex.CrnId, 12, 0, 0);
			// CrnInitial is capped at 3 characters and CrnInitId at 10. Both are nullable and
			// neither is a key.
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnInitial", typeof(System.String), false, false, false, true, (int)CrewPersonalNoteFieldIndex.CrnInitial, 3, 0, 0);
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnInitId", typeof(System.String), false, false, false, true, (int)CrewPersonalNoteFieldIndex.CrnInitId, 10, 0, 0);
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnLocked", typeof(System.Boolean), false, false, false, false, (int)CrewPersonalNoteFieldIndex.CrnLocked, 0, 0, 0);
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnName", typeof(System.String), false, false, false, true, (int)CrewPersonalNoteFieldIndex.CrnName, 20, 0, 0);
			// CrnOffice is a nullable foreign key of 12 characters, the same shape as the other
			// optional references in this file.
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnOffice", typeof(System.String), false, true, false, true, (int)CrewPersonalNoteFieldIndex.CrnOffice, 12, 0, 0);
			// CrnLocked and CrnSecureNote are non-nullable Booleans, so every note row carries an
			// explicit value for both.
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnSecureNote", typeof(System.Boolean), false, false, false, false, (int)CrewPersonalNoteFieldIndex.CrnSecureNote, 0, 0, 0);
			// CrnShortTxt is one of the few non-nullable strings outside the keys and audit
			// fields. It is limited to 60 characters.
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnShortTxt", typeof(System.String), false, false, false, false, (int)CrewPersonalNoteFieldIndex.CrnShortTxt, 60, 0, 0);
			// The length 2147483647 is Int32.MaxValue, the largest length the int parameter can
			// express. The note text therefore has no practical length cap recorded in this
			// metadata.
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnText", typeof(System.String), false, false, false, true, (int)CrewPersonalNoteFieldIndex.CrnText, 2147483647, 0, 0);
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnType", typeof(System.String), false, false, false, true, (int)CrewPersonalNoteFieldIndex.CrnType, 32, 0, 0);
			// CrnUpdatedBy is flagged as a nullable foreign key, while its partner timestamp
			// CrnUpdatedOn on the next line is a non-nullable DateTime.
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnUpdatedBy", typeof(System.String), false, true, false, true, (int)CrewPersonalNoteFieldIndex.CrnUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrnUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPersonalNoteFieldIndex.CrnUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewPersonalNoteFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPersonalNoteEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPersonalNoteFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region InitCrewPlanningDataEntityInfos
		/// <summary>Inits FieldInfoObjects for the entity CrewPlanningDataEntity</summary>
		private void InitCrewPlanningDataEntityInfos()
		{
			// Binds CrewPlanningDataFieldIndex to its element name. Unlike the other entities,
			// this one's field names carry no three-letter prefix, and its key is called just Id.
			this.AddFieldIndexEnumForElementName(typeof(CrewPlanningDataFieldIndex), "CrewPlanningDataEntity");
			// Active and Cancelled are non-nullable Booleans, while Archive is a nullable Boolean.
			this.AddElementFieldInfo("CrewPlanningDataEntity", "Active", typeof(System.Boolean), false, false, false, false, (int)CrewPlanningDataFieldIndex.Active, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningDataEntity", "Addnotes", typeof(System.String), false, false, false, true, (int)CrewPlanningDataFieldIndex.Addnotes, 200, 0, 0);
			this.AddElementFieldInfo("CrewPlanningDataEntity", "Archive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewPlanningDataFieldIndex.Archive, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningDataEntity", "Cancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPlanningDataFieldIndex.Cancelled, 0, 0, 0);
			// CraId is a 12-character nullable string without the foreign-key flag, unlike the
			// four reference fields that follow it.
			this.AddElementFieldInfo("CrewPlanningDataEntity", "CraId", typeof(System.String), false, false, false, true, (int)CrewPlanningDataFieldIndex.CraId, 12, 0, 0);
			// CrwId, RnkId, SvlId and VesId are all foreign keys with the nullable flag false. A
			// planning-data row is thus described as always referencing all four.
			this.AddElementFieldInfo("CrewPlanningDataEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewPlanningDataFieldIndex.CrwId, 12, 0, 0);
			// Id is the primary key: a non-nullable string of 12 characters.
			this.AddElementFieldInfo("CrewPlanningDataEntity", "Id", typeof(System.String), true, false, false, false, (int)CrewPlanningDataFieldIndex.Id, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningDataEntity", "RnkId", typeof(System.String), false, true, false, false, (int)CrewPlanningDataFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPlanningDataFieldIndex.Rowguid, 0, 0, 0);
			// SignOffDate and SignOnDate are both non-nullable DateTime values. The metadata
			// records only type and nullability, not any ordering between the two dates.
			this.AddElementFieldInfo("CrewPlanningDataEntity", "SignOffDate", typeof(System.DateTime), false, false, false, false, (int)CrewPlanningDataFieldIndex.SignOffDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningDataEntity", "SignOnDate", typeof(System.DateTime), false, false, false, false, (int)CrewPlanningDataFieldIndex.SignOnDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningDataEntity", "SvlId", typeof(System.String), false, true, false, false, (int)CrewPlanningDataFieldIndex.SvlId, 12, 0, 0);
			// UpdatedBy allows 50 characters here, where the prefixed audit fields elsewhere in
			// this file allow 20.
			this.AddElementFieldInfo("CrewPlanningDataEntity", "UpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPlanningDataFieldIndex.UpdatedBy, 50, 0, 0);
			this.AddElementFieldInfo("CrewPlanningDataEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPlanningDataFieldIndex.UpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningDataEntity", "VesId", typeof(System.String), false, true, false, false, (int)CrewPlanningDataFieldIndex.VesId, 12, 0, 0);
		}
		#endregion

		#region InitCrewPlanningHistoryEntityInfos
		/// <summary>Inits FieldInfoObjects for the entity CrewPlanningHistoryEntity</summary>
		private void InitCrewPlanningHistoryEntityInfos()
		{
			// Binds CrewPlanningHistoryFieldIndex to its element name. With twenty-three fields,
			// this is the largest registration in the file.
			this.AddFieldIndexEnumForElementName(typeof(CrewPlanningHistoryFieldIndex), "CrewPlanningHistoryEntity");
			// Most references in the history entity are nullable foreign keys; AsnId,
			// CphApprovalTypeAll, CphNewClient, CphNewHire, CphNewTechnicalOffice, CphPromotion
			// and RchId share this 12-character shape.
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "AsnId", typeof(System.String), false, true, false, true, (int)CrewPlanningHistoryFieldIndex.AsnId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphAcknowledgeBy", typeof(System.String), false, false, false, true, (int)CrewPlanningHistoryFieldIndex.CphAcknowledgeBy, 20, 0, 0);
			// The acknowledgement pair is fully optional: CphAcknowledgeBy is a nullable
			// 20-character string and CphAcknowledgeOn is a Nullable<DateTime>.
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphAcknowledgeOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPlanningHistoryFieldIndex.CphAcknowledgeOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphApprovalTypeAll", typeof(System.String), false, true, false, true, (int)CrewPlanningHistoryFieldIndex.CphApprovalTypeAll, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPlanningHistoryFieldIndex.CphCancelled, 0, 0, 0);
			// CphCreatedBy is a nullable foreign key, while CphUpdatedBy further down is a plain
			// non-nullable string.
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphCreatedBy", typeof(System.String), false, true, false, true, (int)CrewPlanningHistoryFieldIndex.CphCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPlanningHistoryFieldIndex.CphCreatedOn, 0, 0, 0);
			// CphDecisionMaker has the 12-character id length but no foreign-key flag.
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphDecisionMaker", typeof(System.String), false, false, false, true, (int)CrewPlanningHistoryFieldIndex.CphDecisionMaker, 12, 0, 0);
			// CphId is the entity's primary key.
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphId", typeof(System.String), true, false, false, false, (int)CrewPlanningHistoryFieldIndex.CphId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphNewClient", typeof(System.String), false, true, false, true, (int)CrewPlanningHistoryFieldIndex.CphNewClient, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphNewHire", typeof(System.String), false, true, false, true, (int)CrewPlanningHistoryFieldIndex.CphNewHire, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphNewTechnicalOffice", typeof(System.String), false, true, false, true, (int)CrewPlanningHistoryFieldIndex.CphNewTechnicalOffice, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphNotes", typeof(System.String), false, false, false, true, (int)CrewPlanningHistoryFieldIndex.CphNotes, 128, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphPromotion", typeof(System.String), false, true, false, true, (int)CrewPlanningHistoryFieldIndex.CphPromotion, 12, 0, 0);
			// CphSubStatus is a nullable string of up to 50 characters.
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphSubStatus", typeof(System.String), false, false, false, true, (int)CrewPlanningHistoryFieldIndex.CphSubStatus, 50, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPlanningHistoryFieldIndex.CphUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CphUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPlanningHistoryFieldIndex.CphUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewPlanningHistoryFieldIndex.CrwId, 12, 0, 0);
			// CsaIdNew and CsaIdPrevious are nullable 12-character strings. Neither is flagged as
			// a foreign key.
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CsaIdNew", typeof(System.String), false, false, false, true, (int)CrewPlanningHistoryFieldIndex.CsaIdNew, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "CsaIdPrevious", typeof(System.String), false, false, false, true, (int)CrewPlanningHistoryFieldIndex.CsaIdPrevious, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "RchId", typeof(System.String), false, true, false, true, (int)CrewPlanningHistoryFieldIndex.RchId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPlanningHistoryFieldIndex.Rowguid, 0, 0, 0);
			// SetId joins CrwId as one of only two foreign keys in this entity with the nullable
			// flag false.
			this.AddElementFieldInfo("CrewPlanningHistoryEntity", "SetId", typeof(System.String), false, true, false, false, (int)CrewPlanningHistoryFieldIndex.SetId, 12, 0, 0);
		}
		#endregion

		#region InitCrewPlanningPoolEntityInfos
		/// <summary>Inits FieldInfoObjects for the entity CrewPlanningPoolEntity</summary>
		private void InitCrewPlanningPoolEntityInfos()
		{
			// Binds CrewPlanningPoolFieldIndex to its element name. Every pool field except PopId
			// and Rowguid is registered as nullable, including the audit fields and the cancel
			// flag.
			this.AddFieldIndexEnumForElementName(typeof(CrewPlanningPoolFieldIndex), "CrewPlanningPoolEntity");
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "PopCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewPlanningPoolFieldIndex.PopCancelled, 0, 0, 0);
			// PopCorePool and PopSeq are nullable Int32 fields with precision 10. PopOpenPool is a
			// nullable Boolean.
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "PopCorePool", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPlanningPoolFieldIndex.PopCorePool, 0, 0, 10);
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "PopCreatedBy", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolFieldIndex.PopCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "PopCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPlanningPoolFieldIndex.PopCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "PopDesc", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolFieldIndex.PopDesc, 128, 0, 0);
			// PopId is the pool's primary key. The rule and rule-template entities below also have
			// a PopId field with the same 12-character length.
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "PopId", typeof(System.String), true, false, false, false, (int)CrewPlanningPoolFieldIndex.PopId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "PopOpenPool", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewPlanningPoolFieldIndex.PopOpenPool, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "PopSeq", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPlanningPoolFieldIndex.PopSeq, 0, 0, 10);
			// PopShortcode is limited to 4 characters.
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "PopShortcode", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolFieldIndex.PopShortcode, 4, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "PopUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolFieldIndex.PopUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "PopUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPlanningPoolFieldIndex.PopUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPlanningPoolFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region InitCrewPlanningPoolVesselApprovalEntityInfos
		/// <summary>Inits FieldInfoObjects for the entity CrewPlanningPoolVesselApprovalEntity</summary>
		private void InitCrewPlanningPoolVesselApprovalEntityInfos()
		{
			// Binds CrewPlanningPoolVesselApprovalFieldIndex to its element name. Its four
			// references CatId, PvrId and VrtId, along with the cancel flag's neighbours, are laid
			// out below.
			this.AddFieldIndexEnumForElementName(typeof(CrewPlanningPoolVesselApprovalFieldIndex), "CrewPlanningPoolVesselApprovalEntity");
			// CatId is a nullable foreign key here. It has the same name and length as the primary
			// key of the approval-type entity registered next.
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "CatId", typeof(System.String), false, true, false, true, (int)CrewPlanningPoolVesselApprovalFieldIndex.CatId, 12, 0, 0);
			// PvaCancelled is a non-nullable Boolean, unlike the nullable PvrCancelled on the rule
			// entity.
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "PvaCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPlanningPoolVesselApprovalFieldIndex.PvaCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "PvaCreatedBy", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselApprovalFieldIndex.PvaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "PvaCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPlanningPoolVesselApprovalFieldIndex.PvaCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "PvaId", typeof(System.String), true, false, false, false, (int)CrewPlanningPoolVesselApprovalFieldIndex.PvaId, 12, 0, 0);
			// PvaOverrideApprovalTime is a nullable Int16. Its precision of 5 matches the five
			// digits of Int16.MaxValue (32767).
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "PvaOverrideApprovalTime", typeof(Nullable<System.Int16>), false, false, false, true, (int)CrewPlanningPoolVesselApprovalFieldIndex.PvaOverrideApprovalTime, 0, 0, 5);
			// PvaOverrideApprovalUnit is a nullable string of exactly one character at most.
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "PvaOverrideApprovalUnit", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselApprovalFieldIndex.PvaOverrideApprovalUnit, 1, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "PvaUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselApprovalFieldIndex.PvaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "PvaUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPlanningPoolVesselApprovalFieldIndex.PvaUpdatedOn, 0, 0, 0);
			// PvrId is a nullable foreign key. It matches, in name and length, the primary key of
			// the rule entity below.
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "PvrId", typeof(System.String), false, true, false, true, (int)CrewPlanningPoolVesselApprovalFieldIndex.PvrId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPlanningPoolVesselApprovalFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalEntity", "VrtId", typeof(System.String), false, true, false, true, (int)CrewPlanningPoolVesselApprovalFieldIndex.VrtId, 12, 0, 0);
		}
		#endregion

		#region InitCrewPlanningPoolVesselApprovalTypeEntityInfos
		/// <summary>Inits FieldInfoObjects for the entity CrewPlanningPoolVesselApprovalTypeEntity</summary>
		private void InitCrewPlanningPoolVesselApprovalTypeEntityInfos()
		{
			// Binds CrewPlanningPoolVesselApprovalTypeFieldIndex to its element name.
			this.AddFieldIndexEnumForElementName(typeof(CrewPlanningPoolVesselApprovalTypeFieldIndex), "CrewPlanningPoolVesselApprovalTypeEntity");
			// CatActive is a non-nullable Boolean, and this entity's audit fields are all
			// non-nullable.
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalTypeEntity", "CatActive", typeof(System.Boolean), false, false, false, false, (int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatActive, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalTypeEntity", "CatCreatedBy", typeof(System.String), false, false, false, false, (int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalTypeEntity", "CatCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalTypeEntity", "CatDescription", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatDescription, 256, 0, 0);
			// CatId is the primary key of this entity. It has the same name as the foreign key in
			// the approval entity above.
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalTypeEntity", "CatId", typeof(System.String), true, false, false, false, (int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatId, 12, 0, 0);
			// CatSequence is a nullable Decimal with scale 2 and precision 18. A value can hold up
			// to 18 significant digits, 2 of them after the point. For example,
			// 1234567890123456.78 has 16 integer digits plus 2 decimals and fits exactly. A third
			// decimal place is beyond the recorded scale.
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalTypeEntity", "CatSequence", typeof(Nullable<System.Decimal>), false, false, false, true, (int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatSequence, 0, 2, 18);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalTypeEntity", "CatUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalTypeEntity", "CatUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselApprovalTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPlanningPoolVesselApprovalTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion

		#region InitCrewPlanningPoolVesselRuleEntityInfos
		/// <summary>Inits FieldInfoObjects for the entity CrewPlanningPoolVesselRuleEntity</summary>
		private void InitCrewPlanningPoolVesselRuleEntityInfos()
		{
			// Binds CrewPlanningPoolVesselRuleFieldIndex to its element name. This entity declares
			// nine nullable foreign keys: CcaId, CplId, CplIdRecruitment, DepId, PopId, RnkId,
			// SvlId and VesId.
			this.AddFieldIndexEnumForElementName(typeof(CrewPlanningPoolVesselRuleFieldIndex), "CrewPlanningPoolVesselRuleEntity");
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "CcaId", typeof(System.String), false, true, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.CcaId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "CplId", typeof(System.String), false, true, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.CplId, 12, 0, 0);
			// CplIdRecruitment is a second, separate foreign key with the same 12-character shape
			// as CplId.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "CplIdRecruitment", typeof(System.String), false, true, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.CplIdRecruitment, 12, 0, 0);
			// DepId is the only foreign key in this file shorter than 12 characters; it is capped
			// at 6.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "DepId", typeof(System.String), false, true, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.DepId, 6, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PopId", typeof(System.String), false, true, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PopId, 12, 0, 0);
			// PvrActiveFrom and PvrActiveTo are both nullable. Either end of the period can be
			// left empty as far as this metadata is concerned.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrActiveFrom", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrActiveFrom, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrActiveTo", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrActiveTo, 0, 0, 0);
			// PvrApprovalType, PvrApprovedBy and RuleType are nullable Int32 codes with precision
			// 10. The values they hold are not described here.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrApprovalType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrApprovalType, 0, 0, 10);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrApprovedBy", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrApprovedBy, 0, 0, 10);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrCancelled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrCreatedBy", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrCreatedOn, 0, 0, 0);
			// PvrId is the rule's primary key.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrId", typeof(System.String), true, false, false, false, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrId, 12, 0, 0);
			// PvrIsEnabled and PvrCancelled are both nullable Booleans, so each can be true, false
			// or null.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrIsEnabled", typeof(Nullable<System.Boolean>), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrIsEnabled, 0, 0, 0);
			// PvrNotes is a nullable string of up to 512 characters.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrNotes", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrNotes, 512, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "PvrUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.PvrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "RnkId", typeof(System.String), false, true, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPlanningPoolVesselRuleFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "RuleType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.RuleType, 0, 0, 10);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "SvlId", typeof(System.String), false, true, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.SvlId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewPlanningPoolVesselRuleFieldIndex.VesId, 12, 0, 0);
		}
		#endregion

		#region InitCrewPlanningPoolVesselRuleTemplateEntityInfos
		/// <summary>Inits FieldInfoObjects for the entity CrewPlanningPoolVesselRuleTemplateEntity</summary>
		private void InitCrewPlanningPoolVesselRuleTemplateEntityInfos()
		{
			// Binds CrewPlanningPoolVesselRuleTemplateFieldIndex to its element name. The template
			// repeats several field names of the rule entity above.
			this.AddFieldIndexEnumForElementName(typeof(CrewPlanningPoolVesselRuleTemplateFieldIndex), "CrewPlanningPoolVesselRuleTemplateEntity");
			// CcaId, PopId and RnkId have the same names and 12-character lengths as on the rule
			// entity, but here the foreign-key flag is false for all three.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "CcaId", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.CcaId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "PopId", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PopId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "PvtApprovalType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtApprovalType, 0, 0, 10);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "PvtApprovedBy", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtApprovedBy, 0, 0, 10);
			// PvtCoverageType is a nullable Int32 that has no counterpart field on the rule
			// entity.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "PvtCoverageType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCoverageType, 0, 0, 10);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "PvtCreatedBy", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "PvtCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCreatedOn, 0, 0, 0);
			// PvtId is the template's primary key.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "PvtId", typeof(System.String), true, false, false, false, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtId, 12, 0, 0);
			// PvtIsCancelled is a non-nullable Boolean. The rule entity's PvrCancelled is
			// nullable.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "PvtIsCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtIsCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "PvtUpdatedBy", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "PvtUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "RnkId", typeof(System.String), false, false, false, true, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.Rowguid, 0, 0, 0);
			// RuleType is registered under the same field name as on the rule entity, as a
			// nullable Int32 with precision 10.
			this.AddElementFieldInfo("CrewPlanningPoolVesselRuleTemplateEntity", "RuleType", typeof(Nullable<System.Int32>), false, false, false, true, (int)CrewPlanningPoolVesselRuleTemplateFieldIndex.RuleType, 0, 0, 10);
		}
		#endregion
	}
}
