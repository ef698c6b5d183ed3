/*
 * Registers LLBLGen Pro field metadata for fourteen entities: seven with RiskAssessment names and
 * seven with Api names. Each private Init method first ties an entity-name string to its
 * field-index enum through AddFieldIndexEnumForElementName. It then records one field per
 * AddElementFieldInfo call, giving the field's .NET type, key, read-only and nullability flags,
 * enum index, maximum length, scale and precision. Within a method, every call repeats the same
 * entity-name string as the registration before it, so that string is the key that groups all of
 * an entity's entries. The methods keep no state of their own; each result goes into the inherited
 * FieldInfoProviderBase.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfo Provider for the ShipSureModel model.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes sixteen fields of the hazards entity. Its primary key RahId is the target of
		/// the RahId foreign keys in the bookmark and review entities further down.
		/// </summary>
		private void InitRiskAssessmentHazardsEntityInfos()
		{
			// The enum passed here is the same type each following line casts to get its field
			// index, so registration and field entries agree on positions.
			AddFieldIndexEnumForElementName(typeof(RiskAssessmentHazardsFieldIndex), "RiskAssessmentHazardsEntity");
			// The arguments after the type are, in order: primary key, foreign key, read-only,
			// nullable, field index, maximum length, scale and precision. RahActive is a
			// non-nullable Boolean, so all four flags are false and the three size values are 0.
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahActive", typeof(System.Boolean), false, false, false, false,  (int)RiskAssessmentHazardsFieldIndex.RahActive, 0, 0, 0);
			// Strings carry their maximum character length in the length slot: 2000 here. The
			// fourth flag is true, so RahConsequences may be null.
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahConsequences", typeof(System.String), false, false, false, true,  (int)RiskAssessmentHazardsFieldIndex.RahConsequences, 2000, 0, 0);
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahControls", typeof(System.String), false, false, false, true,  (int)RiskAssessmentHazardsFieldIndex.RahControls, 2000, 0, 0);
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahDescription", typeof(System.String), false, false, false, true,  (int)RiskAssessmentHazardsFieldIndex.RahDescription, 2000, 0, 0);
			// The first flag makes RahId the entity's primary key. It is a 12-character string
			// that cannot be null, the key shape most entities in this file share.
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahId", typeof(System.String), true, false, false, false,  (int)RiskAssessmentHazardsFieldIndex.RahId, 12, 0, 0);
			// The initial likelihood and severity pair is nullable, while RahLikelihood and
			// RahSeverity on the following lines are not; each has the same 12-character length.
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahInitialLikelihood", typeof(System.String), false, false, false, true,  (int)RiskAssessmentHazardsFieldIndex.RahInitialLikelihood, 12, 0, 0);
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahInitialSeverity", typeof(System.String), false, false, false, true,  (int)RiskAssessmentHazardsFieldIndex.RahInitialSeverity, 12, 0, 0);
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahLikelihood", typeof(System.String), false, false, false, false,  (int)RiskAssessmentHazardsFieldIndex.RahLikelihood, 12, 0, 0);
			// Integer fields put 0 in the length slot and 10 in the precision slot. Ten is the
			// digit count of the largest Int32 value, 2147483647.
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahNo", typeof(System.Int32), false, false, false, false,  (int)RiskAssessmentHazardsFieldIndex.RahNo, 0, 0, 10);
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahSeverity", typeof(System.String), false, false, false, false,  (int)RiskAssessmentHazardsFieldIndex.RahSeverity, 12, 0, 0);
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahUpdatedBy", typeof(System.String), false, false, false, true,  (int)RiskAssessmentHazardsFieldIndex.RahUpdatedBy, 20, 0, 0);
			// The nullable flag is true and the type is Nullable<DateTime>; across this file, a
			// field with a Nullable<T> type always has the nullable flag set.
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RiskAssessmentHazardsFieldIndex.RahUpdatedOn, 0, 0, 0);
			// The UpdatedSite fields throughout this file have a maximum length of 1, so they hold
			// at most a single character.
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RahUpdatedSite", typeof(System.String), false, false, false, true,  (int)RiskAssessmentHazardsFieldIndex.RahUpdatedSite, 1, 0, 0);
			// The second flag marks RavId as a foreign key. It has the same 12-character length as
			// the vessel entity's primary key RavId, and unlike that key it may be null.
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "RavId", typeof(System.String), false, true, false, true,  (int)RiskAssessmentHazardsFieldIndex.RavId, 12, 0, 0);
			// Rowguid appears as a non-nullable Guid in every entity here except the access-right
			// and role entities; as with other non-string types, all three size values are 0.
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RiskAssessmentHazardsFieldIndex.Rowguid, 0, 0, 0);
			// VesId is nullable here but non-nullable in the vessel and review entities, and none
			// of those entries flag it as a foreign key.
			AddElementFieldInfo("RiskAssessmentHazardsEntity", "VesId", typeof(System.String), false, false, false, true,  (int)RiskAssessmentHazardsFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes the ten fields of the risk-types entity. No field carries the foreign-key
		/// flag, so this entity's metadata points at no other entity.
		/// </summary>
		private void InitRiskAssessmentRiskTypesEntityInfos()
		{
			// Each Init method repeats this registration step for its own enum type and entity
			// name before adding any fields.
			AddFieldIndexEnumForElementName(typeof(RiskAssessmentRiskTypesFieldIndex), "RiskAssessmentRiskTypesEntity");
			// RatDefinition allows 1000 characters and may be null; RatDescriprion two lines below
			// is non-nullable and allows 100.
			AddElementFieldInfo("RiskAssessmentRiskTypesEntity", "RatDefinition", typeof(System.String), false, false, false, true,  (int)RiskAssessmentRiskTypesFieldIndex.RatDefinition, 1000, 0, 0);
			AddElementFieldInfo("RiskAssessmentRiskTypesEntity", "RatDeleted", typeof(System.Boolean), false, false, false, false,  (int)RiskAssessmentRiskTypesFieldIndex.RatDeleted, 0, 0, 0);
			// The name string must match the enum member cast on the same line, RatDescriprion,
			// spelled exactly as it stands.
			AddElementFieldInfo("RiskAssessmentRiskTypesEntity", "RatDescriprion", typeof(System.String), false, false, false, false,  (int)RiskAssessmentRiskTypesFieldIndex.RatDescriprion, 100, 0, 0);
			// RatId is the primary key, a non-nullable 12-character string.
			AddElementFieldInfo("RiskAssessmentRiskTypesEntity", "RatId", typeof(System.String), true, false, false, false,  (int)RiskAssessmentRiskTypesFieldIndex.RatId, 12, 0, 0);
			// RatRisk is a nullable integer with precision 10, while RatType two lines below is a
			// non-nullable Int32 with the same precision.
			AddElementFieldInfo("RiskAssessmentRiskTypesEntity", "RatRisk", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)RiskAssessmentRiskTypesFieldIndex.RatRisk, 0, 0, 10);
			AddElementFieldInfo("RiskAssessmentRiskTypesEntity", "RatShortCode", typeof(System.String), false, false, false, true,  (int)RiskAssessmentRiskTypesFieldIndex.RatShortCode, 5, 0, 0);
			AddElementFieldInfo("RiskAssessmentRiskTypesEntity", "RatType", typeof(System.Int32), false, false, false, false,  (int)RiskAssessmentRiskTypesFieldIndex.RatType, 0, 0, 10);
			// RatUpdatedBy is 20 characters and not nullable, the same length the other UpdatedBy
			// and CreatedBy fields in this file use.
			AddElementFieldInfo("RiskAssessmentRiskTypesEntity", "RatUpdatedBy", typeof(System.String), false, false, false, false,  (int)RiskAssessmentRiskTypesFieldIndex.RatUpdatedBy, 20, 0, 0);
			// RatUpdatedOn is a plain DateTime with the nullable flag false, unlike RahUpdatedOn
			// in the hazards entity, which is Nullable<DateTime>.
			AddElementFieldInfo("RiskAssessmentRiskTypesEntity", "RatUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)RiskAssessmentRiskTypesFieldIndex.RatUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentRiskTypesEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RiskAssessmentRiskTypesFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes eighteen fields of the vessel entity. Its primary key RavId is referenced by
		/// foreign keys in the hazards, bookmark and checklist entities.
		/// </summary>
		private void InitRiskAssessmentVesselEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(RiskAssessmentVesselFieldIndex), "RiskAssessmentVesselEntity");
			// RagId is a 12-character string like the file's key fields, but neither key flag is
			// set, so it is recorded only as an ordinary nullable column.
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RagId", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselFieldIndex.RagId, 12, 0, 0);
			// RavActive, RavCrm and RavMoc are Nullable<bool>, so each may be true, false or null.
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RiskAssessmentVesselFieldIndex.RavActive, 0, 0, 0);
			// RavActivity allows up to 150 characters and may be null.
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavActivity", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselFieldIndex.RavActivity, 150, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavCrm", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RiskAssessmentVesselFieldIndex.RavCrm, 0, 0, 0);
			// RavId is the primary key. The hazards, bookmark and checklist entities each declare
			// a RavId foreign key of the same 12-character length.
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavId", typeof(System.String), true, false, false, false,  (int)RiskAssessmentVesselFieldIndex.RavId, 12, 0, 0);
			// RavInterval is a nullable integer, recorded with the usual precision of 10.
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavInterval", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)RiskAssessmentVesselFieldIndex.RavInterval, 0, 0, 10);
			// RavLastAss and RavNextAss are both non-nullable DateTime values, so each record
			// needs a value for both.
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavLastAss", typeof(System.DateTime), false, false, false, false,  (int)RiskAssessmentVesselFieldIndex.RavLastAss, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavMoc", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RiskAssessmentVesselFieldIndex.RavMoc, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavNextAss", typeof(System.DateTime), false, false, false, false,  (int)RiskAssessmentVesselFieldIndex.RavNextAss, 0, 0, 0);
			// RavOriginator has a maximum length of 1, the same as the UpdatedSite fields.
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavOriginator", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselFieldIndex.RavOriginator, 1, 0, 0);
			// RavRef is a nullable integer and does not take part in any key.
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavRef", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)RiskAssessmentVesselFieldIndex.RavRef, 0, 0, 10);
			// RavRevTeam allows up to 200 characters, the longest string in this entity.
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavRevTeam", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselFieldIndex.RavRevTeam, 200, 0, 0);
			// RavSystem is a nullable 12-character string with no foreign-key flag.
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavSystem", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselFieldIndex.RavSystem, 12, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavUpdatedBy", typeof(System.String), false, false, false, false,  (int)RiskAssessmentVesselFieldIndex.RavUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)RiskAssessmentVesselFieldIndex.RavUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselEntity", "RavUpdatedSite", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselFieldIndex.RavUpdatedSite, 1, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RiskAssessmentVesselFieldIndex.Rowguid, 0, 0, 0);
			// VesId is non-nullable here, so a vessel record cannot be stored without it, though
			// no key flag is set.
			AddElementFieldInfo("RiskAssessmentVesselEntity", "VesId", typeof(System.String), false, false, false, false,  (int)RiskAssessmentVesselFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes nine fields of the bookmark entity, which links three other records through
		/// its foreign keys.
		/// </summary>
		private void InitRiskAssessmentVesselBookmarkEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(RiskAssessmentVesselBookmarkFieldIndex), "RiskAssessmentVesselBookmarkEntity");
			// BklId, RahId and RavId all carry the foreign-key flag and are nullable 12-character
			// strings, so a bookmark row can leave any of them unset.
			AddElementFieldInfo("RiskAssessmentVesselBookmarkEntity", "BklId", typeof(System.String), false, true, false, true,  (int)RiskAssessmentVesselBookmarkFieldIndex.BklId, 12, 0, 0);
			// RahId has the same length as the hazards entity's RahId primary key.
			AddElementFieldInfo("RiskAssessmentVesselBookmarkEntity", "RahId", typeof(System.String), false, true, false, true,  (int)RiskAssessmentVesselBookmarkFieldIndex.RahId, 12, 0, 0);
			// RavId has the same length as the vessel entity's RavId primary key.
			AddElementFieldInfo("RiskAssessmentVesselBookmarkEntity", "RavId", typeof(System.String), false, true, false, true,  (int)RiskAssessmentVesselBookmarkFieldIndex.RavId, 12, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselBookmarkEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RiskAssessmentVesselBookmarkFieldIndex.Rowguid, 0, 0, 0);
			// RvbDeleted is a nullable Boolean, so it may be null as well as true or false.
			AddElementFieldInfo("RiskAssessmentVesselBookmarkEntity", "RvbDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RiskAssessmentVesselBookmarkFieldIndex.RvbDeleted, 0, 0, 0);
			// RvbId is the primary key and, unlike the three foreign keys above it, may not be
			// null.
			AddElementFieldInfo("RiskAssessmentVesselBookmarkEntity", "RvbId", typeof(System.String), true, false, false, false,  (int)RiskAssessmentVesselBookmarkFieldIndex.RvbId, 12, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselBookmarkEntity", "RvbUpdatedBy", typeof(System.String), false, false, false, false,  (int)RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselBookmarkEntity", "RvbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselBookmarkEntity", "RvbUpdatedSite", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedSite, 1, 0, 0);
		}
		/// <summary>
		/// Describes thirteen fields of the checklist entity. Its primary key RckId is referenced
		/// by the crew entity's RckId foreign key.
		/// </summary>
		private void InitRiskAssessmentVesselChecklistEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(RiskAssessmentVesselChecklistFieldIndex), "RiskAssessmentVesselChecklistEntity");
			// RavId is a nullable foreign key with the same length as the vessel entity's RavId
			// primary key.
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RavId", typeof(System.String), false, true, false, true,  (int)RiskAssessmentVesselChecklistFieldIndex.RavId, 12, 0, 0);
			// The close, meeting and planned date fields are all Nullable<DateTime> with the
			// nullable flag set.
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RckCloseDateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RiskAssessmentVesselChecklistFieldIndex.RckCloseDateTime, 0, 0, 0);
			// RckExtendedFlag is a nullable Boolean; RckExtendedReason on the next line is a
			// nullable 1000-character string.
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RckExtendedFlag", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RiskAssessmentVesselChecklistFieldIndex.RckExtendedFlag, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RckExtendedReason", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselChecklistFieldIndex.RckExtendedReason, 1000, 0, 0);
			// RckId is the non-nullable 12-character primary key.
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RckId", typeof(System.String), true, false, false, false,  (int)RiskAssessmentVesselChecklistFieldIndex.RckId, 12, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RckMeetingDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RiskAssessmentVesselChecklistFieldIndex.RckMeetingDate, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RckPlannedDateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RiskAssessmentVesselChecklistFieldIndex.RckPlannedDateTime, 0, 0, 0);
			// RckRemarks allows up to 1000 characters.
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RckRemarks", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselChecklistFieldIndex.RckRemarks, 1000, 0, 0);
			// RckStatus is a nullable string limited to 20 characters.
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RckStatus", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselChecklistFieldIndex.RckStatus, 20, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RckUpdatedBy", typeof(System.String), false, false, false, false,  (int)RiskAssessmentVesselChecklistFieldIndex.RckUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RckUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)RiskAssessmentVesselChecklistFieldIndex.RckUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "RckUpdatedSite", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselChecklistFieldIndex.RckUpdatedSite, 1, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RiskAssessmentVesselChecklistFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes eleven fields of the checklist crew entity, which holds three foreign keys and
		/// a set of nullable Boolean answers.
		/// </summary>
		private void InitRiskAssessmentVesselChecklistCrewEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(RiskAssessmentVesselChecklistCrewFieldIndex), "RiskAssessmentVesselChecklistCrewEntity");
			// CrwId is a nullable foreign key; the entity it points to is not named in the
			// metadata here.
			AddElementFieldInfo("RiskAssessmentVesselChecklistCrewEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)RiskAssessmentVesselChecklistCrewFieldIndex.CrwId, 12, 0, 0);
			// RccId is the primary key of this entity.
			AddElementFieldInfo("RiskAssessmentVesselChecklistCrewEntity", "RccId", typeof(System.String), true, false, false, false,  (int)RiskAssessmentVesselChecklistCrewFieldIndex.RccId, 12, 0, 0);
			// The meeting, precautions and instruction fields are each Nullable<bool>, so each may
			// be true, false or null.
			AddElementFieldInfo("RiskAssessmentVesselChecklistCrewEntity", "RccMeetingAttended", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RiskAssessmentVesselChecklistCrewFieldIndex.RccMeetingAttended, 0, 0, 0);
			// The name string must match the enum member RccSatifiedWithPrecautions, spelled
			// exactly as it stands.
			AddElementFieldInfo("RiskAssessmentVesselChecklistCrewEntity", "RccSatifiedWithPrecautions", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RiskAssessmentVesselChecklistCrewFieldIndex.RccSatifiedWithPrecautions, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistCrewEntity", "RccUpdatedBy", typeof(System.String), false, false, false, false,  (int)RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistCrewEntity", "RccUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistCrewEntity", "RccUpdatedSite", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedSite, 1, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistCrewEntity", "RccWorkInstructionUnderstood", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)RiskAssessmentVesselChecklistCrewFieldIndex.RccWorkInstructionUnderstood, 0, 0, 0);
			// RckId matches the checklist entity's RckId primary key in type and length.
			AddElementFieldInfo("RiskAssessmentVesselChecklistCrewEntity", "RckId", typeof(System.String), false, true, false, true,  (int)RiskAssessmentVesselChecklistCrewFieldIndex.RckId, 12, 0, 0);
			// RnkId is another nullable 12-character foreign key.
			AddElementFieldInfo("RiskAssessmentVesselChecklistCrewEntity", "RnkId", typeof(System.String), false, true, false, true,  (int)RiskAssessmentVesselChecklistCrewFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselChecklistCrewEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RiskAssessmentVesselChecklistCrewFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes thirteen fields of the review entity, tied to a hazard through its RahId
		/// foreign key.
		/// </summary>
		private void InitRiskAssessmentVesselReviewEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(RiskAssessmentVesselReviewFieldIndex), "RiskAssessmentVesselReviewEntity");
			// RahId matches the hazards entity's primary key in type and length and may be null.
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "RahId", typeof(System.String), false, true, false, true,  (int)RiskAssessmentVesselReviewFieldIndex.RahId, 12, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "RarActionDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RiskAssessmentVesselReviewFieldIndex.RarActionDate, 0, 0, 0);
			// The created and updated audit fields here are nullable, unlike the non-nullable
			// audit fields in the vessel, bookmark, checklist and crew entities.
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "RarCreatedBy", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselReviewFieldIndex.RarCreatedBy, 20, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "RarCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RiskAssessmentVesselReviewFieldIndex.RarCreatedOn, 0, 0, 0);
			// The name string must match the enum member RarFutherRisk, spelled exactly as it
			// stands. The field allows up to 2000 characters.
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "RarFutherRisk", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselReviewFieldIndex.RarFutherRisk, 2000, 0, 0);
			// RarId is the primary key.
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "RarId", typeof(System.String), true, false, false, false,  (int)RiskAssessmentVesselReviewFieldIndex.RarId, 12, 0, 0);
			// RarNo is a string, not a number, with a maximum length of 2.
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "RarNo", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselReviewFieldIndex.RarNo, 2, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "RarReviewDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RiskAssessmentVesselReviewFieldIndex.RarReviewDate, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "RarUpdatedBy", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselReviewFieldIndex.RarUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "RarUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)RiskAssessmentVesselReviewFieldIndex.RarUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "RarUpdatedSite", typeof(System.String), false, false, false, true,  (int)RiskAssessmentVesselReviewFieldIndex.RarUpdatedSite, 1, 0, 0);
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)RiskAssessmentVesselReviewFieldIndex.Rowguid, 0, 0, 0);
			// VesId is non-nullable and has no foreign-key flag, as in the vessel entity.
			AddElementFieldInfo("RiskAssessmentVesselReviewEntity", "VesId", typeof(System.String), false, false, false, false,  (int)RiskAssessmentVesselReviewFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Describes five fields of the access-right entity. Unlike most entities here it has no
		/// Rowguid, and no field carries the foreign-key flag.
		/// </summary>
		private void InitApiClientUserAccessRightEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ApiClientUserAccessRightFieldIndex), "ApiClientUserAccessRightEntity");
			AddElementFieldInfo("ApiClientUserAccessRightEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)ApiClientUserAccessRightFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApiClientUserAccessRightEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApiClientUserAccessRightFieldIndex.CreatedOn, 0, 0, 0);
			// EntityIdentifier is a non-nullable 12-character string that sits beside the integer
			// EntityType; neither is flagged as a key.
			AddElementFieldInfo("ApiClientUserAccessRightEntity", "EntityIdentifier", typeof(System.String), false, false, false, false,  (int)ApiClientUserAccessRightFieldIndex.EntityIdentifier, 12, 0, 0);
			// EntityType is a non-nullable Int32 with precision 10.
			AddElementFieldInfo("ApiClientUserAccessRightEntity", "EntityType", typeof(System.Int32), false, false, false, false,  (int)ApiClientUserAccessRightFieldIndex.EntityType, 0, 0, 10);
			// Id is the primary key.
			AddElementFieldInfo("ApiClientUserAccessRightEntity", "Id", typeof(System.String), true, false, false, false,  (int)ApiClientUserAccessRightFieldIndex.Id, 12, 0, 0);
		}
		/// <summary>
		/// Describes four fields of the authorization-code entity, keyed by a token string rather
		/// than a 12-character id.
		/// </summary>
		private void InitApiAuthorizationCodeEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ApiAuthorizationCodeFieldIndex), "ApiAuthorizationCodeEntity");
			// The primary key AuthorizationCodeToken is a string of up to 50 characters.
			AddElementFieldInfo("ApiAuthorizationCodeEntity", "AuthorizationCodeToken", typeof(System.String), true, false, false, false,  (int)ApiAuthorizationCodeFieldIndex.AuthorizationCodeToken, 50, 0, 0);
			// AuthorizationTicket allows up to 3000 characters and may be null.
			AddElementFieldInfo("ApiAuthorizationCodeEntity", "AuthorizationTicket", typeof(System.String), false, false, false, true,  (int)ApiAuthorizationCodeFieldIndex.AuthorizationTicket, 3000, 0, 0);
			// IssuedUtc is a non-nullable DateTime.
			AddElementFieldInfo("ApiAuthorizationCodeEntity", "IssuedUtc", typeof(System.DateTime), false, false, false, false,  (int)ApiAuthorizationCodeFieldIndex.IssuedUtc, 0, 0, 0);
			AddElementFieldInfo("ApiAuthorizationCodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApiAuthorizationCodeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes twelve fields of the client entity. Its primary key ClientId is referenced by
		/// the client-user and access-code-log entities.
		/// </summary>
		private void InitApiClientEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ApiClientFieldIndex), "ApiClientEntity");
			// AccessCodeLifeTime and TokenLifeTime are nullable integers, while
			// CredentialCheckFrequency and RefreshTokenLifetime are non-nullable.
			AddElementFieldInfo("ApiClientEntity", "AccessCodeLifeTime", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ApiClientFieldIndex.AccessCodeLifeTime, 0, 0, 10);
			AddElementFieldInfo("ApiClientEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)ApiClientFieldIndex.Active, 0, 0, 0);
			// AllowedOrigin and RedirectUri each allow up to 350 characters; only RedirectUri may
			// be null.
			AddElementFieldInfo("ApiClientEntity", "AllowedOrigin", typeof(System.String), false, false, false, false,  (int)ApiClientFieldIndex.AllowedOrigin, 350, 0, 0);
			// ClientId is a primary key of up to 150 characters. The foreign keys that point at it
			// in the user and access-code-log entities use the same 150 length.
			AddElementFieldInfo("ApiClientEntity", "ClientId", typeof(System.String), true, false, false, false,  (int)ApiClientFieldIndex.ClientId, 150, 0, 0);
			AddElementFieldInfo("ApiClientEntity", "ClientName", typeof(System.String), false, false, false, false,  (int)ApiClientFieldIndex.ClientName, 150, 0, 0);
			// ClientSecret is a non-nullable string of up to 150 characters; UseClientSecret near
			// the end is a nullable Boolean.
			AddElementFieldInfo("ApiClientEntity", "ClientSecret", typeof(System.String), false, false, false, false,  (int)ApiClientFieldIndex.ClientSecret, 150, 0, 0);
			AddElementFieldInfo("ApiClientEntity", "CredentialCheckFrequency", typeof(System.Int32), false, false, false, false,  (int)ApiClientFieldIndex.CredentialCheckFrequency, 0, 0, 10);
			AddElementFieldInfo("ApiClientEntity", "RedirectUri", typeof(System.String), false, false, false, true,  (int)ApiClientFieldIndex.RedirectUri, 350, 0, 0);
			AddElementFieldInfo("ApiClientEntity", "RefreshTokenLifetime", typeof(System.Int32), false, false, false, false,  (int)ApiClientFieldIndex.RefreshTokenLifetime, 0, 0, 10);
			AddElementFieldInfo("ApiClientEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApiClientFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("ApiClientEntity", "TokenLifeTime", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ApiClientFieldIndex.TokenLifeTime, 0, 0, 10);
			AddElementFieldInfo("ApiClientEntity", "UseClientSecret", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ApiClientFieldIndex.UseClientSecret, 0, 0, 0);
		}
		/// <summary>
		/// Describes twenty-three fields of the client-user entity. Its primary key Id has the same
		/// type and length as the UserId foreign keys in the access-code-log and role entities.
		/// </summary>
		private void InitApiClientUserEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ApiClientUserFieldIndex), "ApiClientUserEntity");
			// AccessFailedCount is a non-nullable Int32.
			AddElementFieldInfo("ApiClientUserEntity", "AccessFailedCount", typeof(System.Int32), false, false, false, false,  (int)ApiClientUserFieldIndex.AccessFailedCount, 0, 0, 10);
			// A length of 2147483647, the largest Int32 value, is also given to PasswordHash and
			// PhoneNumber below.
			AddElementFieldInfo("ApiClientUserEntity", "AcuDeRegistrationMetaData", typeof(System.String), false, false, false, true,  (int)ApiClientUserFieldIndex.AcuDeRegistrationMetaData, 2147483647, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "AcuIsDeRegistered", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ApiClientUserFieldIndex.AcuIsDeRegistered, 0, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "AcuLastLoginDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApiClientUserFieldIndex.AcuLastLoginDate, 0, 0, 0);
			// ClientId is a foreign key that is not nullable, so every user row must carry a
			// client id.
			AddElementFieldInfo("ApiClientUserEntity", "ClientId", typeof(System.String), false, true, false, false,  (int)ApiClientUserFieldIndex.ClientId, 150, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)ApiClientUserFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApiClientUserFieldIndex.CreatedOn, 0, 0, 0);
			// Email and UserName both allow 256 characters; only Email may be null.
			AddElementFieldInfo("ApiClientUserEntity", "Email", typeof(System.String), false, false, false, true,  (int)ApiClientUserFieldIndex.Email, 256, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "EmailConfirmed", typeof(System.Boolean), false, false, false, false,  (int)ApiClientUserFieldIndex.EmailConfirmed, 0, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "EmailIsUserName", typeof(System.Boolean), false, false, false, false,  (int)ApiClientUserFieldIndex.EmailIsUserName, 0, 0, 0);
			// Id is the 12-character primary key.
			AddElementFieldInfo("ApiClientUserEntity", "Id", typeof(System.String), true, false, false, false,  (int)ApiClientUserFieldIndex.Id, 12, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "IsActive", typeof(System.Boolean), false, false, false, false,  (int)ApiClientUserFieldIndex.IsActive, 0, 0, 0);
			// LinkId is a nullable 12-character string paired with the nullable integer
			// LinkIdType, and neither is flagged as a key.
			AddElementFieldInfo("ApiClientUserEntity", "LinkId", typeof(System.String), false, false, false, true,  (int)ApiClientUserFieldIndex.LinkId, 12, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "LinkIdType", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ApiClientUserFieldIndex.LinkIdType, 0, 0, 10);
			// LockoutEnabled is a required Boolean; LockoutEndDateUtc on the next line is a
			// nullable DateTime.
			AddElementFieldInfo("ApiClientUserEntity", "LockoutEnabled", typeof(System.Boolean), false, false, false, false,  (int)ApiClientUserFieldIndex.LockoutEnabled, 0, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "LockoutEndDateUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApiClientUserFieldIndex.LockoutEndDateUtc, 0, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "PasswordHash", typeof(System.String), false, false, false, true,  (int)ApiClientUserFieldIndex.PasswordHash, 2147483647, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "PhoneNumber", typeof(System.String), false, false, false, true,  (int)ApiClientUserFieldIndex.PhoneNumber, 2147483647, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "PhoneNumberConfirmed", typeof(System.Boolean), false, false, false, false,  (int)ApiClientUserFieldIndex.PhoneNumberConfirmed, 0, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApiClientUserFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)ApiClientUserFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApiClientUserFieldIndex.UpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ApiClientUserEntity", "UserName", typeof(System.String), false, false, false, false,  (int)ApiClientUserFieldIndex.UserName, 256, 0, 0);
		}
		/// <summary>
		/// Describes thirteen fields of the access-code-log entity, which links to both a client
		/// and a user through non-nullable foreign keys.
		/// </summary>
		private void InitApiClientUserAccessCodeLogEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ApiClientUserAccessCodeLogFieldIndex), "ApiClientUserAccessCodeLogEntity");
			// ClientId is a non-nullable foreign key with the same 150-character length as the
			// client entity's primary key.
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "ClientId", typeof(System.String), false, true, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.ClientId, 150, 0, 0);
			// Code allows 256 characters and may not be null.
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "Code", typeof(System.String), false, false, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.Code, 256, 0, 0);
			// CodeExpiryUtc is a non-nullable DateTime.
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "CodeExpiryUtc", typeof(System.DateTime), false, false, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.CodeExpiryUtc, 0, 0, 0);
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "CodeTypeDescription", typeof(System.String), false, false, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.CodeTypeDescription, 256, 0, 0);
			// CodeTypeId is a non-nullable Int32, recorded beside the 256-character
			// CodeTypeDescription.
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "CodeTypeId", typeof(System.Int32), false, false, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.CodeTypeId, 0, 0, 10);
			// CodeUsed is a required Boolean, while IsCancelled further down is Nullable<bool>.
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "CodeUsed", typeof(System.Boolean), false, false, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.CodeUsed, 0, 0, 0);
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "Id", typeof(System.String), true, false, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.Id, 12, 0, 0);
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "IsCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ApiClientUserAccessCodeLogFieldIndex.IsCancelled, 0, 0, 0);
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.UpdatedOn, 0, 0, 0);
			// UserId is a non-nullable foreign key of the same length as the client-user entity's
			// Id.
			AddElementFieldInfo("ApiClientUserAccessCodeLogEntity", "UserId", typeof(System.String), false, true, false, false,  (int)ApiClientUserAccessCodeLogFieldIndex.UserId, 12, 0, 0);
		}
		/// <summary>
		/// Describes seven fields of the user-role entity. Like the access-right entity, it has no
		/// Rowguid.
		/// </summary>
		private void InitApiClientUserRoleEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ApiClientUserRoleFieldIndex), "ApiClientUserRoleEntity");
			AddElementFieldInfo("ApiClientUserRoleEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)ApiClientUserRoleFieldIndex.CreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApiClientUserRoleEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApiClientUserRoleFieldIndex.CreatedOn, 0, 0, 0);
			// Id is the primary key.
			AddElementFieldInfo("ApiClientUserRoleEntity", "Id", typeof(System.String), true, false, false, false,  (int)ApiClientUserRoleFieldIndex.Id, 12, 0, 0);
			// RoleId carries no foreign-key flag, unlike UserId below.
			AddElementFieldInfo("ApiClientUserRoleEntity", "RoleId", typeof(System.String), false, false, false, false,  (int)ApiClientUserRoleFieldIndex.RoleId, 12, 0, 0);
			AddElementFieldInfo("ApiClientUserRoleEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)ApiClientUserRoleFieldIndex.UpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApiClientUserRoleEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApiClientUserRoleFieldIndex.UpdatedOn, 0, 0, 0);
			// UserId is a required foreign key matching the client-user entity's 12-character Id.
			AddElementFieldInfo("ApiClientUserRoleEntity", "UserId", typeof(System.String), false, true, false, false,  (int)ApiClientUserRoleFieldIndex.UserId, 12, 0, 0);
		}
		/// <summary>
		/// Describes six fields of the credential-cache entity. Its ClientId and Username are plain
		/// 150-character strings with no key flags.
		/// </summary>
		private void InitApiCredentialCacheEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ApiCredentialCacheFieldIndex), "ApiCredentialCacheEntity");
			// AuthenticatedUtc is a non-nullable DateTime.
			AddElementFieldInfo("ApiCredentialCacheEntity", "AuthenticatedUtc", typeof(System.DateTime), false, false, false, false,  (int)ApiCredentialCacheFieldIndex.AuthenticatedUtc, 0, 0, 0);
			// ClientId has the same 150-character length as the client entity's key, but the
			// foreign-key flag is not set here.
			AddElementFieldInfo("ApiCredentialCacheEntity", "ClientId", typeof(System.String), false, false, false, false,  (int)ApiCredentialCacheFieldIndex.ClientId, 150, 0, 0);
			// CredentialId has both the primary-key and read-only flags set. It is the only
			// read-only field in this file, and the only integer primary key: every other key here
			// is a string.
			AddElementFieldInfo("ApiCredentialCacheEntity", "CredentialId", typeof(System.Int32), true, false, true, false,  (int)ApiCredentialCacheFieldIndex.CredentialId, 0, 0, 10);
			// Password is a non-nullable string of up to 150 characters.
			AddElementFieldInfo("ApiCredentialCacheEntity", "Password", typeof(System.String), false, false, false, false,  (int)ApiCredentialCacheFieldIndex.Password, 150, 0, 0);
			AddElementFieldInfo("ApiCredentialCacheEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApiCredentialCacheFieldIndex.Rowguid, 0, 0, 0);
			// Username allows 150 characters, fewer than the 256 of UserName in the client-user
			// entity.
			AddElementFieldInfo("ApiCredentialCacheEntity", "Username", typeof(System.String), false, false, false, false,  (int)ApiCredentialCacheFieldIndex.Username, 150, 0, 0);
		}
	}
}
