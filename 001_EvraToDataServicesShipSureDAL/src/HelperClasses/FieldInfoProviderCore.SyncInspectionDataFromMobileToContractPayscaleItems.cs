/*
 * Registers column metadata for nine projection typed views with the LLBLGen field information
 * provider, so each view's result columns can be looked up by name or by position. Each Init
 * method first binds one element name to its field-index enum, then records every column of that
 * view. Each column call passes the field name, the .NET type, four flags, the enum position cast
 * to int, and a maximum length, scale and precision. The registrations are stored by the base
 * class and keyed by the element-name string. Each method touches only its own element name, so
 * the nine methods share no other state.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information Provider base class implementation. Will provide information about fields for the entities.<br/><br/></summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
#region InitClass

#region General

		/// <summary>
		/// Describes the four-column result of the mobile inspection sync projection: an identifier
		/// string capped at 12 characters, a nullable Boolean success flag, and two message
		/// strings. The two message strings have no practical length cap.
		/// </summary>
		private void InitSyncInspectionDataFromMobileProjectionTypedViewInfos()
		{
			// Binding the enum to the element name lets this view's fields be addressed by enum
			// member as well as by name. The element-name literal here must equal the one in every
			// following call, or those fields are filed under a different element.
			AddFieldIndexEnumForElementName(typeof(SyncInspectionDataFromMobileProjectionFieldIndex), "SyncInspectionDataFromMobileProjectionTypedView");
			// After the type come the flags for primary key, foreign key, read-only and nullable,
			// then the field index, maximum length, scale and precision. Every column in this
			// class is registered as read-only and as neither a primary nor a foreign key. A
			// string passes a length, 12 here, and leaves scale and precision at 0 because those
			// apply to numbers.
			AddElementFieldInfo("SyncInspectionDataFromMobileProjectionTypedView", "SyncDataForId", typeof(System.String), false, false, true, false, (int)SyncInspectionDataFromMobileProjectionFieldIndex.SyncDataForId, 12, 0, 0);
			// Non-string types pass 0 as maximum length, and a Boolean also passes 0 for scale and
			// precision.
			AddElementFieldInfo("SyncInspectionDataFromMobileProjectionTypedView", "SyncSuccess", typeof(Nullable<System.Boolean>), false, false, true, false, (int)SyncInspectionDataFromMobileProjectionFieldIndex.SyncSuccess, 0, 0, 0);
			// 2147483647 is Int32.MaxValue, the largest length the parameter can hold, so no
			// practical cap is recorded for this text.
			AddElementFieldInfo("SyncInspectionDataFromMobileProjectionTypedView", "SyncMessage", typeof(System.String), false, false, true, false, (int)SyncInspectionDataFromMobileProjectionFieldIndex.SyncMessage, 2147483647, 0, 0);
			AddElementFieldInfo("SyncInspectionDataFromMobileProjectionTypedView", "SyncErrorMessage", typeof(System.String), false, false, true, false, (int)SyncInspectionDataFromMobileProjectionFieldIndex.SyncErrorMessage, 2147483647, 0, 0);
		}
		/// <summary>
		/// Registers the report-validation projection as four nullable Boolean checks plus one
		/// executive summary text of Int32.MaxValue length. Each column's position comes from its
		/// enum member, not from the order of the calls, so ExecutiveSummary can sit among the
		/// flags without shifting their indexes.
		/// </summary>
		private void InitValidateVesselInspectionReportProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ValidateVesselInspectionReportProjectionFieldIndex), "ValidateVesselInspectionReportProjectionTypedView");
			AddElementFieldInfo("ValidateVesselInspectionReportProjectionTypedView", "IsFindingMissing", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ValidateVesselInspectionReportProjectionFieldIndex.IsFindingMissing, 0, 0, 0);
			AddElementFieldInfo("ValidateVesselInspectionReportProjectionTypedView", "IsRatingMissing", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ValidateVesselInspectionReportProjectionFieldIndex.IsRatingMissing, 0, 0, 0);
			// Registered with the same Int32.MaxValue length as the sync messages, so no practical
			// size limit is recorded for the summary.
			AddElementFieldInfo("ValidateVesselInspectionReportProjectionTypedView", "ExecutiveSummary", typeof(System.String), false, false, true, false, (int)ValidateVesselInspectionReportProjectionFieldIndex.ExecutiveSummary, 2147483647, 0, 0);
			AddElementFieldInfo("ValidateVesselInspectionReportProjectionTypedView", "IsPhotographMissing", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ValidateVesselInspectionReportProjectionFieldIndex.IsPhotographMissing, 0, 0, 0);
			AddElementFieldInfo("ValidateVesselInspectionReportProjectionTypedView", "AllRequiredQuestionsAnswered", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ValidateVesselInspectionReportProjectionFieldIndex.AllRequiredQuestionsAnswered, 0, 0, 0);
		}
		/// <summary>
		/// Registers the per-section rating detail projection with 18 columns. These are identifier
		/// strings of length 12, a section code of up to 50 characters, names and areas of up to
		/// 1000, a decimal standard scale, whole-number ratings and counts, two nullable Boolean
		/// flags and remarks.
		/// </summary>
		private void InitVesselInspectionRatingDetailProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesselInspectionRatingDetailProjectionFieldIndex), "VesselInspectionRatingDetailProjectionTypedView");
			// Every identifier column in this file uses the same 12-character length, so a value
			// longer than that does not fit the registered size.
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "VisId", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.VisId, 12, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "SecId", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.SecId, 12, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.PtrId, 12, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "ParentSecId", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.ParentSecId, 12, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "ParentSectionCode", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.ParentSectionCode, 50, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "SectionName", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.SectionName, 1000, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "InspectedArea", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.InspectedArea, 1000, 0, 0);
			// A decimal with scale 2 and precision 9 has nine significant digits, two of them
			// after the point. The largest value that fits is therefore 9999999.99.
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "StandardScale", typeof(Nullable<System.Decimal>), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.StandardScale, 0, 2, 9);
			// Int32 columns pass precision 10 because the Int32 range, up to 2147483647, needs ten
			// digits. Scale stays 0 because they hold whole numbers.
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "CurrentGeneralRating", typeof(Nullable<System.Int32>), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.CurrentGeneralRating, 0, 0, 10);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "PreviousGeneralRating", typeof(Nullable<System.Int32>), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.PreviousGeneralRating, 0, 0, 10);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "SecondLastGeneralRating", typeof(Nullable<System.Int32>), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.SecondLastGeneralRating, 0, 0, 10);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "CurrentPerformanceRating", typeof(Nullable<System.Int32>), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.CurrentPerformanceRating, 0, 0, 10);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "TotalFindings", typeof(Nullable<System.Int32>), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.TotalFindings, 0, 0, 10);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "FindingsWithTechnicalDefect", typeof(Nullable<System.Int32>), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.FindingsWithTechnicalDefect, 0, 0, 10);
			// Boolean columns, like this one and IsComponentRating, pass 0 for length, scale and
			// precision.
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "CouldNotInspect", typeof(Nullable<System.Boolean>), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.CouldNotInspect, 0, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "IsComponentRating", typeof(Nullable<System.Boolean>), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.IsComponentRating, 0, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "TotalAttachments", typeof(Nullable<System.Int32>), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.TotalAttachments, 0, 0, 10);
			AddElementFieldInfo("VesselInspectionRatingDetailProjectionTypedView", "Remarks", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingDetailProjectionFieldIndex.Remarks, 2147483647, 0, 0);
		}
		/// <summary>
		/// Registers the rating overview projection, 14 columns keyed by inspection and section
		/// identifiers. Here the general and performance ratings are decimals with scale 2, so a
		/// fractional rating such as 4.25 fits, whereas the detail view types the same-named
		/// ratings as Int32. This view also adds a grade string of up to 500 characters.
		/// </summary>
		private void InitVesselInspectionRatingOverviewProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesselInspectionRatingOverviewProjectionFieldIndex), "VesselInspectionRatingOverviewProjectionTypedView");
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "VisId", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.VisId, 12, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "SecId", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.SecId, 12, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "SectionCode", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.SectionCode, 50, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "SectionName", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.SectionName, 1000, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "StandardScale", typeof(Nullable<System.Decimal>), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.StandardScale, 0, 2, 9);
			// Precision 10 with scale 2 leaves eight digits before the point, so the largest
			// rating that fits is 99999999.99.
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "CurrentGeneralRating", typeof(Nullable<System.Decimal>), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.CurrentGeneralRating, 0, 2, 10);
			// The grade is a string of up to 500 characters registered next to the numeric rating,
			// not derived from it here.
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "CurrentGeneralGrade", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.CurrentGeneralGrade, 500, 0, 0);
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "PreviousGeneralRating", typeof(Nullable<System.Decimal>), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.PreviousGeneralRating, 0, 2, 10);
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "SecondLastGeneralRating", typeof(Nullable<System.Decimal>), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.SecondLastGeneralRating, 0, 2, 10);
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "CurrentPerformanceRating", typeof(Nullable<System.Decimal>), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.CurrentPerformanceRating, 0, 2, 10);
			// Counts stay Int32 with precision 10 even though the ratings above are decimal, so
			// totals remain whole numbers.
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "TotalFindings", typeof(Nullable<System.Int32>), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.TotalFindings, 0, 0, 10);
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "FindingsWithTechnicalDefect", typeof(Nullable<System.Int32>), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.FindingsWithTechnicalDefect, 0, 0, 10);
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "TotalAttachments", typeof(Nullable<System.Int32>), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.TotalAttachments, 0, 0, 10);
			AddElementFieldInfo("VesselInspectionRatingOverviewProjectionTypedView", "Remarks", typeof(System.String), false, false, true, false, (int)VesselInspectionRatingOverviewProjectionFieldIndex.Remarks, 2147483647, 0, 0);
		}
		/// <summary>
		/// Registers the section-rating document projection, the widest view here at 30 columns. It
		/// mixes identifier strings of length 12, attachment title and description text of up to
		/// 2000 characters, a creation timestamp and a thumbnail byte array. It also carries cloud
		/// file fields, sync and report-inclusion flags, and a record total.
		/// </summary>
		private void InitVIRSectionRatingDocumentDetailProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VIRSectionRatingDocumentDetailProjectionFieldIndex), "VIRSectionRatingDocumentDetailProjectionTypedView");
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "VisId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.VisId, 12, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "SecId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.SecId, 12, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "SectionName", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.SectionName, 1000, 0, 0);
			// The sequence uses the same decimal shape as StandardScale, scale 2 and precision 9,
			// so values up to 9999999.99 fit.
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "SectionSequence", typeof(Nullable<System.Decimal>), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.SectionSequence, 0, 2, 9);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "VsdId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.VsdId, 12, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "SdlId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.SdlId, 12, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "ImageTypeDescription", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.ImageTypeDescription, 2147483647, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "DatId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.DatId, 12, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "DctId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.DctId, 12, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "CategoryName", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.CategoryName, 255, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "SsmId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.SsmId, 12, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "SourceId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.SourceId, 12, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "AttachmentTitle", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.AttachmentTitle, 2000, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "AttachmentDescription", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.AttachmentDescription, 2000, 0, 0);
			// The Originator string is capped at 2 characters, far shorter than the 12-character
			// identifiers around it.
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "Originator", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.Originator, 2, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "TransferToOffice", typeof(Nullable<System.Boolean>), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.TransferToOffice, 0, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "EttId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.EttId, 12, 0, 0);
			// A nullable DateTime passes 0 for length, scale and precision, like the Boolean
			// columns.
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "CreatedDate", typeof(Nullable<System.DateTime>), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.CreatedDate, 0, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "ThbId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.ThbId, 12, 0, 0);
			// The thumbnail is registered as a System.Byte[] with length Int32.MaxValue, the same
			// uncapped size used for long text.
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "ThbFileData", typeof(System.Byte[]), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.ThbFileData, 2147483647, 0, 0);
			// The cloud file name and WebAddress share a 255-character cap.
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "CloudFileName", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.CloudFileName, 255, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "DocumentType", typeof(Nullable<System.Int32>), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.DocumentType, 0, 0, 10);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "WebAddress", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.WebAddress, 255, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "IsDestSync", typeof(Nullable<System.Boolean>), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.IsDestSync, 0, 0, 0);
			// The status is registered as a plain nullable Int32 with precision 10.
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "CloudDocumentStatus", typeof(Nullable<System.Int32>), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.CloudDocumentStatus, 0, 0, 10);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "VseId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.VseId, 12, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "VlkId", typeof(System.String), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.VlkId, 12, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "IncludeInReport", typeof(Nullable<System.Boolean>), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.IncludeInReport, 0, 0, 0);
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "IsCoverPhotograph", typeof(Nullable<System.Boolean>), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.IsCoverPhotograph, 0, 0, 0);
			// Adding a column to this view needs both a new member in the field-index enum and a
			// matching call here. The cast enum value, not the call's place in the list, fixes the
			// column's position.
			AddElementFieldInfo("VIRSectionRatingDocumentDetailProjectionTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false, (int)VIRSectionRatingDocumentDetailProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
		/// <summary>
		/// Registers the MOC landing summary projection with 13 columns: a vessel identifier and a
		/// name of up to 60 characters, then eleven nullable Int32 counts. All the counts share the
		/// same precision of 10.
		/// </summary>
		private void InitMOCLandingDetailProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(MOCLandingDetailProjectionFieldIndex), "MOCLandingDetailProjectionTypedView");
			// VesselId follows the same 12-character identifier length as the Id columns in the
			// other views.
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "RequestForChangeCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.RequestForChangeCount, 0, 0, 10);
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "ApprovalPendingCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.ApprovalPendingCount, 0, 0, 10);
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "ReadyCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.ReadyCount, 0, 0, 10);
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "InProgressCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.InProgressCount, 0, 0, 10);
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "CompletedCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.CompletedCount, 0, 0, 10);
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "TemporaryClosedCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.TemporaryClosedCount, 0, 0, 10);
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "PermanentClosedCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.PermanentClosedCount, 0, 0, 10);
			// ExpiredPermitCount is also a column of the statistic view below. The two entries do
			// not collide because each is filed under its own element name.
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "ExpiredPermitCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.ExpiredPermitCount, 0, 0, 10);
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "OpenEscalationsCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.OpenEscalationsCount, 0, 0, 10);
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "ApprovedEscalationsCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.ApprovedEscalationsCount, 0, 0, 10);
			// This is the last count registered for this view. Each count is stored only under
			// this view's element name.
			AddElementFieldInfo("MOCLandingDetailProjectionTypedView", "FinalApprovalPendingCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingDetailProjectionFieldIndex.FinalApprovalPendingCount, 0, 0, 10);
		}
		/// <summary>
		/// Registers the MOC landing statistic projection, 22 columns describing single change
		/// records. These are an identifier, a one-character site code, an integer reference
		/// number, and three change texts of up to 2000 characters. They also include start and end
		/// dates, a type, a risk factor with description, status identifier, code, colour and
		/// description, task, order and permit counts, an escalation flag, and reviewer names and
		/// role.
		/// </summary>
		private void InitMOCLandingStatisticDetailProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(MOCLandingStatisticDetailProjectionFieldIndex), "MOCLandingStatisticDetailProjectionTypedView");
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "ModId", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.ModId, 12, 0, 0);
			// UpdatedSite has a maximum length of 1, so it holds a single character.
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "UpdatedSite", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.UpdatedSite, 1, 0, 0);
			// The reference number is registered as an Int32, not as a string like the identifier
			// columns.
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "ReferenceNumber", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.ReferenceNumber, 0, 0, 10);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "Objective", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.Objective, 2000, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "DetailOfChange", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.DetailOfChange, 2000, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "ReasonOfChange", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.ReasonOfChange, 2000, 0, 0);
			// StartDate and EndDate are nullable DateTime columns with 0 for length, scale and
			// precision.
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "StartDate", typeof(Nullable<System.DateTime>), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "EndDate", typeof(Nullable<System.DateTime>), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.EndDate, 0, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "Moctype", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.Moctype, 50, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "RiskFactor", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.RiskFactor, 0, 0, 10);
			// Lookups by name must use this field name exactly as it is spelled in this call,
			// because that string is the key stored for the column.
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "RiskFactorDescripton", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.RiskFactorDescripton, 500, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.StatusId, 12, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.StatusShortCode, 10, 0, 0);
			// The colour code text allows up to 1000 characters, much more than the 10-character
			// short code above it.
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "StatusColorCode", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.StatusColorCode, 1000, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.StatusDescription, 200, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "PendingTaskCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.PendingTaskCount, 0, 0, 10);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "OpenOrdersCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.OpenOrdersCount, 0, 0, 10);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "ExpiredPermitCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.ExpiredPermitCount, 0, 0, 10);
			// IsEscalated is the only Boolean in this view. The other status details are strings
			// or counts.
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "IsEscalated", typeof(Nullable<System.Boolean>), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.IsEscalated, 0, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "ReviewerFirstName", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.ReviewerFirstName, 60, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "ReviewerLastName", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.ReviewerLastName, 60, 0, 0);
			AddElementFieldInfo("MOCLandingStatisticDetailProjectionTypedView", "RoleName", typeof(System.String), false, false, true, false, (int)MOCLandingStatisticDetailProjectionFieldIndex.RoleName, 100, 0, 0);
		}
		/// <summary>
		/// Registers the payroll-closing projection as three columns: a payroll identifier of 12
		/// characters, a nullable Boolean flag and an error message. The error message has no
		/// practical length cap.
		/// </summary>
		private void InitClosePayrollProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ClosePayrollProjectionFieldIndex), "ClosePayrollProjectionTypedView");
			// Name lookups must use Payid with this exact casing, which differs from the PayId
			// part of the next column's name.
			AddElementFieldInfo("ClosePayrollProjectionTypedView", "Payid", typeof(System.String), false, false, true, false, (int)ClosePayrollProjectionFieldIndex.Payid, 12, 0, 0);
			AddElementFieldInfo("ClosePayrollProjectionTypedView", "IsNewPayId", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ClosePayrollProjectionFieldIndex.IsNewPayId, 0, 0, 0);
			// The error message uses Int32.MaxValue as its length, like the other message columns
			// in this class.
			AddElementFieldInfo("ClosePayrollProjectionTypedView", "ErrorMessage", typeof(System.String), false, false, true, false, (int)ClosePayrollProjectionFieldIndex.ErrorMessage, 2147483647, 0, 0);
		}
		/// <summary>
		/// Registers the contract payscale item projection with nine columns. These are a row
		/// identifier, a column number string of up to 10 characters, a decimal value, and a
		/// payscale item identifier and name. They also include two Boolean flags, formula text of
		/// up to 256 characters and an integer attribute.
		/// </summary>
		private void InitContractPayscaleItemsProjectionTypedViewInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ContractPayscaleItemsProjectionFieldIndex), "ContractPayscaleItemsProjectionTypedView");
			AddElementFieldInfo("ContractPayscaleItemsProjectionTypedView", "PswId", typeof(System.String), false, false, true, false, (int)ContractPayscaleItemsProjectionFieldIndex.PswId, 12, 0, 0);
			// ColNo is a string, not a number, so sorting or comparing it follows text rules
			// unless the caller converts it.
			AddElementFieldInfo("ContractPayscaleItemsProjectionTypedView", "ColNo", typeof(System.String), false, false, true, false, (int)ContractPayscaleItemsProjectionFieldIndex.ColNo, 10, 0, 0);
			// With precision 18 and scale 2 there are sixteen digits before the point. The largest
			// value is 9999999999999999.99, the widest decimal in this class.
			AddElementFieldInfo("ContractPayscaleItemsProjectionTypedView", "Value", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ContractPayscaleItemsProjectionFieldIndex.Value, 0, 2, 18);
			AddElementFieldInfo("ContractPayscaleItemsProjectionTypedView", "PsnId", typeof(System.String), false, false, true, false, (int)ContractPayscaleItemsProjectionFieldIndex.PsnId, 12, 0, 0);
			AddElementFieldInfo("ContractPayscaleItemsProjectionTypedView", "PsnName", typeof(System.String), false, false, true, false, (int)ContractPayscaleItemsProjectionFieldIndex.PsnName, 255, 0, 0);
			// PsnDeduction and PsnCalculatedPayment are separate nullable Boolean flags, each
			// passing 0 for length, scale and precision.
			AddElementFieldInfo("ContractPayscaleItemsProjectionTypedView", "PsnDeduction", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ContractPayscaleItemsProjectionFieldIndex.PsnDeduction, 0, 0, 0);
			AddElementFieldInfo("ContractPayscaleItemsProjectionTypedView", "PsnCalculatedPayment", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ContractPayscaleItemsProjectionFieldIndex.PsnCalculatedPayment, 0, 0, 0);
			// The formula text is capped at 256 characters, one more than the 255 allowed for
			// PsnName.
			AddElementFieldInfo("ContractPayscaleItemsProjectionTypedView", "PsnFormulae", typeof(System.String), false, false, true, false, (int)ContractPayscaleItemsProjectionFieldIndex.PsnFormulae, 256, 0, 0);
			// The attribute is a whole number with precision 10, matching the other Int32 columns.
			AddElementFieldInfo("ContractPayscaleItemsProjectionTypedView", "PsnPayattribute", typeof(Nullable<System.Int32>), false, false, true, false, (int)ContractPayscaleItemsProjectionFieldIndex.PsnPayattribute, 0, 0, 10);
		}

#endregion

#endregion
	}
}
