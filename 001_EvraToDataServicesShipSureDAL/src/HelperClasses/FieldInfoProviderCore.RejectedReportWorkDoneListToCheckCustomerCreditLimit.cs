/*
 * Registers column metadata for six typed-view result sets with the LLBLGen Pro field-info
 * provider that FieldInfoProviderCore inherits from FieldInfoProviderBase. Each private Init
 * method does the same two steps. It first links a field-index enum type to an element-name
 * string, then adds one entry per column giving the column's .NET type, four flags, its ordinal
 * and three size figures. The methods share no state except the registrations they add to the
 * inherited provider, and none of them calls another. Within each method the ordinals start at 0
 * and run in steps of one, in the order the rows are written, so inserting or removing a column
 * means renumbering every later row to match its enum.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>Inits the ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedViewInfos member</summary>
		private void InitProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedViewInfos()
		{
			// Links the enum type to the element name. The same literal is repeated in each of the
			// 26 rows below, which use ordinals 0 through 25, so every copy must match character
			// for character or those rows are filed under a different element name.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultFieldIndex), "ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView");
			// Arguments in order: element name, field name, .NET type, four flags, ordinal, then
			// three numbers. For text columns the first number is a length cap (12 here) and the
			// other two are 0. Every row in the file passes false for the arguments marked
			// isNullable, isPk and isReadOnly, and true for the one marked isCorePk.
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "WorkOrderId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 0, 12, 0, 0);
			// This row and the next reuse the 12-character cap of WorkOrderId. Their ordinals, 1
			// and 2, follow directly on from 0.
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "WohistoryId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 1, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "ScheduleTaskId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 2, 12, 0, 0);
			// User and role ids in this view are capped at 20, wider than the 12 used for the
			// three ids above.
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "RejectedByUserId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 3, 20, 0, 0);
			// The user name is capped at 50 and the role name two rows below at 100. The name
			// columns are wider than the ids they sit beside.
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "RejectedByUserName", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 4, 50, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "RejectedByRoleId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 5, 20, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "RejectedByRole", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 6, 100, 0, 0);
			// RejectedReason has the widest cap in this view, 1000.
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "RejectedReason", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 7, 1000, 0, 0);
			// Date columns pass 0 for all three numbers because neither a length nor digit counts
			// apply. The type is declared as Nullable<DateTime>.
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "Rwddate", typeof(Nullable<System.DateTime>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 8, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "RejectDate", typeof(Nullable<System.DateTime>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 9, 0, 0, 0);
			// Component, job, job type, department and rank each come as an id with a 12-character
			// cap, followed by descriptive text columns at the next ordinals.
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "ComponentId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 10, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "ComponentName", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 11, 256, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "ClassCode", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 12, 20, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "JobId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 13, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "JobName", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 14, 256, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "JobTypeId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 15, 12, 0, 0);
			// Short codes are capped at 10 here and at 15 for the rank short code further down.
			// Descriptions are capped at 30, except the rank description at 255.
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "JobTypeShortCode", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 16, 10, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "JobTypeDescription", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 17, 30, 0, 0);
			// The boolean flag also passes 0 for all three numbers. Its ordinal, 18, falls between
			// the job-type block and the department block.
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "IsCritical", typeof(Nullable<System.Boolean>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 18, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "ResponsibleDepartmentId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 19, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "DepartmentShortCode", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 20, 10, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "DepartmentDescription", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 21, 30, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "ResponsibleRankId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 22, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "ResponsibleRankShortCode", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 23, 15, 0, 0);
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "ResponsibleRankDescription", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 24, 255, 0, 0);
			// This is the only decimal in this view. The last two numbers are scale 2 and
			// precision 9, so a value keeps two digits after the point and at most seven before
			// it. For example, 1234567.89 fits and 12345678.00 does not.
			AddElementFieldInfo("ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView", "TotalHours", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 25, 0, 2, 9);
		}

		/// <summary>Inits the ProcSsftpRptFnRunningCostDrillDetailsResultTypedViewInfos member</summary>
		private void InitProcSsftpRptFnRunningCostDrillDetailsResultTypedViewInfos()
		{
			// Same two-step pattern for the second view: 18 rows with ordinals 0 to 17, all keyed
			// by this element name.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex), "ProcSsftpRptFnRunningCostDrillDetailsResultTypedView");
			// This id is capped at 4, narrower than the 12 used by GltAccId on the next row.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltCoyId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 0, 4, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltAccId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 1, 12, 0, 0);
			// CurId is capped at 3, the same width as RphCurr and Currency later in the file.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "CurId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 2, 3, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltDateTran", typeof(Nullable<System.DateTime>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 3, 0, 0, 0);
			// Voucher, journal type, reference and order text get caps of 8, 2, 50 and 75.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltVoucher", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 4, 8, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "JrnType", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 5, 2, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltRef", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 6, 50, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltOrder", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 7, 75, 0, 0);
			// GltText has the widest cap in the file, 1024.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltText", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 8, 1024, 0, 0);
			// The amounts use scale 4 and precision 19: four digits after the point and up to 15
			// before it. For example, 123456789012345.1234 is the widest value that fits.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltAmountOrig", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 9, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltAmountBase", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 10, 0, 4, 19);
			// This is the third of three amount columns at ordinals 9 to 11, all with the same
			// scale and precision.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltAmountBaseUsd", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 11, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltPayNoteNum", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 12, 100, 0, 0);
			// GltVessel is capped at 6, the same width as RphVessShortCode in the next view.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltVessel", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 13, 6, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "GltPayrunno", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 14, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "JrnShortDesc", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 15, 6, 0, 0);
			// JrnSeq is a 16-bit integer with precision 5, the digit count of its largest value,
			// 32767. Scale stays 0 because integers carry no fractional digits.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "JrnSeq", typeof(Nullable<System.Int16>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 16, 0, 0, 5);
			// JtJrnType repeats the 2-character cap of JrnType at ordinal 5. It is the last row,
			// so the enum for this view needs 18 members.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillDetailsResultTypedView", "JtJrnType", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 17, 2, 0, 0);
		}

		/// <summary>Inits the ProcSsftpRptFnRunningCostDrillHeaderResultTypedViewInfos member</summary>
		private void InitProcSsftpRptFnRunningCostDrillHeaderResultTypedViewInfos()
		{
			// The largest view in the file has 64 rows with ordinals 0 through 63, all under this
			// one element name. The layout below depends on that numbering staying contiguous.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex), "ProcSsftpRptFnRunningCostDrillHeaderResultTypedView");
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphCoyId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 0, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphRepId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 1, 6, 0, 0);
			// RphDateTo is declared as plain DateTime. It is the only date column in the file not
			// declared as Nullable<DateTime>.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphDateTo", typeof(System.DateTime), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 2, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphChartType", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 3, 2, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphVessShortCode", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 4, 6, 0, 0);
			// Four Nullable<DateTime> columns follow at ordinals 5 to 8, each passing 0 for all
			// three numbers.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphTransFrom", typeof(Nullable<System.DateTime>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 5, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphTransTo", typeof(Nullable<System.DateTime>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 6, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphRcfrom", typeof(Nullable<System.DateTime>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 7, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphRcto", typeof(Nullable<System.DateTime>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 8, 0, 0, 0);
			// Int32 columns pass precision 10, the digit count of Int32.MaxValue, 2147483647.
			// Scale is 0.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphRcdays", typeof(Nullable<System.Int32>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 9, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphVessName", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 10, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphCoyName", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 11, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphCurr", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 12, 3, 0, 0);
			// RphAnnDays repeats the Int32 shape of RphRcdays at ordinal 13.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphAnnDays", typeof(Nullable<System.Int32>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 13, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphGeneratedBy", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 14, 50, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RphGeneratedOn", typeof(Nullable<System.DateTime>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 15, 0, 0, 0);
			// The summary columns come in groups numbered 3, 2, 1, written in that descending
			// order. Each group holds its own contiguous run of ordinals, for example the account
			// ids at 16 to 18 and the descriptions at 19 to 21.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccnt3", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 16, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccnt2", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 17, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccnt1", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 18, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumDesc3", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 19, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumDesc2", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 20, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumDesc1", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 21, 60, 0, 0);
			// From here on, every numeric column in this view is a Nullable<decimal> with scale 4
			// and precision 19, the same shape as the amounts in the drill-details view.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumBud3", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 22, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumBud2", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 23, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumBud1", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 24, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumActual3", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 25, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumActual2", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 26, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumActual1", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 27, 0, 4, 19);
			// Daily budget and daily actual groups take ordinals 28 to 30 and 31 to 33, still in
			// 3, 2, 1 order.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumBudDaily3", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 28, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumBudDaily2", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 29, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumBudDaily1", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 30, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumActDaily3", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 31, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumActDaily2", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 32, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumActDaily1", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 33, 0, 4, 19);
			// Between the summary groups sit single Post columns: an account id and a description
			// at 34 and 35, then two amounts at 36 and 37.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdPostAccnt", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 34, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdPostDesc", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 35, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdPostBud", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 36, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdPostAct", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 37, 0, 4, 19);
			// The accrual groups and their daily counterparts take ordinals 38 to 43.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrual3", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 38, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrual2", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 39, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrual1", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 40, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrualDaily3", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 41, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrualDaily2", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 42, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrualDaily1", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 43, 0, 4, 19);
			// RpdPostAccrual at 44 ends the accrual block, and the AccrualPlus group begins at 45.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdPostAccrual", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 44, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrualPlus3", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 45, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrualPlus2", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 46, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrualPlus1", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 47, 0, 4, 19);
			// RpdPostAccrualPlus at 48 follows the AccrualPlus group at 45 to 47, mirroring how
			// each Post column follows its own group.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdPostAccrualPlus", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 48, 0, 4, 19);
			// The groups whose names end in Per run from 49 to 57, followed by three Post totals
			// at 58, 59 and 60.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumActualPer3", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 49, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumActualPer2", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 50, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumActualPer1", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 51, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumBudPer3", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 52, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumBudPer2", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 53, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumBudPer1", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 54, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrualPer3", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 55, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrualPer2", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 56, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdSumAccrualPer1", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 57, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdPostActPer", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 58, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdPostBudPer", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 59, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "RpdPostAccrualPer", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 60, 0, 4, 19);
			// The last three rows, 61 to 63, are yearly figures with the same scale and precision.
			// A column appended to this view would take ordinal 64.
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "YearlyBudget", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 61, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "YearlyVariance", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 62, 0, 4, 19);
			AddElementFieldInfo("ProcSsftpRptFnRunningCostDrillHeaderResultTypedView", "YearlyVariancePercentage", typeof(Nullable<decimal>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 63, 0, 4, 19);
		}

		/// <summary>Inits the UdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedViewInfos member</summary>
		private void InitUdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedViewInfos()
		{
			// Five rows with ordinals 0 to 4, using the same enum-then-fields order as the other
			// methods.
			AddFieldIndexEnumForElementName(typeof(UdfSsftpGetVesselDetailsForSelectedMenuTypeResultFieldIndex), "UdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedView");
			// The vessel id uses the 12-character cap and the name and type description use 60,
			// matching RphVessName in the previous view.
			AddElementFieldInfo("UdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedView", "VesselId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 0, 12, 0, 0);
			AddElementFieldInfo("UdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedView", "VesselName", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 1, 60, 0, 0);
			AddElementFieldInfo("UdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedView", "VesselTypeDescription", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 2, 60, 0, 0);
			// The built date and the availability flag below are the only non-text columns in this
			// view. Both pass 0 for all three numbers.
			AddElementFieldInfo("UdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedView", "VesselBuiltDate", typeof(Nullable<System.DateTime>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 3, 0, 0, 0);
			AddElementFieldInfo("UdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedView", "IsNextPositionAvailable", typeof(Nullable<System.Boolean>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 4, 0, 0, 0);
		}

		/// <summary>Inits the AccCurrencyHistoryByYearResultTypedViewInfos member</summary>
		private void InitAccCurrencyHistoryByYearResultTypedViewInfos()
		{
			// Six rows with ordinals 0 to 5.
			AddFieldIndexEnumForElementName(typeof(AccCurrencyHistoryByYearResultFieldIndex), "AccCurrencyHistoryByYearResultTypedView");
			// The currency code is capped at 3, like CurId and RphCurr, and its description at 40.
			AddElementFieldInfo("AccCurrencyHistoryByYearResultTypedView", "Currency", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 0, 3, 0, 0);
			AddElementFieldInfo("AccCurrencyHistoryByYearResultTypedView", "CurrencyDescription", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 1, 40, 0, 0);
			// The rates are single-precision floats with precision 7, roughly the significant
			// decimal digits a float holds. Scale stays 0 because a float has no fixed number of
			// decimal places.
			AddElementFieldInfo("AccCurrencyHistoryByYearResultTypedView", "OpeningRate", typeof(Nullable<System.Single>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 2, 0, 0, 7);
			AddElementFieldInfo("AccCurrencyHistoryByYearResultTypedView", "ClosingRate", typeof(Nullable<System.Single>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 3, 0, 0, 7);
			// RateYear is an Int32 with precision 10, while RateMonth on the next row is text
			// capped at 30.
			AddElementFieldInfo("AccCurrencyHistoryByYearResultTypedView", "RateYear", typeof(Nullable<System.Int32>), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 4, 0, 0, 10);
			AddElementFieldInfo("AccCurrencyHistoryByYearResultTypedView", "RateMonth", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 5, 30, 0, 0);
		}

		/// <summary>Inits the CheckCustomerCreditLimitByInvoiceIdsResultTypedViewInfos member</summary>
		private void InitCheckCustomerCreditLimitByInvoiceIdsResultTypedViewInfos()
		{
			// The smallest view in the file: three rows with ordinals 0 to 2.
			AddFieldIndexEnumForElementName(typeof(CheckCustomerCreditLimitByInvoiceIdsResultFieldIndex), "CheckCustomerCreditLimitByInvoiceIdsResultTypedView");
			// CompanyId uses the 12-character cap and CompanyName on the next row uses 100.
			AddElementFieldInfo("CheckCustomerCreditLimitByInvoiceIdsResultTypedView", "CompanyId", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 0, 12, 0, 0);
			AddElementFieldInfo("CheckCustomerCreditLimitByInvoiceIdsResultTypedView", "CompanyName", typeof(System.String), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 1, 100, 0, 0);
			// ShowWarning is an Int32 with precision 10. It is the only integer column in the file
			// declared without Nullable<>.
			AddElementFieldInfo("CheckCustomerCreditLimitByInvoiceIdsResultTypedView", "ShowWarning", typeof(System.Int32), /*isNullable:*/false, /*isPk:*/false, /*isCorePk:*/true, /*isReadOnly:*/false, 2, 0, 0, 10);
		}
		#endregion
	}
}
