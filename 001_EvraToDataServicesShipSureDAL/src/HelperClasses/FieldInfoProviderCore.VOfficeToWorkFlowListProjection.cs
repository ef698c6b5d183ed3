/*
 * Registers column metadata for a series of typed views and projection result sets with the
 * LLBLGen field info provider that this partial class extends. Each private Init method follows
 * the same two steps: it first binds a field-index enum to an element name string, then adds one
 * entry per column. Each entry gives the column's .NET type, four boolean flags, its position
 * taken from the enum, and a trailing length, scale and precision. The methods share no fields of
 * their own; they only fill the base class's stores, and each depends on nothing but its own
 * element name and enum.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits the VOfficeTypedView field infos.</summary>
		private void InitVOfficeTypedViewInfos()
		{
			// Ties VOfficeFieldIndex to the literal "VOfficeTypedView". Every call below repeats
			// that exact string, so a typo in any one of them would file the field under a
			// different element than the enum.
			AddFieldIndexEnumForElementName(typeof(VOfficeFieldIndex), "VOfficeTypedView");
			// The arguments are the element name, field name, .NET type, four flags, the enum
			// index cast to int, and then length, scale and precision. A string column carries
			// only a length: CmpId allows 12 characters and has scale and precision of 0. The four
			// flags read false, false, true, false in every entry in this file, so a new entry
			// should copy that pattern.
			AddElementFieldInfo("VOfficeTypedView", "CmpId", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpId, 12, 0, 0);
			// CmpHeadOffice uses the same string type and 12-character length as CmpId.
			AddElementFieldInfo("VOfficeTypedView", "CmpHeadOffice", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpHeadOffice, 12, 0, 0);
			// CntId is much shorter than the company identifiers, at 4 characters.
			AddElementFieldInfo("VOfficeTypedView", "CntId", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CntId, 4, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpName", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpName, 100, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpTelephone", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpTelephone, 30, 0, 0);
			// CmpAddr has the longest bounded length in this view, 200 characters.
			AddElementFieldInfo("VOfficeTypedView", "CmpAddr", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpAddr, 200, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpTown", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpTown, 60, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpState", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpState, 30, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpPostCode", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpPostCode, 15, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpFax", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpFax, 30, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpEmail", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpEmail, 50, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpMobile", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpMobile, 30, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpTelex", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpTelex, 20, 0, 0);
			// CmpNote's length is 2147483647, which is int.MaxValue, so it has no practical size
			// bound, unlike the fixed lengths around it.
			AddElementFieldInfo("VOfficeTypedView", "CmpNote", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpNote, 2147483647, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpWww", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpWww, 50, 0, 0);
			// This is the only byte field in the view. Its length is 0 and its precision is 3,
			// because the largest byte value, 255, has three decimal digits.
			AddElementFieldInfo("VOfficeTypedView", "CmpIso9000", typeof(System.Byte), false, false, true, false, (int)VOfficeFieldIndex.CmpIso9000, 0, 0, 3);
			AddElementFieldInfo("VOfficeTypedView", "CmpRatingId", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpRatingId, 2, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpLocCode", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpLocCode, 4, 0, 0);
			// A DateTime has no length, scale or precision, so all three are 0. It is registered
			// as a plain DateTime rather than Nullable<DateTime>.
			AddElementFieldInfo("VOfficeTypedView", "CmpUpdatedOn", typeof(System.DateTime), false, false, true, false, (int)VOfficeFieldIndex.CmpUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpUpdatedBy", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VOfficeTypedView", "CmpAuxcode", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpAuxcode, 6, 0, 0);
			// CmpLocalOffice closes the list. Adding a column means adding both an enum member and
			// a matching call here.
			AddElementFieldInfo("VOfficeTypedView", "CmpLocalOffice", typeof(System.String), false, false, true, false, (int)VOfficeFieldIndex.CmpLocalOffice, 4, 0, 0);
		}

		/// <summary>Inits the VOwnerTypedView field infos.</summary>
		private void InitVOwnerTypedViewInfos()
		{
			// Registers VOwnerFieldIndex for "VOwnerTypedView". The column set has the same names,
			// types and sizes as the office view, but it uses its own enum and element name.
			AddFieldIndexEnumForElementName(typeof(VOwnerFieldIndex), "VOwnerTypedView");
			// Each call passes its own enum member as the index, so the order of these lines does
			// not decide a field's position.
			AddElementFieldInfo("VOwnerTypedView", "CmpId", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CntId", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CntId, 4, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpName", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpName, 100, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpTelephone", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpTelephone, 30, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpAddr", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpAddr, 200, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpTown", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpTown, 60, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpState", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpState, 30, 0, 0);
			// CmpFax comes before CmpPostCode here, the reverse of the office view. This is
			// harmless because the index comes from VOwnerFieldIndex.CmpFax, not from the call's
			// position.
			AddElementFieldInfo("VOwnerTypedView", "CmpFax", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpFax, 30, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpPostCode", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpPostCode, 15, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpEmail", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpEmail, 50, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpTelex", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpTelex, 20, 0, 0);
			// As in the office view, CmpNote uses int.MaxValue as its length.
			AddElementFieldInfo("VOwnerTypedView", "CmpNote", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpNote, 2147483647, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpUpdatedOn", typeof(System.DateTime), false, false, true, false, (int)VOwnerFieldIndex.CmpUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpUpdatedBy", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpUpdatedBy, 20, 0, 0);
			// CmpHeadOffice is listed late here rather than second. Its length of 12 still matches
			// the office view.
			AddElementFieldInfo("VOwnerTypedView", "CmpHeadOffice", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpHeadOffice, 12, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpLocCode", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpLocCode, 4, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpMobile", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpMobile, 30, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpWww", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpWww, 50, 0, 0);
			// Same byte pattern as before: length 0, scale 0, precision 3.
			AddElementFieldInfo("VOwnerTypedView", "CmpIso9000", typeof(System.Byte), false, false, true, false, (int)VOwnerFieldIndex.CmpIso9000, 0, 0, 3);
			AddElementFieldInfo("VOwnerTypedView", "CmpRatingId", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpRatingId, 2, 0, 0);
			AddElementFieldInfo("VOwnerTypedView", "CmpAuxcode", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpAuxcode, 6, 0, 0);
			// The last field, CmpLocalOffice, keeps the same 4-character length it has in the
			// office view.
			AddElementFieldInfo("VOwnerTypedView", "CmpLocalOffice", typeof(System.String), false, false, true, false, (int)VOwnerFieldIndex.CmpLocalOffice, 4, 0, 0);
		}

		/// <summary>Inits the VoyageEmissionReportProjectionTypedView field infos.</summary>
		private void InitVoyageEmissionReportProjectionTypedViewInfos()
		{
			// This element has a single field, so its enum needs only one member.
			AddFieldIndexEnumForElementName(typeof(VoyageEmissionReportProjectionFieldIndex), "VoyageEmissionReportProjectionTypedView");
			// VoyageEmission is a single string column with length int.MaxValue, so the whole
			// result row is one unbounded text value.
			AddElementFieldInfo("VoyageEmissionReportProjectionTypedView", "VoyageEmission", typeof(System.String), false, false, true, false, (int)VoyageEmissionReportProjectionFieldIndex.VoyageEmission, 2147483647, 0, 0);
		}

		/// <summary>Inits the VPortdetailTypedView field infos.</summary>
		private void InitVPortdetailTypedViewInfos()
		{
			// Registers four short string columns for the port detail view.
			AddFieldIndexEnumForElementName(typeof(VPortdetailFieldIndex), "VPortdetailTypedView");
			// PrtId follows the same 12-character length used for other identifier columns in this
			// file.
			AddElementFieldInfo("VPortdetailTypedView", "PrtId", typeof(System.String), false, false, true, false, (int)VPortdetailFieldIndex.PrtId, 12, 0, 0);
			AddElementFieldInfo("VPortdetailTypedView", "PrtName", typeof(System.String), false, false, true, false, (int)VPortdetailFieldIndex.PrtName, 60, 0, 0);
			AddElementFieldInfo("VPortdetailTypedView", "CntId", typeof(System.String), false, false, true, false, (int)VPortdetailFieldIndex.CntId, 4, 0, 0);
			// CntDesc, at 60 characters, is much longer than CntId's 4.
			AddElementFieldInfo("VPortdetailTypedView", "CntDesc", typeof(System.String), false, false, true, false, (int)VPortdetailFieldIndex.CntDesc, 60, 0, 0);
		}

		/// <summary>Inits the VesselDashboardInspectionManagerDetailProjectionTypedView field infos.</summary>
		private void InitVesselDashboardInspectionManagerDetailProjectionTypedViewInfos()
		{
			// Registers a vessel identifier plus two nullable counters. The same shape recurs in
			// the dashboard projections that follow.
			AddFieldIndexEnumForElementName(typeof(VesselDashboardInspectionManagerDetailProjectionFieldIndex), "VesselDashboardInspectionManagerDetailProjectionTypedView");
			// VesselId is 12 characters long, the same length it has in every projection in this
			// file.
			AddElementFieldInfo("VesselDashboardInspectionManagerDetailProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)VesselDashboardInspectionManagerDetailProjectionFieldIndex.VesselId, 12, 0, 0);
			// A Nullable<Int32> count has length 0 and precision 10, since int.MaxValue,
			// 2147483647, has ten digits. Nullability comes from the type argument, not from a
			// separate setting here.
			AddElementFieldInfo("VesselDashboardInspectionManagerDetailProjectionTypedView", "TotalOutstandingFindingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardInspectionManagerDetailProjectionFieldIndex.TotalOutstandingFindingCount, 0, 0, 10);
			AddElementFieldInfo("VesselDashboardInspectionManagerDetailProjectionTypedView", "TotalOverdueFindingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardInspectionManagerDetailProjectionFieldIndex.TotalOverdueFindingCount, 0, 0, 10);
		}

		/// <summary>Inits the VesselDashboardLandingFormDetailProjectionTypedView field infos.</summary>
		private void InitVesselDashboardLandingFormDetailProjectionTypedViewInfos()
		{
			// Same shape as the previous projection: one VesselId string followed by Int32
			// counters, here three of them.
			AddFieldIndexEnumForElementName(typeof(VesselDashboardLandingFormDetailProjectionFieldIndex), "VesselDashboardLandingFormDetailProjectionTypedView");
			AddElementFieldInfo("VesselDashboardLandingFormDetailProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)VesselDashboardLandingFormDetailProjectionFieldIndex.VesselId, 12, 0, 0);
			// Like the other counters, this one uses precision 10 and a nullable type.
			AddElementFieldInfo("VesselDashboardLandingFormDetailProjectionTypedView", "PortAssignedCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardLandingFormDetailProjectionFieldIndex.PortAssignedCount, 0, 0, 10);
			AddElementFieldInfo("VesselDashboardLandingFormDetailProjectionTypedView", "PortUnassignedCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardLandingFormDetailProjectionFieldIndex.PortUnassignedCount, 0, 0, 10);
			// The field name spells out its meaning in full. Its entry is identical in form to the
			// two counts above.
			AddElementFieldInfo("VesselDashboardLandingFormDetailProjectionTypedView", "ExpectedItemToBeReturnCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardLandingFormDetailProjectionFieldIndex.ExpectedItemToBeReturnCount, 0, 0, 10);
		}

		/// <summary>Inits the VesselDashboardMocdetailProjectionTypedView field infos.</summary>
		private void InitVesselDashboardMocdetailProjectionTypedViewInfos()
		{
			// Another vessel dashboard projection, with a VesselId and three nullable counters.
			AddFieldIndexEnumForElementName(typeof(VesselDashboardMocdetailProjectionFieldIndex), "VesselDashboardMocdetailProjectionTypedView");
			AddElementFieldInfo("VesselDashboardMocdetailProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)VesselDashboardMocdetailProjectionFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("VesselDashboardMocdetailProjectionTypedView", "ApprovalPendingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardMocdetailProjectionFieldIndex.ApprovalPendingCount, 0, 0, 10);
			AddElementFieldInfo("VesselDashboardMocdetailProjectionTypedView", "ExpiredPermitCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardMocdetailProjectionFieldIndex.ExpiredPermitCount, 0, 0, 10);
			// The last of the three counters, following the same precision-10 pattern.
			AddElementFieldInfo("VesselDashboardMocdetailProjectionTypedView", "OpenEscalationsCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardMocdetailProjectionFieldIndex.OpenEscalationsCount, 0, 0, 10);
		}

		/// <summary>Inits the PortAcknowledgementDetailProjectionTypedView field infos.</summary>
		private void InitPortAcknowledgementDetailProjectionTypedViewInfos()
		{
			// Registers a port alert identifier followed by alternating pairs: an acknowledged
			// flag and a date, for the vessel and then for the office.
			AddFieldIndexEnumForElementName(typeof(PortAcknowledgementDetailProjectionFieldIndex), "PortAcknowledgementDetailProjectionTypedView");
			// PortAlertId is a 12-character string key column in both of the port alert
			// projections.
			AddElementFieldInfo("PortAcknowledgementDetailProjectionTypedView", "PortAlertId", typeof(System.String), false, false, true, false, (int)PortAcknowledgementDetailProjectionFieldIndex.PortAlertId, 12, 0, 0);
			// A Nullable<Boolean> has no length, scale or precision, so all three trailing numbers
			// are 0.
			AddElementFieldInfo("PortAcknowledgementDetailProjectionTypedView", "AcknowledgedByVessel", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)PortAcknowledgementDetailProjectionFieldIndex.AcknowledgedByVessel, 0, 0, 0);
			// The field name is spelled "Aknowledgement". Callers must use the name exactly as
			// registered here and in the enum, not a corrected spelling.
			AddElementFieldInfo("PortAcknowledgementDetailProjectionTypedView", "VesselAknowledgementMaxDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PortAcknowledgementDetailProjectionFieldIndex.VesselAknowledgementMaxDate, 0, 0, 0);
			AddElementFieldInfo("PortAcknowledgementDetailProjectionTypedView", "AcknowledgedByOffice", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)PortAcknowledgementDetailProjectionFieldIndex.AcknowledgedByOffice, 0, 0, 0);
			// The office date mirrors the vessel date above, with the same nullable DateTime type
			// and zero sizes.
			AddElementFieldInfo("PortAcknowledgementDetailProjectionTypedView", "OfficeAknowledgementMaxDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PortAcknowledgementDetailProjectionFieldIndex.OfficeAknowledgementMaxDate, 0, 0, 0);
		}

		/// <summary>Inits the PortAlertPositionAcknowledgmentListProjectionTypedView field infos.</summary>
		private void InitPortAlertPositionAcknowledgmentListProjectionTypedViewInfos()
		{
			// Registers a port alert key, four nullable dates (last acknowledgement and validity,
			// for vessel and office), and a day count.
			AddFieldIndexEnumForElementName(typeof(PortAlertPositionAcknowledgmentListProjectionFieldIndex), "PortAlertPositionAcknowledgmentListProjectionTypedView");
			AddElementFieldInfo("PortAlertPositionAcknowledgmentListProjectionTypedView", "PortAlertId", typeof(System.String), false, false, true, false, (int)PortAlertPositionAcknowledgmentListProjectionFieldIndex.PortAlertId, 12, 0, 0);
			// Like the projection above, this name keeps the "Aknowledgement" spelling, which must
			// match the enum member exactly.
			AddElementFieldInfo("PortAlertPositionAcknowledgmentListProjectionTypedView", "VesselLastAknowledgementDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PortAlertPositionAcknowledgmentListProjectionFieldIndex.VesselLastAknowledgementDate, 0, 0, 0);
			AddElementFieldInfo("PortAlertPositionAcknowledgmentListProjectionTypedView", "VesselValidityDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PortAlertPositionAcknowledgmentListProjectionFieldIndex.VesselValidityDate, 0, 0, 0);
			AddElementFieldInfo("PortAlertPositionAcknowledgmentListProjectionTypedView", "OfficeLastAknowledgementDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PortAlertPositionAcknowledgmentListProjectionFieldIndex.OfficeLastAknowledgementDate, 0, 0, 0);
			AddElementFieldInfo("PortAlertPositionAcknowledgmentListProjectionTypedView", "OfficeValidityDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PortAlertPositionAcknowledgmentListProjectionFieldIndex.OfficeValidityDate, 0, 0, 0);
			// ValidDays is the only integer in this projection and uses the usual precision of 10.
			AddElementFieldInfo("PortAlertPositionAcknowledgmentListProjectionTypedView", "ValidDays", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)PortAlertPositionAcknowledgmentListProjectionFieldIndex.ValidDays, 0, 0, 10);
		}

		/// <summary>Inits the TechnicalVesselLookupSearchProjectionTypedView field infos.</summary>
		private void InitTechnicalVesselLookupSearchProjectionTypedViewInfos()
		{
			// Registers the vessel lookup search columns, with a row count carried alongside the
			// vessel data.
			AddFieldIndexEnumForElementName(typeof(TechnicalVesselLookupSearchProjectionFieldIndex), "TechnicalVesselLookupSearchProjectionTypedView");
			AddElementFieldInfo("TechnicalVesselLookupSearchProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)TechnicalVesselLookupSearchProjectionFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("TechnicalVesselLookupSearchProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)TechnicalVesselLookupSearchProjectionFieldIndex.VesselName, 100, 0, 0);
			// AccountCompanyId is only 4 characters long, while VesselId and ManagementId are 12.
			AddElementFieldInfo("TechnicalVesselLookupSearchProjectionTypedView", "AccountCompanyId", typeof(System.String), false, false, true, false, (int)TechnicalVesselLookupSearchProjectionFieldIndex.AccountCompanyId, 4, 0, 0);
			// TotalRecords is a nullable Int32 with precision 10. The same field name also appears
			// in the crew list and workflow list projections.
			AddElementFieldInfo("TechnicalVesselLookupSearchProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)TechnicalVesselLookupSearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
			AddElementFieldInfo("TechnicalVesselLookupSearchProjectionTypedView", "ManagementId", typeof(System.String), false, false, true, false, (int)TechnicalVesselLookupSearchProjectionFieldIndex.ManagementId, 12, 0, 0);
		}

		/// <summary>Inits the VesselDashboardWorkAndRestSummaryProjectionTypedView field infos.</summary>
		private void InitVesselDashboardWorkAndRestSummaryProjectionTypedViewInfos()
		{
			// A dashboard projection with a VesselId followed by four nullable counters.
			AddFieldIndexEnumForElementName(typeof(VesselDashboardWorkAndRestSummaryProjectionFieldIndex), "VesselDashboardWorkAndRestSummaryProjectionTypedView");
			AddElementFieldInfo("VesselDashboardWorkAndRestSummaryProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)VesselDashboardWorkAndRestSummaryProjectionFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("VesselDashboardWorkAndRestSummaryProjectionTypedView", "NotSubmittedCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardWorkAndRestSummaryProjectionFieldIndex.NotSubmittedCount, 0, 0, 10);
			AddElementFieldInfo("VesselDashboardWorkAndRestSummaryProjectionTypedView", "AlertCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardWorkAndRestSummaryProjectionFieldIndex.AlertCount, 0, 0, 10);
			AddElementFieldInfo("VesselDashboardWorkAndRestSummaryProjectionTypedView", "UnsyncedCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardWorkAndRestSummaryProjectionFieldIndex.UnsyncedCount, 0, 0, 10);
			// The fourth counter, registered the same way as the three before it.
			AddElementFieldInfo("VesselDashboardWorkAndRestSummaryProjectionTypedView", "SignOffLapsedCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselDashboardWorkAndRestSummaryProjectionFieldIndex.SignOffLapsedCount, 0, 0, 10);
		}

		/// <summary>Inits the WorkAndRestCrewListProjectionTypedView field infos.</summary>
		private void InitWorkAndRestCrewListProjectionTypedViewInfos()
		{
			// Registers the widest projection in this file: crew, department and rank identifiers
			// and labels, name parts, flags, dates, messages and a row count.
			AddFieldIndexEnumForElementName(typeof(WorkAndRestCrewListProjectionFieldIndex), "WorkAndRestCrewListProjectionTypedView");
			// WrkId, CrwId, CrewIdTp, SetId and SvlId all share the 12-character identifier
			// length.
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "WrkId", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.WrkId, 12, 0, 0);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "CrewIdTp", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.CrewIdTp, 12, 0, 0);
			// DepartmentId is 6 characters long, shorter than the 12 used for the rank and crew
			// identifiers.
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "DepartmentId", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.DepartmentId, 6, 0, 0);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "DepartmentShortCode", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.DepartmentShortCode, 10, 0, 0);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "DepartmentName", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.DepartmentName, 30, 0, 0);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "RankId", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.RankId, 12, 0, 0);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.RankShortCode, 15, 0, 0);
			// RankDescription allows 255 characters, much more than RankShortCode's 15.
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "RankDescription", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.RankDescription, 255, 0, 0);
			// The rank sequence number is a nullable Int32, so it gets precision 10 and no length.
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "RankSequenceNumber", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.RankSequenceNumber, 0, 0, 10);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "FirstName", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.FirstName, 60, 0, 0);
			// MiddleName allows 100 characters, while FirstName and LastName each allow 60.
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "MiddleName", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.MiddleName, 100, 0, 0);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "LastName", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.LastName, 60, 0, 0);
			// Both boolean flags in this projection are nullable, with zero length, scale and
			// precision.
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "IsSyncedCrewMember", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.IsSyncedCrewMember, 0, 0, 0);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.IsActive, 0, 0, 0);
			// StartDate and EndDate are nullable dates, so their length, scale and precision are
			// all zero.
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.EndDate, 0, 0, 0);
			// RankChangeMessage is bounded at 1000 characters, unlike AssignedTeamName below,
			// whose length is unbounded.
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "RankChangeMessage", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.RankChangeMessage, 1000, 0, 0);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.TotalRecords, 0, 0, 10);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "SetId", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.SetId, 12, 0, 0);
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "SvlId", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.SvlId, 12, 0, 0);
			// AssignedTeamName uses int.MaxValue as its length, which places no practical bound on
			// the text.
			AddElementFieldInfo("WorkAndRestCrewListProjectionTypedView", "AssignedTeamName", typeof(System.String), false, false, true, false, (int)WorkAndRestCrewListProjectionFieldIndex.AssignedTeamName, 2147483647, 0, 0);
		}

		/// <summary>Inits the WorkFlowListProjectionTypedView field infos.</summary>
		private void InitWorkFlowListProjectionTypedViewInfos()
		{
			// Registers the workflow list columns: identifiers, names, audit users and dates, a
			// sort key, and a row count.
			AddFieldIndexEnumForElementName(typeof(WorkFlowListProjectionFieldIndex), "WorkFlowListProjectionTypedView");
			AddElementFieldInfo("WorkFlowListProjectionTypedView", "WorkFlowId", typeof(System.String), false, false, true, false, (int)WorkFlowListProjectionFieldIndex.WorkFlowId, 12, 0, 0);
			// WorkFlowName allows 500 characters.
			AddElementFieldInfo("WorkFlowListProjectionTypedView", "WorkFlowName", typeof(System.String), false, false, true, false, (int)WorkFlowListProjectionFieldIndex.WorkFlowName, 500, 0, 0);
			// ModuleName allows 2000 characters, the largest bounded length in this file.
			AddElementFieldInfo("WorkFlowListProjectionTypedView", "ModuleName", typeof(System.String), false, false, true, false, (int)WorkFlowListProjectionFieldIndex.ModuleName, 2000, 0, 0);
			AddElementFieldInfo("WorkFlowListProjectionTypedView", "CreatedBy", typeof(System.String), false, false, true, false, (int)WorkFlowListProjectionFieldIndex.CreatedBy, 100, 0, 0);
			// The created and updated dates are nullable DateTime values with zero sizes. Each is
			// paired with a 100-character user name column.
			AddElementFieldInfo("WorkFlowListProjectionTypedView", "CreatedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)WorkFlowListProjectionFieldIndex.CreatedDate, 0, 0, 0);
			AddElementFieldInfo("WorkFlowListProjectionTypedView", "UpdatedBy", typeof(System.String), false, false, true, false, (int)WorkFlowListProjectionFieldIndex.UpdatedBy, 100, 0, 0);
			AddElementFieldInfo("WorkFlowListProjectionTypedView", "UpdatedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)WorkFlowListProjectionFieldIndex.UpdatedDate, 0, 0, 0);
			// WorkFlowMaintainerModuleId uses the 12-character identifier length, while
			// ModuleIdentifier just below is 20.
			AddElementFieldInfo("WorkFlowListProjectionTypedView", "WorkFlowMaintainerModuleId", typeof(System.String), false, false, true, false, (int)WorkFlowListProjectionFieldIndex.WorkFlowMaintainerModuleId, 12, 0, 0);
			AddElementFieldInfo("WorkFlowListProjectionTypedView", "ModuleIdentifier", typeof(System.String), false, false, true, false, (int)WorkFlowListProjectionFieldIndex.ModuleIdentifier, 20, 0, 0);
			// This is the only decimal in this file, with scale 2 and precision 18. That allows 18
			// digits in total, two of them after the point, so up to 16 digits before it;
			// 1234567890123456.78 is the largest-magnitude form that fits.
			AddElementFieldInfo("WorkFlowListProjectionTypedView", "SortIndex", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)WorkFlowListProjectionFieldIndex.SortIndex, 0, 2, 18);
			// The row count closes the list with the usual nullable Int32 precision of 10.
			AddElementFieldInfo("WorkFlowListProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)WorkFlowListProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
	}
}
