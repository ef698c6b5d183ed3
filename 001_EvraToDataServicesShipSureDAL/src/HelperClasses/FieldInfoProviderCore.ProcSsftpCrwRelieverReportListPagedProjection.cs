/*
 * Registers column metadata for one read-only, paged report projection in the LLBLGen Pro
 * field-info registry, so that the ORM can map result rows of that projection onto typed fields.
 * The single method first ties a field-index enum to an element name, then adds one field-info
 * record per column under that same name. Each record carries the column name, the .NET type, four
 * flags, the enum position, and a closing triple of maximum length, scale and precision. All the
 * state lives in the FieldInfoProviderBase collections that these calls fill; the method itself
 * keeps nothing and returns nothing.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field info provider class which provides fieldinfo objects for the fields of the entities in the project.<br/><br/></summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Fills the base provider's tables for the typed view named in every call below. The enum
		/// must be registered by name before the fields, because each later field-info call places
		/// its record at the integer position taken from that same enum. The element name string is
		/// repeated verbatim in every call: if one copy differs, that field is filed under a
		/// separate element, and this view has a gap at that enum position.
		/// </summary>
		private void InitProcSsftpCrwRelieverReportListPagedProjectionTypedViewInfos()		{
			// Links the enum type to the element name, so that a field index can later be resolved
			// to the field infos added below under the same name.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex), "ProcSsftpCrwRelieverReportListPagedProjectionTypedView");
			// Every call in this method uses the same flag pattern: false, false, true, false. No
			// column is marked as a key, and all of them share one access and nullability setting.
			// For strings, the first of the three trailing numbers is the maximum length. Here
			// that is 12 characters, and scale and precision stay 0.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "BerthId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.BerthId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "VesselPlanningCell", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselPlanningCell, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankShortCode, 15, 0, 0);
			// Numeric fields invert the trailing triple: length is 0 and the last value is
			// precision. 19 is the digit count of a 64-bit integer (Int64.MaxValue,
			// 9223372036854775807, has 19 digits), so the column holds a bigint-sized value.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RankSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankSequenceNumber, 0, 0, 19);
			// The onboard block from here to OnboardCrewPcn describes the crew member currently
			// serving. Identifier columns such as this one use length 12, and name columns use 60.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardServiceId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardServiceId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardCrewId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardCrewId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardCrewForeName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardCrewForeName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardCrewSurname", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardCrewSurname, 60, 0, 0);
			// Nationality identifiers are capped at 6 characters, half the 12 used by most other
			// identifier columns in this view.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardNationalityId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardNationalityId, 6, 0, 0);
			// Date-time fields carry 0 for length, scale and precision, because none of those
			// limits applies to a DateTime value. The same triple appears on every
			// Nullable<DateTime> field in this method.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardSignOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardSignOn, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardSignOff", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardSignOff, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardPlanningStatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardPlanningStatusId, 12, 0, 0);
			// Int32 fields use precision 10, which is the digit count of Int32.MaxValue
			// (2147483647). This pattern repeats for every Nullable<Int32> column below.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardServiceActiveStatusId", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardServiceActiveStatusId, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardStatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardStatusId, 6, 0, 0);
			// Notes columns allow 256 characters. That is one more than the 255 used for the cell
			// and description columns in this view, so the limits are set per column rather than
			// shared.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardServiceNotes", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardServiceNotes, 256, 0, 0);
			// Both Pcn columns, for the onboard crew and for the reliever, are limited to 20
			// characters.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardCrewPcn", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardCrewPcn, 20, 0, 0);
			// From here on the reliever block mirrors the onboard block, with its own Pcn, crew,
			// service, name and nationality columns. The lengths match their onboard counterparts:
			// 20, 12 and 60.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverPcn", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPcn, 20, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverCrewId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverServiceId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverServiceId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverCrewForeName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewForeName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverCrewSurname", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewSurname, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverNationalityId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverNationalityId, 6, 0, 0);
			// The planning status of the reliever comes with two related fields: the date it was
			// updated (next line) and, further down, who updated it, limited to 50 characters.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverPlanningStatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPlanningStatusId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverPlanningStatusUpdateOnDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPlanningStatusUpdateOnDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverStartDate, 0, 0, 0);
			// The mobilisation cell is stored twice: here as 255-character display text, and
			// further down as RelieverMobilisationCellId with the usual 12-character identifier
			// limit.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverMobilisationCell", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverMobilisationCell, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverLastVesselName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverLastVesselName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverServiceNotes", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverServiceNotes, 256, 0, 0);
			// RelieverContractLength pairs with RelieverContractLengthUnit on the next line. The
			// value is an Int32, and the unit is free text of up to 48 characters.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverContractLength", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverContractLength, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverContractLengthUnit", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverContractLengthUnit, 48, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverEstimatedReadyOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverEstimatedReadyOn, 0, 0, 0);
			// Coordinator and display-name columns, like this one and CrewPoolManagerDisplayName
			// below, are capped at 50 characters.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverCrewCoOrdinator", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewCoOrdinator, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverPlanningSearchType", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPlanningSearchType, 0, 0, 10);
			// Boolean fields also use a 0, 0, 0 triple, because a bool needs neither length nor
			// precision. Every Nullable<Boolean> column in this method follows that pattern.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsRelieverNotRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRelieverNotRequired, 0, 0, 0);
			// The requirement group is an identifier of 12 characters, an Int32 status and a
			// critical flag. These three fields are consecutive in the enum, so their index
			// positions are adjacent.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RequirementId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RequirementId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RequirementStatusId", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RequirementStatusId, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsRequirementCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRequirementCritical, 0, 0, 0);
			// Lineup data is split across the list: the joiner id and a 64-character description
			// here, and the arrival date and port name near VesselId further down.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "LineupIdJoiner", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.LineupIdJoiner, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "LineupDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.LineupDescription, 64, 0, 0);
			// Three experience counts follow, each stored as Int32 with precision 10. They differ
			// only in name and enum position.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RankExperience", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankExperience, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "VesselGenTypeExperience", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselGenTypeExperience, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "EvratoExperience", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.EvratoExperience, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverEndDate, 0, 0, 0);
			// The vessel type code is capped at 6 characters, and its description on the next line
			// at 60. This is the same code-and-text pairing used for ranks below.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "VesselType", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselType, 6, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "VesselTypeDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselTypeDescription, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "LineupArrivalDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.LineupArrivalDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "LineupPortName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.LineupPortName, 60, 0, 0);
			// A length of int.MaxValue marks a string with no practical length limit. It is used
			// here and for Fleets and TriStatus, which suits values that can hold concatenated
			// lists.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "CmpCells", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.CmpCells, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "Fleets", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.Fleets, int.MaxValue, 0, 0);
			// The two Nan flags and the response status, limited to 20 characters, form one group.
			// Together with AssignmentNotificationId they sit in consecutive enum positions.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsNanprocessRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsNanprocessRequired, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsRestrictNan", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRestrictNan, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "NanresponseStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.NanresponseStatus, 20, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "AssignmentNotificationId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.AssignmentNotificationId, 12, 0, 0);
			// Rank fields come in several forms across this view: a 12-character id here, a
			// 255-character description, a 60-character category description, the 15-character
			// RankShortCode and the Int64 RankSequenceNumber near the top.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RankId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RankDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankDescription, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RankCategoryDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankCategoryDesc, 60, 0, 0);
			// IsBerthExpired is a standalone berth flag. IsBerthDeleted, BerthPlannedCount and
			// BerthDuration appear separately further down, so berth data is not grouped in enum
			// order.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsBerthExpired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsBerthExpired, 0, 0, 0);
			// Four Tpa flags follow, two for the onboard crew and two for the reliever. Their
			// names differ only in prefix and suffix, so each must be matched to its own enum
			// member rather than copied from a neighbour.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsOnboardCrewTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsOnboardCrewTpa, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsOnboardCrewTpacrew", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsOnboardCrewTpacrew, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsRelieverTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRelieverTpa, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsRelieverCrewTpacrew", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRelieverCrewTpacrew, 0, 0, 0);
			// HasVesselEditPermission and HasAccessForPlanOnBerth are per-row booleans carried in
			// the projection itself, so each returned row holds its own access answer.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "HasVesselEditPermission", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.HasVesselEditPermission, 0, 0, 0);
			// The wage-scale group is the setting-required flag here, an Int32 setting type, and
			// the payscale item id of 12 characters on the following lines.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IswagescaleSettingRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IswagescaleSettingRequired, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "WageScaleSettingType", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.WageScaleSettingType, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "PayscaleItemId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.PayscaleItemId, 12, 0, 0);
			// CcdId uses the common 12-character identifier limit and stands alone, with no
			// description column beside it.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "CcdId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.CcdId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "HasAccessForPlanOnBerth", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.HasAccessForPlanOnBerth, 0, 0, 0);
			// BerthPlannedCount is an Int32 count, so it registers precision 10 and no length.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "BerthPlannedCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.BerthPlannedCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsFowardPlanningApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsFowardPlanningApplicable, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "CrewPoolManagerDisplayName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.CrewPoolManagerDisplayName, 50, 0, 0);
			// These two reliever identifier columns are 12 characters long and link to the display
			// text held in RelieverMobilisationCell and to the rank fields above.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverMobilisationCellId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverMobilisationCellId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverRankId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverRankId, 12, 0, 0);
			// The berth duration uses the same Int32-value plus 48-character-unit pairing as
			// RelieverContractLength.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "BerthDuration", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.BerthDuration, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "BerthDurationUnit", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.BerthDurationUnit, 48, 0, 0);
			// The four Ntbr columns form a status lookup: a 12-character id, a short code and a
			// description of 50 each, and a color code of 9 characters.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "NtbrstatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.NtbrstatusId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "NtbrsshortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.NtbrsshortCode, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "NtbrstatusDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.NtbrstatusDesc, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "NtbrcolorCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.NtbrcolorCode, 9, 0, 0);
			// Four unrelated row-level flags follow, IsOverLap through IsBerthDeleted, all with
			// the boolean 0, 0, 0 triple.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsOverLap", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsOverLap, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsCrewChangeForOffice", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsCrewChangeForOffice, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsBerthDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsBerthDeleted, 0, 0, 0);
			// The reliever active status is text of up to 12 characters. The start and end dates
			// that follow bound the period the status applies to.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverActiveStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverActiveStatus, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverActiveSetStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverActiveSetStartDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverActiveSetEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverActiveSetEndDate, 0, 0, 0);
			// This is the updater of the reliever planning status, registered far from the status
			// id and update date above; enum order, not topic, fixes where it sits.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverPlanningStatusUpdatedBy", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPlanningStatusUpdatedBy, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "TriStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.TriStatus, int.MaxValue, 0, 0);
			// The only decimal in the view has scale 2 and precision 18, so a value keeps 2
			// decimal places and up to 16 digits before the point. For example,
			// 9999999999999999.99 fits.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "TriCost", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.TriCost, 0, 2, 18);
			// The currency id paired with TriCost is limited to 3 characters, which matches
			// three-letter currency codes.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "TriCostCurId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.TriCostCurId, 3, 0, 0);
			// The applicability flags for reliever planning and reliever wages sit next to each
			// other in the enum, at adjacent index positions.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsRelieverPlanningApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRelieverPlanningApplicable, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "IsRelieverWagesApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRelieverWagesApplicable, 0, 0, 0);
			// Availability data for the reliever follows: two dates, a contract length with its
			// unit, an estimate flag and a notification id.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverAvailableFrom", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverAvailableFrom, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverPreferredOnboard", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPreferredOnboard, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverLengthOfContract", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverLengthOfContract, 0, 0, 10);
			// This unit column allows only 1 character, while RelieverContractLengthUnit and
			// BerthDurationUnit allow 48. The two contract-length pairs should not be treated as
			// interchangeable when values are read or compared.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverLengthofContractUnit", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverLengthofContractUnit, 1, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverCanIsEstimated", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCanIsEstimated, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverCrewAvailabilityNotificationId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewAvailabilityNotificationId, 12, 0, 0);
			// The employment type is recorded for both sides, onboard crew and reliever, each as a
			// 12-character identifier.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "OnboardCrewEmploymentType", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardCrewEmploymentType, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RelieverCrewEmploymentType", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewEmploymentType, 12, 0, 0);
			// VssId allows only 2 characters, the shortest identifier limit among this view's
			// columns.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "VssId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VssId, 2, 0, 0);
			// This is the last registration. A new column must be added both here and to the
			// field-index enum, with the enum member in a matching position, so that the cast
			// index and the registered record stay in step.
			base.AddElementFieldInfo("ProcSsftpCrwRelieverReportListPagedProjectionTypedView", "RankCategoryId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankCategoryId, 12, 0, 0);
		}
	}
}
