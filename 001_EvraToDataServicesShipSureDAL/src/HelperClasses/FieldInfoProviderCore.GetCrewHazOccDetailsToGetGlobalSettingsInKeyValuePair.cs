/*
 * Registers column metadata with the LLBLGen Pro runtime for seven read-only typed views, so that
 * their rows can be read as typed fields by name or by enum position. Each private Init method
 * first binds a field-index enum to an element name. It then adds one ElementFieldInfo per column
 * under that same name, giving the column name, .NET type, key and read-only flags, enum position,
 * maximum length, scale and precision. The methods take no arguments, return nothing and write
 * only into the storage inherited from FieldInfoProviderBase. Each method uses its own element
 * name, so registrations for one view do not touch another's.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Provides the ElementFieldInfo objects for the typed views in this assembly.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Initialization methods
		/// <summary>Inits ProcSsftpGetCrewHazOccDetailsResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpGetCrewHazOccDetailsResultTypedViewInfos()
		{
			// Binds ProcSsftpGetCrewHazOccDetailsResultFieldIndex to this view's element name so
			// the view's fields can be looked up through the enum. The element name string must
			// match, character for character, the first argument of every AddElementFieldInfo call
			// in this method; a mismatch would file those fields under a different element.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetCrewHazOccDetailsResultFieldIndex), "ProcSsftpGetCrewHazOccDetailsResultTypedView");

			// Arguments in order are element name, field name, .NET type, four flags (primary key,
			// foreign key, read-only, nullable), enum position cast to int, maximum length, scale
			// and precision. In every call in this file only the read-only flag is true. No field
			// is marked as a key, so these views describe data that is read back rather than
			// saved.
			this.AddElementFieldInfo("ProcSsftpGetCrewHazOccDetailsResultTypedView", "ImrId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImrId, 12, 0, 0);
			// Date columns are typed Nullable<DateTime> and pass 0 for length, scale and
			// precision. Throughout this file only string fields carry a length, and only integer
			// fields carry a precision.
			this.AddElementFieldInfo("ProcSsftpGetCrewHazOccDetailsResultTypedView", "ImrReportDate", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImrReportDate, 0, 0, 0);
			// ImrIncidentDate is registered separately from ImrReportDate with the same shape, so
			// the two dates are read as independent fields.
			this.AddElementFieldInfo("ProcSsftpGetCrewHazOccDetailsResultTypedView", "ImrIncidentDate", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImrIncidentDate, 0, 0, 0);
			// ImvIdSeverity holds an id at length 12, while ImvSeverity on the next line holds
			// text at length 60. An id and its description are kept as two fields rather than one.
			this.AddElementFieldInfo("ProcSsftpGetCrewHazOccDetailsResultTypedView", "ImvIdSeverity", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImvIdSeverity, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewHazOccDetailsResultTypedView", "ImvSeverity", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImvSeverity, 60, 0, 0);
			// ImrIncidentDescription has the widest fixed length in this view at 7000. Keep the
			// value in step with the width of the data it describes, so the registered bound
			// matches what the view returns.
			this.AddElementFieldInfo("ProcSsftpGetCrewHazOccDetailsResultTypedView", "ImrIncidentDescription", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImrIncidentDescription, 7000, 0, 0);
			// VesId and VesselName follow the same id-plus-text pattern as the severity columns,
			// at lengths 12 and 60.
			this.AddElementFieldInfo("ProcSsftpGetCrewHazOccDetailsResultTypedView", "VesId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewHazOccDetailsResultTypedView", "VesselName", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewHazOccDetailsResultTypedView", "ImcClassificationId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImcClassificationId, 12, 0, 0);
			// This is the last of ten registrations for this view. Adding a column here takes both
			// a new member in the field-index enum and a matching call, because the position
			// passed comes from the enum.
			this.AddElementFieldInfo("ProcSsftpGetCrewHazOccDetailsResultTypedView", "ClassificationDescription", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ClassificationDescription, 60, 0, 0);
		}
		
		/// <summary>Inits ProcSsftpGetCrewListByFleetIdPagedResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpGetCrewListByFleetIdPagedResultTypedViewInfos()
		{
			// Binds the field-index enum for the crew-list view, the largest in this file with 65
			// field registrations. Every call below uses the same element name string.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex), "ProcSsftpGetCrewListByFleetIdPagedResultTypedView");

			// Each call passes its own enum member as the position. The stored position therefore
			// comes from the enum value, not from where the call sits in this method.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "SvlId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SvlId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "VesId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.VesId, 12, 0, 0);
			// Boolean columns such as SvlSafeManning are Nullable<bool> with length, scale and
			// precision all 0.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "SvlSafeManning", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SvlSafeManning, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "SetId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "VesName", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.VesName, 60, 0, 0);
			// The onboard crew block (id, forename, middle name, surname) is mirrored further down
			// by a reliever block. The middle name is bounded at 100 characters, against 60 for
			// the other name parts.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "OnboardCrewId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "OnboardCrewForename", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewForename, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "OnboardCrewMiddleName", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewMiddleName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "OnboardCrewSurname", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewSurname, 60, 0, 0);
			// IsRelieverNotRequired is one of many Nullable<bool> columns in this view. It is read
			// as a plain flag; nothing in this method relates it to the reliever fields that
			// follow.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsRelieverNotRequired", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRelieverNotRequired, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverSetId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverSetId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverCrewId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverCrewId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverCrewForename", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverCrewForename, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverCrewSurname", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverCrewSurname, 60, 0, 0);
			// OnboardCrewNationality is limited to 6 characters, as is RelieverCrewNationality
			// later. The length is set per column, not by any shared rule for ids or codes.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "OnboardCrewNationality", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewNationality, 6, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverCrewEmploymentType", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverCrewEmploymentType, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "VtyDesc", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.VtyDesc, 60, 0, 0);
			// SetStartDate and SetEndDate are separate Nullable<DateTime> fields. No ordering
			// between them is enforced here.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "SetStartDate", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SetStartDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "SetEndDate", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SetEndDate, 0, 0, 0);
			// Int32 columns carry precision 10, the digit count of Int32.MaxValue (2,147,483,647),
			// with length and scale 0. Worked check: 2,147,483,647 has ten digits, giving 10.
			// CrewRequirementStatus, RecruitmentIdCount, BerthPlannedCount and
			// RelieverSeniorityYear follow the same pattern.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "SetExtension", typeof(Nullable<global::System.Int32>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SetExtension, 0, 0, 10);
			// ExtensionUnit is a 48-character string stored apart from SetExtension. The number
			// and its unit are read as two fields.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "ExtensionUnit", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.ExtensionUnit, 48, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "SetComment", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SetComment, 200, 0, 0);
			// CssShortDesc allows only 2 characters and VssId at the end of this view does too,
			// the narrowest bounds in the file.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "CssShortDesc", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CssShortDesc, 2, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "CssDescription", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CssDescription, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RnkId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RnkShortCode", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RnkShortCode, 15, 0, 0);
			// RnkSequenceNumber is the only Int64 field in this file. Its precision 19 is the
			// digit count of Int64.MaxValue (9,223,372,036,854,775,807), against 10 for the Int32
			// columns.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RnkSequenceNumber", typeof(Nullable<global::System.Int64>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "DepShortcode", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.DepShortcode, 10, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverCrewNationality", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverCrewNationality, 6, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "CcaIsOfficer", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CcaIsOfficer, 0, 0, 0);
			// Three separate Nullable<bool> fields follow for the user, the onboard crew member
			// and the reliever. Each is registered on its own, so a caller reads whichever one
			// applies.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsUserTpa", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsUserTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsOnboardCrewTpa", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsOnboardCrewTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsRelieverTpa", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRelieverTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "CrewContractDetailId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CrewContractDetailId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsOnBoardPermanentContract", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsOnBoardPermanentContract, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsOnboardCrewContractExpired", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsOnboardCrewContractExpired, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "PlanningStatusId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.PlanningStatusId, 12, 0, 0);
			// The field name Loistatus is registered with exactly this spelling and casing. Any
			// lookup of the field by name must use the same string.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "Loistatus", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.Loistatus, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "CrewRequirementId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CrewRequirementId, 12, 0, 0);
			// CrewRequirementStatus is an Int32 code with precision 10. What its values stand for
			// is not recorded in this metadata.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "CrewRequirementStatus", typeof(Nullable<global::System.Int32>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CrewRequirementStatus, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsRecruitmentRequirementCritical", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRecruitmentRequirementCritical, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RecruitmentIdCount", typeof(Nullable<global::System.Int32>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RecruitmentIdCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsPlannedRecordFromEndorsedCandidates", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsPlannedRecordFromEndorsedCandidates, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "BerthPlannedCount", typeof(Nullable<global::System.Int32>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.BerthPlannedCount, 0, 0, 10);
			// RelieverStartDate and RelieverEndDate repeat the date shape of SetStartDate and
			// SetEndDate for the reliever side of the row.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverStartDate", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverStartDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverEndDate", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverEndDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverContractDetailId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverContractDetailId, 12, 0, 0);
			// RelieverWageScaleDesc at 512 and RelieverPayScaleRank at 255 are the widest fixed
			// lengths in this view, above SetComment at 200.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverWageScaleDesc", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverWageScaleDesc, 512, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverPayScaleRank", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverPayScaleRank, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "RelieverSeniorityYear", typeof(Nullable<global::System.Int32>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverSeniorityYear, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsRelieverWageScaleAssigned", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRelieverWageScaleAssigned, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsRelieverCrewContractExpired", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRelieverCrewContractExpired, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsRelieverPermanentContract", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRelieverPermanentContract, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "OnboardCrewEmploymentType", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewEmploymentType, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "AssignmentNotificationId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.AssignmentNotificationId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsForwardPlanning", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsForwardPlanning, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsUserAccessToPlan", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsUserAccessToPlan, 0, 0, 0);
			// IsLocmismatch and IsOnBoardLocmismatch keep this exact casing in their field names,
			// and lookups by name must match it.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsLocmismatch", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsLocmismatch, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsOnBoardLocmismatch", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsOnBoardLocmismatch, 0, 0, 0);
			// PortOn and PortOff are 60-character strings, and SignOffReason on a later line is
			// 40.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "PortOn", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.PortOn, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "PortOff", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.PortOff, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "SignOffReason", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SignOffReason, 40, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "OfficeSafetyAssessmentStatusId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OfficeSafetyAssessmentStatusId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "IsBerthDeleted", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsBerthDeleted, 0, 0, 0);
			// VssId closes the 65 registrations for this view. Like every call here, it relies on
			// the enum bound at the top of this method for the same element name.
			this.AddElementFieldInfo("ProcSsftpGetCrewListByFleetIdPagedResultTypedView", "VssId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.VssId, 2, 0, 0);
		}
		
		/// <summary>Inits ProcSsftpGetCrewListForExportToKronosResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpGetCrewListForExportToKronosResultTypedViewInfos()
		{
			// This view has only one column, but its field-index enum is still bound to the
			// element name before the field is added, as for the wider views.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetCrewListForExportToKronosResultFieldIndex), "ProcSsftpGetCrewListForExportToKronosResultTypedView");

			// Passing int.MaxValue as the length marks CrewListDetails as a string with no fixed
			// bound, unlike the numeric lengths used for most string columns in this file.
			this.AddElementFieldInfo("ProcSsftpGetCrewListForExportToKronosResultTypedView", "CrewListDetails", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewListForExportToKronosResultFieldIndex.CrewListDetails, int.MaxValue, 0, 0);
		}
		
		/// <summary>Inits ProcSsftpGetCrewServiceDetailForExpenseResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpGetCrewServiceDetailForExpenseResultTypedViewInfos()
		{
			// Binds the field-index enum for the expense service view, which gets 13 field
			// registrations.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex), "ProcSsftpGetCrewServiceDetailForExpenseResultTypedView");

			// VesselId here uses a different field name from VesId in the other views. Field names
			// are per view, so the same kind of value can appear under different names.
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "VesselId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.VesselId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "VesselName", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.VesselName, 60, 0, 0);
			// CoyId is limited to 4 characters, shorter than the 12 used by the other id columns
			// in this view.
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "CoyId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "RankId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.RankId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "RankShortCode", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.RankShortCode, 15, 0, 0);
			// RankDescription is 255 characters, wider than RankShortCode at 15.
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "RankDescription", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.RankDescription, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "CrewServiceId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.CrewServiceId, 12, 0, 0);
			// ServiceStartDate and ServiceEndDate are registered with the same shape as the date
			// columns in the other views: a nullable type and all size values at 0.
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "ServiceStartDate", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.ServiceStartDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "ServiceEndDate", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.ServiceEndDate, 0, 0, 0);
			// Pcn is a 20-character string, the same length as CrewPcn in the dispensation view.
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "Pcn", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.Pcn, 20, 0, 0);
			// ServiceType is an Int32 code, so it takes precision 10 and no length.
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "ServiceType", typeof(Nullable<global::System.Int32>), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.ServiceType, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "ContractCurrency", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.ContractCurrency, 3, 0, 0);
			// MovementType is a 100-character string and the last of this view's 13 registrations.
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView", "MovementType", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.MovementType, 100, 0, 0);
		}
		
		/// <summary>Inits ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedViewInfos()
		{
			// Binds the enum for a four-column view: a key string, an Int32 type code, that code's
			// description and an unbounded details string.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex), "ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedView");

			// RecordPrimaryKey is a plain string field at length 12. Its primary-key flag is false
			// like every other field in this file, so the metadata does not treat it as a key.
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedView", "RecordPrimaryKey", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.RecordPrimaryKey, 12, 0, 0);
			// RecordType carries a numeric code with precision 10, and RecordTypeDescription
			// carries its text. Each is read as its own field.
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedView", "RecordType", typeof(Nullable<global::System.Int32>), false, false, true, false,  (int)ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.RecordType, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedView", "RecordTypeDescription", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.RecordTypeDescription, 60, 0, 0);
			// RecordDetails uses int.MaxValue as its length, like the single column of the export
			// view, so it has no fixed bound.
			this.AddElementFieldInfo("ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedView", "RecordDetails", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.RecordDetails, int.MaxValue, 0, 0);
		}
		
		/// <summary>Inits ProcSsftpGetDispensationForApprovalByUserIdResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpGetDispensationForApprovalByUserIdResultTypedViewInfos()
		{
			// Binds the enum for the dispensation approval view, which gets 24 field registrations
			// under this element name.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex), "ProcSsftpGetDispensationForApprovalByUserIdResultTypedView");

			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "DispensationId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "CrewId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.CrewId, 12, 0, 0);
			// CrewFirstName, CrewMiddleName and CrewLastName use lengths 60, 100 and 60, the same
			// shape as the onboard crew names in the crew-list view.
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "CrewFirstName", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.CrewFirstName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "CrewMiddleName", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.CrewMiddleName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "CrewLastName", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.CrewLastName, 60, 0, 0);
			// DispensationType and DispensationStatus are unbounded strings (int.MaxValue), while
			// DispensationStatusId stays at 12. The id and its text are separate fields with
			// different bounds.
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "DispensationType", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationType, int.MaxValue, 0, 0);
			// DocumentDescription is bounded at 80 characters.
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "DocumentDescription", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DocumentDescription, 80, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "DispensationStatusId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationStatusId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "DispensationStatus", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationStatus, int.MaxValue, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "ServiceId", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ServiceId, 12, 0, 0);
			// ServiceStartDate and ServiceEndDate repeat the field names used in the expense view.
			// They are registered again here because field info is keyed by element name as well
			// as field name.
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "ServiceStartDate", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ServiceStartDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "ServiceEndDate", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ServiceEndDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "VesselName", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "RankDescription", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.RankDescription, 255, 0, 0);
			// IsExpired is a Nullable<bool> read with the row. Nothing in this registration
			// derives it from DispensationExpiresOn.
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "IsExpired", typeof(Nullable<global::System.Boolean>), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.IsExpired, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "DispensationExpiresOn", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationExpiresOn, 0, 0, 0);
			// RequestedBy and ApprovedBy are 50-character strings, each paired with a
			// Nullable<DateTime> for when the action happened.
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "RequestedBy", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.RequestedBy, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "RequestedOn", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.RequestedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "ApprovedBy", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ApprovedBy, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "ApprovedDate", typeof(Nullable<global::System.DateTime>), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ApprovedDate, 0, 0, 0);
			// Notes is bounded at 1024 characters, the widest fixed length in this view.
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "Notes", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.Notes, 1024, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "CrewPcn", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.CrewPcn, 20, 0, 0);
			// Nationality here is 50 characters, unlike the 6-character nationality fields in the
			// crew-list view.
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "Nationality", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.Nationality, 50, 0, 0);
			// ApprovedById is 20 characters, unlike the 12 used for the other id columns in this
			// view. It is the last of this view's 24 registrations.
			this.AddElementFieldInfo("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView", "ApprovedById", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.ApprovedById, 20, 0, 0);
		}
		
		/// <summary>Inits ProcSsftpGetGlobalSettingsInKeyValuePairResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpGetGlobalSettingsInKeyValuePairResultTypedViewInfos()
		{
			// Binds the enum for a two-column view whose fields are both unbounded strings.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex), "ProcSsftpGetGlobalSettingsInKeyValuePairResultTypedView");

			// DataKey and DataValue are both registered as System.String with int.MaxValue length.
			// No other type is given, so each value is read as text.
			this.AddElementFieldInfo("ProcSsftpGetGlobalSettingsInKeyValuePairResultTypedView", "DataKey", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex.DataKey, int.MaxValue, 0, 0);
			// This is the last registration in the file. Both calls in this method must use the
			// element name bound at its top for the fields to be found through that view's enum.
			this.AddElementFieldInfo("ProcSsftpGetGlobalSettingsInKeyValuePairResultTypedView", "DataValue", typeof(global::System.String), false, false, true, false,  (int)ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex.DataValue, int.MaxValue, 0, 0);
		}
		#endregion

	}
}
