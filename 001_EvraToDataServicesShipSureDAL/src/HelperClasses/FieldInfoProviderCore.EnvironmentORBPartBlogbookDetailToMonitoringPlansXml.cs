/*
 * Registers column metadata for seven read-side projections with the LLBLGen Pro field-info
 * registry that FieldInfoProviderBase maintains. Each Init method has the same two steps. It first
 * binds a FieldIndex enum type to an element name string. It then adds one entry per column with
 * that name, the column's .NET type, four flags, the column's position taken from the enum, and
 * three size numbers (length, scale, precision). The methods share no state except the registry in
 * the base class, and none of them reads another's entries.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces

	// __LLBLGENPRO_USER_CODE_REGION_END
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Class which contains all field informations of all fields of the elements (entities and typed views) in this project.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the 20 columns of EnvironmentORBPartBlogbookDetailProjectionTypedView, from
		/// SortIndex through DeletedBy. The enum binding comes first, and each AddElementFieldInfo
		/// call then names the same element string. Every call in this method passes the flag
		/// pattern false, false, true, false. A new column should copy that pattern and add a
		/// matching member to EnvironmentORBPartBlogbookDetailProjectionFieldIndex so that its cast
		/// index exists.
		/// </summary>
		private void InitEnvironmentORBPartBlogbookDetailProjectionTypedViewInfos()
		{
			// Ties the enum type to the element name before any field is added. The literal must
			// match the element name in every following call character for character; a typo would
			// file the field under a different element than the one bound to this enum.
			base.AddFieldIndexEnumForElementName(typeof(EnvironmentORBPartBlogbookDetailProjectionFieldIndex), "EnvironmentORBPartBlogbookDetailProjectionTypedView");
			// The trailing three numbers are length, scale and precision. Non-string fields pass 0
			// as length. Here scale 4 and precision 10 leave 6 digits before the point, so
			// 123456.7890 fits and 1234567.0 does not.
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "SortIndex", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.SortIndex, 0, 4, 10);
			// String columns put their maximum length first and zeros for scale and precision.
			// Identifier columns in this file mostly use 12, so RecordId holds at most 12
			// characters.
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "RecordId", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.RecordId, 12, 0, 0);
			// DateTime columns carry no length, scale or precision, so all three numbers are 0.
			// LogbookDateForReport below uses the same shape.
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "LogbookDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.LogbookDate, 0, 0, 0);
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "LogbookDateForReport", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.LogbookDateForReport, 0, 0, 0);
			// Code and ItemCode share a 5-character limit, the shortest string size in this
			// method.
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "Code", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.Code, 5, 0, 0);
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "ItemCode", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.ItemCode, 5, 0, 0);
			// 2147483647 is Int32.MaxValue. Here it stands for a text column with no set length,
			// and DeleteReason uses the same value below.
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "ResultData", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.ResultData, 2147483647, 0, 0);
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.StatusId, 12, 0, 0);
			// StatusDescription allows 150 characters and StatusShortCode 50. The other
			// projections in this file use different sizes for the same names, so sizes should not
			// be copied between views without checking.
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.StatusDescription, 150, 0, 0);
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.StatusShortCode, 50, 0, 0);
			// Int32 columns record precision 10, the number of decimal digits in Int32.MaxValue,
			// with length and scale 0. RecordTypeCode follows the same rule.
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "Alignment", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.Alignment, 0, 0, 10);
			// Boolean columns, like DateTime ones, pass 0 for all three size numbers.
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "IsHeader", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.IsHeader, 0, 0, 0);
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "RecordTypeCode", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.RecordTypeCode, 0, 0, 10);
			// Person identifiers here are 20 characters, wider than the 12 used for record and
			// status identifiers. The matching display name on the next line allows 1000.
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "ApproverId", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.ApproverId, 20, 0, 0);
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "Approver", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.Approver, 1000, 0, 0);
			// VerifierId and Verifier mirror the ApproverId/Approver pair in type and size.
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "VerifierId", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.VerifierId, 20, 0, 0);
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "Verifier", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.Verifier, 1000, 0, 0);
			// DeletedRecord is a nullable Boolean. The reason text that goes with it is unbounded
			// and the name of who deleted allows 1000 characters.
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "DeletedRecord", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.DeletedRecord, 0, 0, 0);
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "DeleteReason", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.DeleteReason, 2147483647, 0, 0);
			base.AddElementFieldInfo("EnvironmentORBPartBlogbookDetailProjectionTypedView", "DeletedBy", typeof(System.String), false, false, true, false,  (int)EnvironmentORBPartBlogbookDetailProjectionFieldIndex.DeletedBy, 1000, 0, 0);
		}
		
		
		/// <summary>
		/// Describes the 19 columns of EnvironmentOverviewDetailProjectionTypedView: a vessel
		/// identifier and name, eight nullable Int32 counters, and nine nullable Decimal values.
		/// Every call uses the same flag pattern and takes its index from
		/// EnvironmentOverviewDetailProjectionFieldIndex, so that enum and this list must keep the
		/// same members.
		/// </summary>
		private void InitEnvironmentOverviewDetailProjectionTypedViewInfos()
		{
			// The enum must be bound to this element name first so that the cast indexes in the
			// calls below belong to it.
			base.AddFieldIndexEnumForElementName(typeof(EnvironmentOverviewDetailProjectionFieldIndex), "EnvironmentOverviewDetailProjectionTypedView");
			// VesselId uses the same 12-character identifier size as RecordId in the previous
			// method, and VesName allows 60 characters.
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.VesName, 60, 0, 0);
			// Each counter from GarbageDischargeCount to InadequaciesCount is a nullable Int32
			// with precision 10 and no length or scale.
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "GarbageDischargeCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.GarbageDischargeCount, 0, 0, 10);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "SewageDischargeCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.SewageDischargeCount, 0, 0, 10);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "CargoDischargeCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.CargoDischargeCount, 0, 0, 10);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "SludgeDischargeCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.SludgeDischargeCount, 0, 0, 10);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "OilyDischargeCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.OilyDischargeCount, 0, 0, 10);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "OzoneWasteDischargeCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.OzoneWasteDischargeCount, 0, 0, 10);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "AdvancedNotificationCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.AdvancedNotificationCount, 0, 0, 10);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "InadequaciesCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.InadequaciesCount, 0, 0, 10);
			// The decimal columns from EEOI to SewagePercent all use scale 4 and precision 18.
			// That leaves 14 digits before the point, so 12345678901234.5678 is the largest shape
			// that fits.
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "EEOI", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.EEOI, 0, 4, 18);
			// CoEmission, NoEmission, SoEmission and Pmemission keep the same 18/4 sizing as EEOI,
			// and the casing of each name is as the enum defines it.
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "CoEmission", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.CoEmission, 0, 4, 18);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "NoEmission", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.NoEmission, 0, 4, 18);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "SoEmission", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.SoEmission, 0, 4, 18);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "Pmemission", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.Pmemission, 0, 4, 18);
			// The percent columns also use precision 18 and scale 4, wider than the 0 to 100 range
			// their names suggest. The registered sizes, not the names, decide what values fit.
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "BilgePercent", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.BilgePercent, 0, 4, 18);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "SludgePercent", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.SludgePercent, 0, 4, 18);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "SlopPercent", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.SlopPercent, 0, 4, 18);
			base.AddElementFieldInfo("EnvironmentOverviewDetailProjectionTypedView", "SewagePercent", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentOverviewDetailProjectionFieldIndex.SewagePercent, 0, 4, 18);
		}
		
		
		/// <summary>
		/// Describes the 15 columns of
		/// EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView: logbook, entity and
		/// event identifiers with their names, a date range, a type, a decimal volume, status
		/// fields and a reporter. Each call names the same element string and casts its index from
		/// EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.
		/// </summary>
		private void InitEnvironmentOverviewOutstandingAttachmentDetailProjectionTypedViewInfos()
		{
			// Binds the enum to the element name. Field entries added under this name resolve
			// their positions through this enum.
			base.AddFieldIndexEnumForElementName(typeof(EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex), "EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView");
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "LogbookTypeId", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.LogbookTypeId, 12, 0, 0);
			// LogbookName allows 1000 characters against 12 for LogbookTypeId, the usual
			// identifier and display name pair in this file.
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "LogbookName", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.LogbookName, 1000, 0, 0);
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "EntId", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.EntId, 12, 0, 0);
			// EntCode is a nullable Byte here, with precision 3 covering its range of 0 to 255.
			// The sewage projection below registers EntCode as a nullable Int32 with precision 10,
			// so the two views do not share a type for this name.
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "EntCode", typeof(System.Nullable<System.Byte>), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.EntCode, 0, 0, 3);
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "EventId", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.EventId, 12, 0, 0);
			// EventName allows 500 characters, while TypeDescription below also uses 500 and Type
			// uses 1000.
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "EventName", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.EventName, 500, 0, 0);
			// StartDate and EndDate are nullable DateTime columns with all size numbers 0.
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.StartDate, 0, 0, 0);
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.EndDate, 0, 0, 0);
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "Type", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.Type, 1000, 0, 0);
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "TypeDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.TypeDescription, 500, 0, 0);
			// Volume uses scale 3 and precision 15, leaving 12 integer digits. For example
			// 123456789012.345 fits and a fourth decimal place does not.
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "Volume", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.Volume, 0, 3, 15);
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.StatusId, 12, 0, 0);
			// StatusShortCode is 100 characters here against 50 in the first projection, and
			// StatusDescription is 1000 against 150.
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.StatusShortCode, 100, 0, 0);
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.StatusDescription, 1000, 0, 0);
			// ReportedBy is a 50-character string, not an identifier and name pair as in the
			// sewage projection.
			base.AddElementFieldInfo("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView", "ReportedBy", typeof(System.String), false, false, true, false,  (int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.ReportedBy, 50, 0, 0);
		}
		
		
		/// <summary>
		/// Describes the 43 columns of EnvironmentSewageLogbookDetailProjectionTypedView, the
		/// largest projection here. It covers the record and entity identifiers, date range, port
		/// or sea position, status, area and sewage type, discharge figures, and for each of
		/// reporter, approver, verifier and deletion a name, rank and date. All calls share the
		/// flag pattern and take their positions from
		/// EnvironmentSewageLogbookDetailProjectionFieldIndex.
		/// </summary>
		private void InitEnvironmentSewageLogbookDetailProjectionTypedViewInfos()
		{
			// Binds the enum first, and every following line names the same element string.
			base.AddFieldIndexEnumForElementName(typeof(EnvironmentSewageLogbookDetailProjectionFieldIndex), "EnvironmentSewageLogbookDetailProjectionTypedView");
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "RecordId", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.RecordId, 12, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "EntId", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.EntId, 12, 0, 0);
			// EntCode here is a nullable Int32 with precision 10, which differs from the
			// Byte-typed EntCode in the outstanding attachment projection.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "EntCode", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.EntCode, 0, 0, 10);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.StartDate, 0, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.EndDate, 0, 0, 0);
			// AtPort and AtSea are separate nullable Boolean columns, so each can independently be
			// true, false or null.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "AtPort", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.AtPort, 0, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "AtSea", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.AtSea, 0, 0, 0);
			// Positions are stored as 50-character strings rather than numbers, so no scale or
			// precision is registered for them.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "StartLatitude", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.StartLatitude, 50, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "StartLongitude", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.StartLongitude, 50, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "EndLatitude", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.EndLatitude, 50, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "EndLongitude", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.EndLongitude, 50, 0, 0);
			// PortId follows the 12-character identifier size and PortName the 60-character name
			// size, as in the ODS projection further down.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "PortId", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.PortId, 12, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "PortName", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.PortName, 60, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.StatusId, 12, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.StatusShortCode, 100, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.StatusDescription, 1000, 0, 0);
			// SpecialArea, SewageType and their description columns each allow 1000 characters.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "SpecialArea", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.SpecialArea, 1000, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "SpecialAreaDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.SpecialAreaDescription, 1000, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "SewageType", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.SewageType, 1000, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "SewageTypeDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.SewageTypeDescription, 1000, 0, 0);
			// DistanceFromNearestLand, ShipSpeed and DischargeQuantity use scale 2 and precision
			// 15, leaving 13 integer digits. For example 1234567890123.45 fits and 0.005 keeps
			// only two decimal places.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "DistanceFromNearestLand", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.DistanceFromNearestLand, 0, 2, 15);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "ShipSpeed", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.ShipSpeed, 0, 2, 15);
			// TankName is registered with Int32.MaxValue length, so it has no set size limit,
			// unlike the other name columns.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "TankName", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.TankName, 2147483647, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "DischargeQuantity", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.DischargeQuantity, 0, 2, 15);
			// IsMaxApprovedDischargeRate and IsDeleted are nullable Boolean flags with no size
			// numbers.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "IsMaxApprovedDischargeRate", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.IsMaxApprovedDischargeRate, 0, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "IsDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.IsDeleted, 0, 0, 0);
			// The reporter group gives the person identifier 20 characters, the name 1000 and the
			// rank 255, plus a date. The approver, verifier and deletion groups below repeat these
			// sizes.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "ReportedById", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.ReportedById, 20, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "Reporter", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.Reporter, 1000, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "ReporterRank", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.ReporterRank, 255, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "ReportedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.ReportedDate, 0, 0, 0);
			// The approver group uses the same identifier, name, rank and date sizes as the
			// reporter group above.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "ApproverId", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.ApproverId, 20, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "Approver", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.Approver, 1000, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "ApproverRank", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.ApproverRank, 255, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "ApprovedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.ApprovedDate, 0, 0, 0);
			// The verifier group follows the same four-column shape and sizes.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "VerifierId", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.VerifierId, 20, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "Verifier", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.Verifier, 1000, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "VerifierRank", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.VerifierRank, 255, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "VerifiedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.VerifiedDate, 0, 0, 0);
			// DeleteReason is unbounded text, and its deletion group has a name, rank and date but
			// no deleter identifier column.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "DeleteReason", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.DeleteReason, 2147483647, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "DeletedByName", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.DeletedByName, 1000, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "DeletedByRank", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.DeletedByRank, 255, 0, 0);
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "DeleteDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.DeleteDate, 0, 0, 0);
			// ReportPrintFooterDescription is the last column and is also unbounded. A new column
			// would need a new enum member rather than reuse of an existing index.
			base.AddElementFieldInfo("EnvironmentSewageLogbookDetailProjectionTypedView", "ReportPrintFooterDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentSewageLogbookDetailProjectionFieldIndex.ReportPrintFooterDescription, 2147483647, 0, 0);
		}
		
		
		/// <summary>
		/// Describes the 29 columns of LandedItemDetailForODSProjectionTypedView: vessel and
		/// landing form details, port and country, the landed item with its component, gas type,
		/// serial number and volume, maker and drawing data, location, condition and manufacturer.
		/// Positions come from LandedItemDetailForODSProjectionFieldIndex, and every call uses the
		/// same flag pattern.
		/// </summary>
		private void InitLandedItemDetailForODSProjectionTypedViewInfos()
		{
			// Registers the enum for this element so the casts below resolve to this view's field
			// positions.
			base.AddFieldIndexEnumForElementName(typeof(LandedItemDetailForODSProjectionFieldIndex), "LandedItemDetailForODSProjectionTypedView");
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "LfdId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.LfdId, 12, 0, 0);
			// FormNumber is a 50-character string, so it holds any text up to that length, not
			// only digits.
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "FormNumber", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.FormNumber, 50, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "LandingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.LandingDate, 0, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "PortId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.PortId, 12, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "PortName", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.PortName, 60, 0, 0);
			// CountryId is limited to 4 characters, the shortest identifier in this file, while
			// CountryName allows 60.
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "CountryId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.CountryId, 4, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "CountryName", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.CountryName, 60, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "LfiId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.LfiId, 12, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "PartName", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.PartName, 100, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.ComponentId, 12, 0, 0);
			// ComponentName allows 256 characters, one more than the 255 used for Condition and
			// ReasonForLading below.
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "OdsgasTypeId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.OdsgasTypeId, 12, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "OdsgasType", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.OdsgasType, 100, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "SsnId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.SsnId, 12, 0, 0);
			// SerialNumber allows 250 characters alongside its 12-character SsnId.
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "SerialNumber", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.SerialNumber, 250, 0, 0);
			// Volume uses scale 2 and precision 9, leaving 7 integer digits, so the largest
			// positive value is 9999999.99.
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "Volume", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.Volume, 0, 2, 9);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "Maker", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.Maker, 50, 0, 0);
			// Maker, DrawingPosition and PlateSheetNumber each allow 50 characters.
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "PilId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.PilId, 12, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "LocationId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.LocationId, 12, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "LocationName", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.LocationName, 60, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "ConditionId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.ConditionId, 12, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "Condition", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.Condition, 255, 0, 0);
			// The field name is spelled ReasonForLading, matching the enum member it is cast from,
			// and both must change together.
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "ReasonForLading", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.ReasonForLading, 255, 0, 0);
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "EnzId", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.EnzId, 12, 0, 0);
			// ManufacturerName, at 1000 characters, is the last of the 29 entries.
			base.AddElementFieldInfo("LandedItemDetailForODSProjectionTypedView", "ManufacturerName", typeof(System.String), false, false, true, false,  (int)LandedItemDetailForODSProjectionFieldIndex.ManufacturerName, 1000, 0, 0);
		}
		
		
		/// <summary>
		/// Describes the 20 columns of MapLandedItemDetailForODSProjectionTypedView. It reuses most
		/// of the item columns of the previous projection with the same types and sizes, leaves out
		/// the landing form, port, country, reason and EnzId columns, and adds TotalRecords. Its
		/// indexes come from MapLandedItemDetailForODSProjectionFieldIndex, not from the previous
		/// view's enum.
		/// </summary>
		private void InitMapLandedItemDetailForODSProjectionTypedViewInfos()
		{
			// Binds a separate enum to this element, so shared column names such as VesselId can
			// take different positions here than in LandedItemDetailForODSProjectionTypedView.
			base.AddFieldIndexEnumForElementName(typeof(MapLandedItemDetailForODSProjectionFieldIndex), "MapLandedItemDetailForODSProjectionTypedView");
			// VesselId and VivId keep the 12-character identifier size used in the previous
			// projection.
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "VivId", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.VivId, 12, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "PartName", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.PartName, 100, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "Maker", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.Maker, 50, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.PlateSheetNumber, 50, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.ComponentId, 12, 0, 0);
			// ComponentName keeps the 256-character size it has in the previous projection.
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "OdsgasTypeId", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.OdsgasTypeId, 12, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "OdsgasType", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.OdsgasType, 100, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "SsnId", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.SsnId, 12, 0, 0);
			// SerialNumber again allows 250 characters.
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "SerialNumber", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.SerialNumber, 250, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "PilId", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.PilId, 12, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "LocationId", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.LocationId, 12, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "LocationName", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.LocationName, 60, 0, 0);
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "ConditionId", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.ConditionId, 12, 0, 0);
			// Condition keeps the 255-character size of the previous projection.
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "Condition", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.Condition, 255, 0, 0);
			// Volume keeps scale 2 and precision 9 as in the previous projection, so the two views
			// accept the same range, up to 9999999.99.
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "Volume", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.Volume, 0, 2, 9);
			// TotalRecords is the only column without a counterpart in the previous projection. It
			// is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.TotalRecords, 0, 0, 10);
			// ManufacturerName closes the list with the same 1000-character size as before.
			base.AddElementFieldInfo("MapLandedItemDetailForODSProjectionTypedView", "ManufacturerName", typeof(System.String), false, false, true, false,  (int)MapLandedItemDetailForODSProjectionFieldIndex.ManufacturerName, 1000, 0, 0);
		}
		
		/// <summary>
		/// Describes MonitoringPlansXmlProjectionTypedView, which has a single column, still with
		/// its own enum binding before the field entry.
		/// </summary>
		private void InitMonitoringPlansXmlProjectionTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(MonitoringPlansXmlProjectionFieldIndex), "MonitoringPlansXmlProjectionTypedView");
			// MonitoringPlanXml is a string column registered with Int32.MaxValue length, so no
			// size limit is recorded for the text it carries.
			base.AddElementFieldInfo("MonitoringPlansXmlProjectionTypedView", "MonitoringPlanXml", typeof(System.String), false, false, true, false,  (int)MonitoringPlansXmlProjectionFieldIndex.MonitoringPlanXml, 2147483647, 0, 0);
		}
	}
}
