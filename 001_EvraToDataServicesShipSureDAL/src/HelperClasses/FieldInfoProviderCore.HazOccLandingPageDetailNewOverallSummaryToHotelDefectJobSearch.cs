///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;
	
	
	/// <summary>Holds the field information for all the typed views and elements in this assembly</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region InitClasses
	
		/// <summary>Inits HazOccLandingPageDetailNewOverallSummaryProjectionTypedViewInfos</summary>
		private void InitHazOccLandingPageDetailNewOverallSummaryProjectionTypedViewInfos()
		{
			// Registers the overall summary projection's field-index enum under the element name
			// string used by every call below. Each AddElementFieldInfo call that follows repeats
			// that exact string, so a differently spelled name on any line would file that field
			// under a separate element and leave it out of this one.
			base.AddFieldIndexEnumForElementName(typeof(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex), "HazOccLandingPageDetailNewOverallSummaryProjectionTypedView");
			// The trailing three numbers are max length, scale and precision. For a
			// Nullable<Decimal> with scale 2 and precision 11, nine digits can sit before the
			// point, so the largest magnitude is 999999999.99. The slot comes from the enum
			// member, not from where the call sits in this method.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "Ltifcount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.Ltifcount, 0, 2, 11);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "Trcfcount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.Trcfcount, 0, 2, 11);
			// Scale 4 with precision 11 leaves seven integer digits, so values up to 9999999.9999
			// fit. This is tighter than the scale-2 fields above, which allow nine integer digits,
			// so the two decimal layouts cannot be swapped without changing the range.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "MexpHrs", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.MexpHrs, 0, 4, 11);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "IncidentRate", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.IncidentRate, 0, 4, 11);
			// The value is registered with scale 2 rather than the scale 4 used for IncidentRate
			// just above. That means it carries two fractional digits, for example 12.34, and
			// anything finer is outside the declared layout.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "TotalIr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TotalIr, 0, 2, 11);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "FatalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.FatalCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "MtcCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.MtcCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "RwcCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.RwcCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "LwcCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.LwcCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "FacCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.FacCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "LtiCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.LtiCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "TrcCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TrcCount, 0, 0, 10);
			// The value arrives as a separate registered column with its own enum slot. Nothing in
			// this method sums or relates it to the individual counts above.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "TotalAccidents", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TotalAccidents, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "VerySeriousIncidentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.VerySeriousIncidentCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "SeriousIncidentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.SeriousIncidentCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "ModerateIncidentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ModerateIncidentCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "MinorIncidentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.MinorIncidentCount, 0, 0, 10);
			// Like TotalAccidents, the value is its own column here. This method does not derive
			// it from the four incident-count fields registered on the lines above.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "TotalIncidents", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TotalIncidents, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "NearMissCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.NearMissCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "UnsafeActCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.UnsafeActCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "UnsafeConditionCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.UnsafeConditionCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "SafeActConditionCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.SafeActConditionCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "ThirdPartyFatalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ThirdPartyFatalCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "ThirdPartyFacCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ThirdPartyFacCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "ThirdPartyLwcCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ThirdPartyLwcCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "ThirdPartyMtcCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ThirdPartyMtcCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "ThirdPartyRwcCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ThirdPartyRwcCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "PassengerFatalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerFatalCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "PassengerFacCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerFacCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "PassengerMtcCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerMtcCount, 0, 0, 10);
			// Although its name ends in Count, this field is registered as Nullable<Decimal> with
			// scale 2 and precision 11, unlike the Int32 passenger counts above it. Consumers
			// therefore receive a decimal such as 3.25, not an integer.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "PassengerTrfcCount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerTrfcCount, 0, 2, 11);
			// The type and layout match PassengerTrfcCount: Nullable<Decimal> with scale 2 and
			// precision 11, giving at most nine integer digits.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "PassengerLtifCount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerLtifCount, 0, 2, 11);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "PassengerMexpHrs", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerMexpHrs, 0, 4, 11);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "NearMissRate", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.NearMissRate, 0, 4, 11);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "SafeActRate", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.SafeActRate, 0, 4, 11);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "UnsafeActRate", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.UnsafeActRate, 0, 4, 11);
			// The layout returns to Int32, precision 10, for the two accident totals that follow
			// the rate fields.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "TotalThirdPartyAccident", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TotalThirdPartyAccident, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "TotalPassengerAccident", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TotalPassengerAccident, 0, 0, 10);
			// The two vessel-count fields at the end of this view are Int32, like the other
			// counts. Together they bring the overall summary to forty registered fields.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "InManagementVesselCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.InManagementVesselCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView", "LeftManagementVesselCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.LeftManagementVesselCount, 0, 0, 10);
		}
		
		/// <summary>Inits HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedViewInfos</summary>
		private void InitHazOccLandingPageDetailNewPassengerAccidentsProjectionTypedViewInfos()
		{
			// The passenger accidents projection gets its own enum and element name. Its six
			// fields mirror the third-party view below field for field, but the two registrations
			// are independent, so editing one leaves the other unchanged.
			base.AddFieldIndexEnumForElementName(typeof(HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex), "HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView");
			// For strings the first trailing number is the max length, here 12 characters, while
			// scale and precision stay 0. Values longer than 12 characters fall outside the
			// declared width.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.VesId, 12, 0, 0);
			// The max length of 5 is the narrowest string in this view, so a short code of six
			// characters would exceed the registered width.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView", "ClassificationShortCode", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.ClassificationShortCode, 5, 0, 0);
			// The count uses the standard Int32 layout (0, 0, 10), and SortOrder on the next line
			// does the same. Both are nullable, so a row may carry null in either column.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.TotalCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.SortOrder, 0, 0, 10);
			// This identifier shares the 12-character width used for VesId in this view.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView", "ImcId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.ImcId, 12, 0, 0);
			// At 100 characters this is the widest field in the view, against 5 characters for the
			// short code two slots earlier in the enum.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView", "Classification", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.Classification, 100, 0, 0);
		}
		
		/// <summary>Inits HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedViewInfos</summary>
		private void InitHazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedViewInfos()
		{
			// The third-party accidents projection is registered under its own element name and
			// enum type. Its six fields have the same names, types and widths as the passenger
			// view above.
			base.AddFieldIndexEnumForElementName(typeof(HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex), "HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView");
			// The width of 12 matches VesId in the passenger view. Any change to that column's
			// size would need to be made in both methods to keep the views consistent.
			base.AddElementFieldInfo("HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView", "ClassificationShortCode", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.ClassificationShortCode, 5, 0, 0);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.TotalCount, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.SortOrder, 0, 0, 10);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView", "ImcId", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.ImcId, 12, 0, 0);
			base.AddElementFieldInfo("HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView", "Classification", typeof(System.String), false, false, true, false,  (int)HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.Classification, 100, 0, 0);
		}
		
		/// <summary>Inits IncManReportSummaryListTypedViewInfos</summary>
		private void InitIncManReportSummaryListTypedViewInfos()
		{
			// The report summary list registers nine fields under its own element name: seven
			// strings and two DateTime values.
			base.AddFieldIndexEnumForElementName(typeof(IncManReportSummaryListFieldIndex), "IncManReportSummaryListTypedView");
			// Each of the id-style strings in this view is 12 characters, except VesName on the
			// next line, which allows 60.
			base.AddElementFieldInfo("IncManReportSummaryListTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)IncManReportSummaryListFieldIndex.VesId, 12, 0, 0);
			// The name field is 60 characters wide, five times the 12-character id fields around
			// it.
			base.AddElementFieldInfo("IncManReportSummaryListTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)IncManReportSummaryListFieldIndex.VesName, 60, 0, 0);
			base.AddElementFieldInfo("IncManReportSummaryListTypedView", "ImrId", typeof(System.String), false, false, true, false,  (int)IncManReportSummaryListFieldIndex.ImrId, 12, 0, 0);
			base.AddElementFieldInfo("IncManReportSummaryListTypedView", "ImdId", typeof(System.String), false, false, true, false,  (int)IncManReportSummaryListFieldIndex.ImdId, 12, 0, 0);
			base.AddElementFieldInfo("IncManReportSummaryListTypedView", "ImcId", typeof(System.String), false, false, true, false,  (int)IncManReportSummaryListFieldIndex.ImcId, 12, 0, 0);
			base.AddElementFieldInfo("IncManReportSummaryListTypedView", "ImsId", typeof(System.String), false, false, true, false,  (int)IncManReportSummaryListFieldIndex.ImsId, 12, 0, 0);
			base.AddElementFieldInfo("IncManReportSummaryListTypedView", "ImvId", typeof(System.String), false, false, true, false,  (int)IncManReportSummaryListFieldIndex.ImvId, 12, 0, 0);
			// Unlike the nullable DateTime fields in later views, this is registered as plain
			// System.DateTime. The registered type therefore cannot hold null. For DateTime the
			// trailing three numbers are all 0 because length, scale and precision do not apply.
			base.AddElementFieldInfo("IncManReportSummaryListTypedView", "ImrIncDate", typeof(System.DateTime), false, false, true, false,  (int)IncManReportSummaryListFieldIndex.ImrIncDate, 0, 0, 0);
			// The report date uses the same non-nullable DateTime registration as the incident
			// date above.
			base.AddElementFieldInfo("IncManReportSummaryListTypedView", "ImrRepDate", typeof(System.DateTime), false, false, true, false,  (int)IncManReportSummaryListFieldIndex.ImrRepDate, 0, 0, 0);
		}
		
		/// <summary>Inits ProcSsftpGetHazOccTypeListResultTypedViewInfos</summary>
		private void InitProcSsftpGetHazOccTypeListResultTypedViewInfos()
		{
			// This typed view is for a stored-procedure result rather than a projection, but it is
			// registered the same way: the enum is paired with the element name first, then four
			// fields are added.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetHazOccTypeListResultFieldIndex), "ProcSsftpGetHazOccTypeListResultTypedView");
			// Identifier and ParentId below both use 12 characters, so a parent value has the same
			// width as the identifier it refers to.
			base.AddElementFieldInfo("ProcSsftpGetHazOccTypeListResultTypedView", "Identifier", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetHazOccTypeListResultFieldIndex.Identifier, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetHazOccTypeListResultTypedView", "ParentId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetHazOccTypeListResultFieldIndex.ParentId, 12, 0, 0);
			// The name column allows 60 characters.
			base.AddElementFieldInfo("ProcSsftpGetHazOccTypeListResultTypedView", "ClassOrReportName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetHazOccTypeListResultFieldIndex.ClassOrReportName, 60, 0, 0);
			// Nullable<Boolean> gives three states: true, false and null. Code reading this field
			// has to decide how null is treated, because it is neither true nor false.
			base.AddElementFieldInfo("ProcSsftpGetHazOccTypeListResultTypedView", "IsClassification", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetHazOccTypeListResultFieldIndex.IsClassification, 0, 0, 0);
		}
		
		/// <summary>Inits VesselMillionExpHrsProjectionTypedViewInfos</summary>
		private void InitVesselMillionExpHrsProjectionTypedViewInfos()
		{
			// The hours projection registers five fields: two decimal hour values followed by
			// three Int32 values.
			base.AddFieldIndexEnumForElementName(typeof(VesselMillionExpHrsProjectionFieldIndex), "VesselMillionExpHrsProjectionTypedView");
			// The crew and passenger hour fields use scale 4 and precision 11, the same layout as
			// MexpHrs in the overall summary. Values range up to 9999999.9999.
			base.AddElementFieldInfo("VesselMillionExpHrsProjectionTypedView", "MexpHrsCrw", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselMillionExpHrsProjectionFieldIndex.MexpHrsCrw, 0, 4, 11);
			base.AddElementFieldInfo("VesselMillionExpHrsProjectionTypedView", "MexpHrsPax", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)VesselMillionExpHrsProjectionFieldIndex.MexpHrsPax, 0, 4, 11);
			// The averages are registered as Int32, precision 10, so they carry no fractional part
			// even though they are averages. A value such as 12.5 has no place in this layout.
			base.AddElementFieldInfo("VesselMillionExpHrsProjectionTypedView", "AvgPax", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)VesselMillionExpHrsProjectionFieldIndex.AvgPax, 0, 0, 10);
			base.AddElementFieldInfo("VesselMillionExpHrsProjectionTypedView", "AvgCrew", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)VesselMillionExpHrsProjectionFieldIndex.AvgCrew, 0, 0, 10);
			// The day total uses the same nullable Int32 layout as the two averages above it.
			base.AddElementFieldInfo("VesselMillionExpHrsProjectionTypedView", "TotalDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)VesselMillionExpHrsProjectionFieldIndex.TotalDays, 0, 0, 10);
		}
		
		/// <summary>Inits DownloadHdmComponentDefectTypeListProjectionTypedViewInfos</summary>
		private void InitDownloadHdmComponentDefectTypeListProjectionTypedViewInfos()
		{
			// The component defect type list registers three 12-character id strings and one
			// record total.
			base.AddFieldIndexEnumForElementName(typeof(DownloadHdmComponentDefectTypeListProjectionFieldIndex), "DownloadHdmComponentDefectTypeListProjectionTypedView");
			// HctId, ComponentId and DefectTypeId all use the same 12-character width.
			base.AddElementFieldInfo("DownloadHdmComponentDefectTypeListProjectionTypedView", "HctId", typeof(System.String), false, false, true, false,  (int)DownloadHdmComponentDefectTypeListProjectionFieldIndex.HctId, 12, 0, 0);
			base.AddElementFieldInfo("DownloadHdmComponentDefectTypeListProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)DownloadHdmComponentDefectTypeListProjectionFieldIndex.ComponentId, 12, 0, 0);
			base.AddElementFieldInfo("DownloadHdmComponentDefectTypeListProjectionTypedView", "DefectTypeId", typeof(System.String), false, false, true, false,  (int)DownloadHdmComponentDefectTypeListProjectionFieldIndex.DefectTypeId, 12, 0, 0);
			// TotalRecords sits beside the row fields as an ordinary nullable Int32 column,
			// registered the same way as the id fields.
			base.AddElementFieldInfo("DownloadHdmComponentDefectTypeListProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)DownloadHdmComponentDefectTypeListProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
		
		/// <summary>Inits HDMComponentListDownloadPagedProjectionTypedViewInfos</summary>
		private void InitHDMComponentListDownloadPagedProjectionTypedViewInfos()
		{
			// The paged component list registers nine fields. Their string widths vary: 12, 20,
			// 256 and 10 characters.
			base.AddFieldIndexEnumForElementName(typeof(HDMComponentListDownloadPagedProjectionFieldIndex), "HDMComponentListDownloadPagedProjectionTypedView");
			base.AddElementFieldInfo("HDMComponentListDownloadPagedProjectionTypedView", "CategoryId", typeof(System.String), false, false, true, false,  (int)HDMComponentListDownloadPagedProjectionFieldIndex.CategoryId, 12, 0, 0);
			base.AddElementFieldInfo("HDMComponentListDownloadPagedProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)HDMComponentListDownloadPagedProjectionFieldIndex.ComponentId, 12, 0, 0);
			base.AddElementFieldInfo("HDMComponentListDownloadPagedProjectionTypedView", "AlternativeNumber", typeof(System.String), false, false, true, false,  (int)HDMComponentListDownloadPagedProjectionFieldIndex.AlternativeNumber, 20, 0, 0);
			base.AddElementFieldInfo("HDMComponentListDownloadPagedProjectionTypedView", "PartName", typeof(System.String), false, false, true, false,  (int)HDMComponentListDownloadPagedProjectionFieldIndex.PartName, 256, 0, 0);
			base.AddElementFieldInfo("HDMComponentListDownloadPagedProjectionTypedView", "ParentId", typeof(System.String), false, false, true, false,  (int)HDMComponentListDownloadPagedProjectionFieldIndex.ParentId, 12, 0, 0);
			base.AddElementFieldInfo("HDMComponentListDownloadPagedProjectionTypedView", "MlaIdVectorImage", typeof(System.String), false, false, true, false,  (int)HDMComponentListDownloadPagedProjectionFieldIndex.MlaIdVectorImage, 12, 0, 0);
			base.AddElementFieldInfo("HDMComponentListDownloadPagedProjectionTypedView", "LinkedPmscomponentId", typeof(System.String), false, false, true, false,  (int)HDMComponentListDownloadPagedProjectionFieldIndex.LinkedPmscomponentId, 12, 0, 0);
			base.AddElementFieldInfo("HDMComponentListDownloadPagedProjectionTypedView", "Position", typeof(System.String), false, false, true, false,  (int)HDMComponentListDownloadPagedProjectionFieldIndex.Position, 10, 0, 0);
			// As in the other paged projections, the record total is a nullable Int32 registered
			// like any other column.
			base.AddElementFieldInfo("HDMComponentListDownloadPagedProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HDMComponentListDownloadPagedProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
		
		/// <summary>Inits HDMSearchComponentProjectionTypedViewInfos</summary>
		private void InitHDMSearchComponentProjectionTypedViewInfos()
		{
			// The component search projection is the largest registration after the overall
			// summary, with twenty-one fields mixing strings, booleans, a date and a count.
			base.AddFieldIndexEnumForElementName(typeof(HDMSearchComponentProjectionFieldIndex), "HDMSearchComponentProjectionTypedView");
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.ComponentId, 12, 0, 0);
			// The name allows 256 characters, matching PartName in the paged list above.
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "Model", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.Model, 60, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "Position", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.Position, 10, 0, 0);
			// The boolean fields in this view are IsActive, IsCritical, the three counter flags
			// and IsPmscomponentLinked. All are Nullable<Boolean>, so each can be null as well as
			// true or false.
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.IsActive, 0, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "ParentComponentId", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.ParentComponentId, 12, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.IsCritical, 0, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "Maker", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.Maker, 100, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "AlternativeNumber", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.AlternativeNumber, 20, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "AlternateName", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.AlternateName, 60, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "ComponentCode", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.ComponentCode, 50, 0, 0);
			// DepartmentId allows 6 characters, half the 12 used by the other id fields here.
			// DepartmentName on the next line allows 30.
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "DepartmentId", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.DepartmentId, 6, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "DepartmentName", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.DepartmentName, 30, 0, 0);
			// Unlike the dates in the report summary list, this DateTime is nullable, so a
			// component may have no warranty date.
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "WarrantyDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.WarrantyDate, 0, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "IsRunningHoursCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.IsRunningHoursCounter, 0, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "IsRevolutionsCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.IsRevolutionsCounter, 0, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "IsEventsCounter", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.IsEventsCounter, 0, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "MakerId", typeof(System.String), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.MakerId, 12, 0, 0);
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "IsPmscomponentLinked", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.IsPmscomponentLinked, 0, 0, 0);
			// The record total closes the field list with the standard nullable Int32 layout.
			base.AddElementFieldInfo("HDMSearchComponentProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HDMSearchComponentProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
		
		/// <summary>Inits HotelDefectJobSearchProjectionTypedViewInfos</summary>
		private void InitHotelDefectJobSearchProjectionTypedViewInfos()
		{
			// The hotel defect job search registers nineteen fields under its own element name and
			// enum.
			base.AddFieldIndexEnumForElementName(typeof(HotelDefectJobSearchProjectionFieldIndex), "HotelDefectJobSearchProjectionTypedView");
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "JobId", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.JobId, 12, 0, 0);
			// The job name allows 100 characters. JobType on the next line allows 10.
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "JobName", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.JobName, 100, 0, 0);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "JobType", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.JobType, 10, 0, 0);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "JobIntervalType", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.JobIntervalType, 50, 0, 0);
			// The update timestamp is a nullable DateTime, so a job may have no recorded update.
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.UpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "SystemArea", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.SystemArea, 80, 0, 0);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "JobCode", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.JobCode, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "CalendarBasedCounter", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.CalendarBasedCounter, 50, 0, 0);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "CalendarType", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.CalendarType, 50, 0, 0);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "RunningHoursCounter", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.RunningHoursCounter, 50, 0, 0);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "RunningHoursToRangeCounter", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.RunningHoursToRangeCounter, 50, 0, 0);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "EventCounter", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.EventCounter, 50, 0, 0);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "RevolutionCounter", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.RevolutionCounter, 50, 0, 0);
			// IsCritical uses the same nullable boolean registration as in the component search
			// view.
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.IsCritical, 0, 0, 0);
			// The mapped component count is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "MappedComponentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.MappedComponentCount, 0, 0, 10);
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "MlaIndicationTypeId", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.MlaIndicationTypeId, 12, 0, 0);
			// The 255-character width here differs from the 100 and 80 used for the other names in
			// this view. It is paired with the 12-character id on the line above.
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "MlaIndicationType", typeof(System.String), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.MlaIndicationType, 255, 0, 0);
			// The record total is registered last, after the row fields, with the same nullable
			// Int32 layout used by every TotalRecords field in this file.
			base.AddElementFieldInfo("HotelDefectJobSearchProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)HotelDefectJobSearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		#endregion
	}
}
