/*
 * Records column metadata for eight stored-procedure result shapes, each exposed as a typed view,
 * using FieldInfoProviderBase from SD.LLBLGen.Pro.ORMSupportClasses. Each private Init method does
 * two things in order. First it ties one field-index enum to an element name string. Then it adds
 * one field description per column. Each description passes that same string, the column name, its
 * .NET type, four boolean flags, the enum member cast to int, and three size numbers. The methods
 * never read each other's results; all they share is the base class they feed through these calls.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>Class which informs it's consumers with metadata about EntityFields and TypedView fields contained within the ShipSureDb database.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary> Will init the TypedView ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView FieldIndex enum and mapping dictionary for both directions.</summary>
		private void InitProcSsftpCrwgetPlanningSummaryForVesselResultTypedViewInfos () 
		{
			// Links the ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex enum to the
			// element name "ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView". Every field
			// call below repeats that exact string, which appears thirty-two times in this method.
			// Renaming the element therefore means changing all of them together, or the fields
			// land under a different element than the enum.
			AddFieldIndexEnumForElementName (typeof (ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex), "ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView");
			// Following LLBLGen's argument order, the values after the type are the primary-key,
			// foreign-key, read-only and nullable flags. Then come the field index, maximum
			// length, scale and precision. VesselId is read-only, not a key, and a string with
			// length 12 and no scale or precision.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.VesselId, 12, 0, 0);
			// VesselName keeps the same flag pattern as VesselId. Only its maximum length changes,
			// from 12 to 60. Strings in this method carry their size in the length slot and leave
			// scale and precision at 0.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "VesselType", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.VesselType, 60, 0, 0);
			// ClientName allows 510, the longest string length in this view. The other strings
			// here are capped at 12 or 60.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "ClientName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.ClientName, 510, 0, 0);
			// This is the first Int32 column. For numbers the size moves out of the length slot:
			// length 0, scale 0 and precision 10. Ten matches the digit count of the largest
			// 32-bit value, 2,147,483,647. Every integer field in this file uses the same 0, 0, 10
			// triple.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "Nancount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.Nancount, 0, 0, 10);
			// CustomerApprovalCount has the same plain Int32 type and 0, 0, 10 sizing as Nancount.
			// Only the name string and the enum member differ, and those two must name the same
			// column.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "CustomerApprovalCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CustomerApprovalCount, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "UnplannedBerthCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.UnplannedBerthCount, 0, 0, 10);
			// CcCount is used exactly as spelled. The string argument and the enum member CcCount
			// must stay identical if either is renamed.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "CcCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CcCount, 0, 0, 10);
			// Critical counts follow the ordinary counts with the same signature. Each call still
			// supplies its own enum member, so the order of these lines does not set the field
			// index.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "NancriticalCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.NancriticalCount, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "CustomerApprovalCriticalCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CustomerApprovalCriticalCount, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "UnplannedBerthCriticalCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.UnplannedBerthCriticalCount, 0, 0, 10);
			// UnplannedBerthWarningCount and UnplannedBerthRecentCount sit beside
			// UnplannedBerthCriticalCount. All three are plain Int32 with precision 10, so their
			// metadata differs only by name and index.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "UnplannedBerthWarningCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.UnplannedBerthWarningCount, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "UnplannedBerthRecentCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.UnplannedBerthRecentCount, 0, 0, 10);
			// The crew counts from here to CriticalEscalated keep the Int32 and 0, 0, 10 pattern.
			// A column added to the procedure result would need a new enum member and a new call
			// in the same form.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "CrewRequirementCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CrewRequirementCount, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "CrewForMobilisation", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CrewForMobilisation, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "CrewReleased", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CrewReleased, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "CrewEscalated", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CrewEscalated, 0, 0, 10);
			// CriticalOverdue, WarningOverdue and RecentOverdue are registered one after another.
			// Each takes its position from the int value of its own enum member, not from where
			// the line falls in this method.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "CriticalOverdue", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CriticalOverdue, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "WarningOverdue", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.WarningOverdue, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "RecentOverdue", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.RecentOverdue, 0, 0, 10);
			// OnboardCrew is declared as non-nullable System.Int32, like the other counts in this
			// view. It differs from the Nullable<Int32> counts registered for the recruitment and
			// scheduled-contact views further down.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "OnboardCrew", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.OnboardCrew, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "CriticalRequirement", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CriticalRequirement, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "CriticalEscalated", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CriticalEscalated, 0, 0, 10);
			// Two string columns break the run of integers. OptimiserRequestId uses length 12, the
			// same width given to the identifier-like strings such as VesselId.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "OptimiserRequestId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.OptimiserRequestId, 12, 0, 0);
			// The name OptimsedVessel is matched literally against the enum member of the same
			// spelling. Correcting the string alone would leave it out of step with the enum and
			// with the column it describes.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "OptimsedVessel", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.OptimsedVessel, 12, 0, 0);
			// TotalSlots, TotalBerths and TotalRequirementberth return to Int32 with precision 10.
			// Their names keep their original casing, including the lowercase "berth".
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "TotalSlots", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.TotalSlots, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "TotalBerths", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.TotalBerths, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "TotalRequirementberth", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.TotalRequirementberth, 0, 0, 10);
			// PendingApproval follows the totals with the same numeric metadata. Its enum member
			// gives the index the base class stores for it.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "PendingApproval", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.PendingApproval, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "DisputedCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.DisputedCount, 0, 0, 10);
			// ContractExtendedCount is the last of the thirty-one fields in the planning summary
			// view. A new field would need its own enum member and a matching call, carrying the
			// same element name string.
			AddElementFieldInfo ("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView", "ContractExtendedCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.ContractExtendedCount, 0, 0, 10);
		}

		/// <summary> Will init the TypedView ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedView FieldIndex enum and mapping dictionary for both directions.</summary>
		private void InitProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedViewInfos () 
		{
			// Registers the recruitment request header summary enum under its element name. The
			// four fields below must use this identical string.
			AddFieldIndexEnumForElementName (typeof (ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex), "ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedView");
			// DraftCount is typed Nullable<Int32>, unlike the plain Int32 counts of the planning
			// summary. The flag arguments and the 0, 0, 10 sizing are unchanged; only the CLR type
			// carries the nullability here.
			AddElementFieldInfo ("ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedView", "DraftCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex.DraftCount, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedView", "SendToRecruitmentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex.SendToRecruitmentCount, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedView", "InProgressCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex.InProgressCount, 0, 0, 10);
			// EndorsedCount closes this four-field view. All four counts share type, flags and
			// sizing, and differ only in name and enum member.
			AddElementFieldInfo ("ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedView", "EndorsedCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex.EndorsedCount, 0, 0, 10);
		}

		/// <summary> Will init the TypedView ProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedView FieldIndex enum and mapping dictionary for both directions.</summary>
		private void InitProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedViewInfos () 
		{
			// Maps the recruitment status count enum to its element name before the status fields
			// are added, in the same order as every other Init method here.
			AddFieldIndexEnumForElementName (typeof (ProcSsftpCrwgetRecruitmentStatusCountByIdResultFieldIndex), "ProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedView");
			// StatusId is a Nullable<Int32> with precision 10, so the status identifier in this
			// result is numeric rather than a 12-character string.
			AddElementFieldInfo ("ProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedView", "StatusId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetRecruitmentStatusCountByIdResultFieldIndex.StatusId, 0, 0, 10);
			// StatusDescription is capped at 48 characters. That is the same width used for
			// ReqStatusDescription and SourceDesc later in this file.
			AddElementFieldInfo ("ProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRecruitmentStatusCountByIdResultFieldIndex.StatusDescription, 48, 0, 0);
			// StatusCount pairs with StatusId. Each row of this view carries an identifier, its
			// description and a nullable integer count.
			AddElementFieldInfo ("ProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedView", "StatusCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetRecruitmentStatusCountByIdResultFieldIndex.StatusCount, 0, 0, 10);
		}

		/// <summary> Will init the TypedView ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView FieldIndex enum and mapping dictionary for both directions.</summary>
		private void InitProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedViewInfos () 
		{
			// Registers the requirement berth enum for its element name. The sixteen field calls
			// that follow must all repeat that string exactly.
			AddFieldIndexEnumForElementName (typeof (ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex), "ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView");
			// ReqId, SvlId, VesId and RnkId are strings of length 12. The same width is used for
			// identifier-like columns such as CrewId and CckId elsewhere in this file.
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "ReqId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqId, 12, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "SvlId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.SvlId, 12, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.VesId, 12, 0, 0);
			// VesName allows 60 characters, matching VesselName in the planning summary and
			// service tracking views.
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.VesName, 60, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "RnkId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.RnkId, 12, 0, 0);
			// RnkDescription allows 255, and RnkShortCode, on the next line, allows 15. The same
			// pair of widths appears for the rank fields in the service tracking view.
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.RnkDescription, 255, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "RnkShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.RnkShortCode, 15, 0, 0);
			// ReqStatus is a Nullable<Int32> with precision 10. ReqStatusDescription, next, is a
			// string of length 48 that goes with it.
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "ReqStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqStatus, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "ReqStatusDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqStatusDescription, 48, 0, 0);
			// ReqContractLengthValue is a nullable integer. ReqContractLengthUnit, next, is a
			// separate string of at most 5 characters, so the length is stored as a number plus a
			// unit rather than one value.
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "ReqContractLengthValue", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqContractLengthValue, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "ReqContractLengthUnit", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqContractLengthUnit, 5, 0, 0);
			// Nullable DateTime fields pass 0 for length, scale and precision. None of the three
			// size numbers applies to a date.
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "ReqDateReceived", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqDateReceived, 0, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "AssignedRecruiterName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.AssignedRecruiterName, 50, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "JoiningDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.JoiningDate, 0, 0, 0);
			// ReqCriticalRequirement is a Nullable<Boolean>. Like the dates, it passes 0 for all
			// three size numbers.
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "ReqCriticalRequirement", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqCriticalRequirement, 0, 0, 0);
			// The length 2147483647 equals Int32.MaxValue, so no practical cap is recorded for
			// Nationalities. This is the only field in the file sized this way.
			AddElementFieldInfo ("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView", "Nationalities", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.Nationalities, 2147483647, 0, 0);
		}
		
		/// <summary> Will init the TypedView ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView FieldIndex enum and mapping dictionary for both directions.</summary>
		private void InitProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedViewInfos () 
		{
			// Registers the scheduled contacts summary enum for its element name. The four count
			// fields below depend on that registration having the same string.
			AddFieldIndexEnumForElementName (typeof (ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex), "ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView");
			// The four scheduled contact counts (today, week, overdue and all) are each
			// Nullable<Int32> with precision 10. Each takes its index from its own enum member.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView", "TodayScheduledContactsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex.TodayScheduledContactsCount, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView", "WeekScheduledContactsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex.WeekScheduledContactsCount, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView", "OverDueScheduledContactsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex.OverDueScheduledContactsCount, 0, 0, 10);
			// AllScheduledContactsCount is the final field of this summary view. The detail view
			// registered next has its own separate enum and element name.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView", "AllScheduledContactsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex.AllScheduledContactsCount, 0, 0, 10);
		}

		/// <summary> Will init the TypedView ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView FieldIndex enum and mapping dictionary for both directions.</summary>
		private void InitProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedViewInfos ()
		{
			// Registers the scheduled contacts detail enum under its element name. The twenty
			// field calls below repeat that string.
			AddFieldIndexEnumForElementName (typeof (ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex), "ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView");
			// CckId and CrewId are strings of length 12, the first two fields of the detail view.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "CckId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.CckId, 12, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.CrewId, 12, 0, 0);
			// LastName and FirstName allow 60 characters each, while MiddleName allows 100. The
			// widths are set per column, not shared across the name fields.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "LastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.LastName, 60, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "FirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.FirstName, 60, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "MiddleName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.MiddleName, 100, 0, 0);
			// RankDescription is 100 here but RnkDescription is 255 in the other views. Each view
			// carries its own width for similar-looking columns, so the numbers should not be
			// copied from one view to another.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "RankDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.RankDescription, 100, 0, 0);
			// CellManager allows 255. CrewStatus, next, allows 100.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "CellManager", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.CellManager, 255, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "CrewStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.CrewStatus, 100, 0, 0);
			// PlanningCell and MobilisationCell are both length 50.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "PlanningCell", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.PlanningCell, 50, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "MobilisationCell", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.MobilisationCell, 50, 0, 0);
			// ScheduledDate and LastContactDate are nullable DateTime fields, with all three size
			// numbers at 0.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "ScheduledDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.ScheduledDate, 0, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "LastContactDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.LastContactDate, 0, 0, 0);
			// SfcofficeId uses the 12-character identifier width, and SfcofficeName, next, allows
			// 255.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "SfcofficeId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.SfcofficeId, 12, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "SfcofficeName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.SfcofficeName, 255, 0, 0);
			// ContactNotes allows 500. That is close to, but not the same as, the 512 given to
			// Notes in the service tracking view.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "ContactNotes", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.ContactNotes, 500, 0, 0);
			// ScheduleCreatedDate is a nullable DateTime. ScheduleContactCreatedBy and
			// ContactReason, on the next lines, are strings of length 50.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "ScheduleCreatedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.ScheduleCreatedDate, 0, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "ScheduleContactCreatedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.ScheduleContactCreatedBy, 50, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "ContactReason", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.ContactReason, 50, 0, 0);
			// RankShortCode uses 15, the same width as RnkShortCode in the requirement berth and
			// service tracking views.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.RankShortCode, 15, 0, 0);
			// IsCrewLock is a Nullable<Boolean> with zero sizing and the last field of the detail
			// view.
			AddElementFieldInfo ("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.IsCrewLock, 0, 0, 0);
		}

		/// <summary> Will init the TypedView ProcSsftpCrwgetServiceTrackingDetailsResultTypedView FieldIndex enum and mapping dictionary for both directions.</summary>
		private void InitProcSsftpCrwgetServiceTrackingDetailsResultTypedViewInfos ()
		{
			// Registers the service tracking details enum under its element name. The twenty-seven
			// field calls below all reuse it.
			AddFieldIndexEnumForElementName (typeof (ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex), "ProcSsftpCrwgetServiceTrackingDetailsResultTypedView");
			// CrewServicetrackingId, Setid and CrewId are strings of length 12, and their names
			// are used exactly as written.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "CrewServicetrackingId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewServicetrackingId, 12, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "Setid", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.Setid, 12, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewId, 12, 0, 0);
			// OldStartDate, OldEndDate, NewStartDate and NewEndDate are four nullable DateTime
			// fields, all with zero sizing.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "OldStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.OldStartDate, 0, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "OldEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.OldEndDate, 0, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "NewStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.NewStartDate, 0, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "NewEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.NewEndDate, 0, 0, 0);
			// DeltaStartDates and DeltaEndDates are Nullable<Int32> with precision 10, so these
			// deltas are stored as whole numbers rather than dates.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "DeltaStartDates", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.DeltaStartDates, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "DeltaEndDates", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.DeltaEndDates, 0, 0, 10);
			// ImpactedCellDesc allows 255, and SourceDesc, on the next line, allows 48.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "ImpactedCellDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.ImpactedCellDesc, 255, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "SourceDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.SourceDesc, 48, 0, 0);
			// AcknowledgeOn is a nullable DateTime, and AcknowledgeByName, next, is a 50-character
			// string.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "AcknowledgeOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.AcknowledgeOn, 0, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "AcknowledgeByName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.AcknowledgeByName, 50, 0, 0);
			// Notes allows 512, the largest fixed string width in this view.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "Notes", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.Notes, 512, 0, 0);
			// SequenceNumber is a nullable integer, and ConfirmationExpired, next, is a nullable
			// DateTime rather than a flag.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "SequenceNumber", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.SequenceNumber, 0, 0, 10);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "ConfirmationExpired", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.ConfirmationExpired, 0, 0, 0);
			// Pcn is a string of length 20, a width used by no other field in this file.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "Pcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.Pcn, 20, 0, 0);
			// The crew name fields use 60, matching the name widths in the other views, while
			// VesselName also keeps 60.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "CrewFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewFirstName, 60, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "CrewLastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewLastName, 60, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.VesselName, 60, 0, 0);
			// RnkShortCode and RnkDescription use 15 and 255, matching the requirement berth view.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "RnkShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.RnkShortCode, 15, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.RnkDescription, 255, 0, 0);
			// PlanningCellDesc and CmpCellDesc are both length 255.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "PlanningCellDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.PlanningCellDesc, 255, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "CmpCellDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CmpCellDesc, 255, 0, 0);
			// CrewUpdatedBy allows 50, and CrewUpdatedOn, next, is a nullable DateTime.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "CrewUpdatedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewUpdatedBy, 50, 0, 0);
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "CrewUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewUpdatedOn, 0, 0, 0);
			// RankCategoryDesc allows 60 and closes the service tracking view.
			AddElementFieldInfo ("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView", "RankCategoryDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.RankCategoryDesc, 60, 0, 0);
		}

		/// <summary> Will init the TypedView ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedView FieldIndex enum and mapping dictionary for both directions.</summary>
		private void InitProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedViewInfos ()
		{
			// This element name is spelled with "CrwGet", with a capital G. That differs from the
			// "Crwget" spelling in the other seven views, and the string is matched exactly as
			// written.
			AddFieldIndexEnumForElementName (typeof (ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex), "ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedView");
			// Id and VesId are the only two fields of this view, both 12-character strings.
			AddElementFieldInfo ("ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedView", "Id", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex.Id, 12, 0, 0);
			// VesId is the last registration in this file. Its index comes from the enum member,
			// not from its position at the end.
			AddElementFieldInfo ("ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex.VesId, 12, 0, 0);
		}

	}
}
