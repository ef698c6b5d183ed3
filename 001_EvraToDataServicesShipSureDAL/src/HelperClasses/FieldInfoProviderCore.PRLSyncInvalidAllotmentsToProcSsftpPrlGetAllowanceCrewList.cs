/*
 * Registers column metadata for a group of typed views so that the ORM layer can describe the rows
 * each view returns. Every method follows the same two steps. First it binds a field-index enum
 * type to an element-name string. Then it records one entry per column, giving the column's .NET
 * type, the enum member's integer value as its index, and a trailing length, scale and precision.
 * The methods write only into this provider instance, and none of them calls another, so their
 * relative order is not significant.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView PRLSyncInvalidAllotmentsProjection</summary>
		private void InitPRLSyncInvalidAllotmentsProjectionTypedViewInfos()
		{
			// Binds the enum type to the element name used by every call in this method. The same
			// string literal appears in each AddElementFieldInfo call below, so renaming the view
			// means changing every occurrence together. A single mismatched copy would record that
			// field under a separate element name.
			this.AddFieldIndexEnumForElementName(typeof(PRLSyncInvalidAllotmentsProjectionFieldIndex), "PRLSyncInvalidAllotmentsProjectionTypedView");

			// The only column of this view. Its length 2147483647 is int.MaxValue, the largest
			// value the int argument can take, so no practical length limit is recorded. Scale and
			// precision stay 0 because those two numbers only carry meaning for the numeric
			// columns registered elsewhere in this class.
			this.AddElementFieldInfo("PRLSyncInvalidAllotmentsProjectionTypedView", "ErrorMessage", typeof(System.String), false, false, true, false, (int)PRLSyncInvalidAllotmentsProjectionFieldIndex.ErrorMessage, 2147483647, 0, 0 );
		}
		
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView PROCPRLRollbackCrewMVResult</summary>
		private void InitPROCPRLRollbackCrewMVResultTypedViewInfos()
		{
			// This method has the same shape as the one above: one element and one unbounded text
			// column named ErrorMessage. Only the enum type and the element string differ. The two
			// methods are independent, so a change made in one does not carry over to the other.
			this.AddFieldIndexEnumForElementName(typeof(PROCPRLRollbackCrewMVResultFieldIndex), "PROCPRLRollbackCrewMVResultTypedView");

			// Repeats the int.MaxValue length pattern with scale and precision 0. The index comes
			// from this view's own enum, not from the previous view's enum, even though the field
			// name is the same. Each view keeps its own numbering.
			this.AddElementFieldInfo("PROCPRLRollbackCrewMVResultTypedView", "ErrorMessage", typeof(System.String), false, false, true, false, (int)PROCPRLRollbackCrewMVResultFieldIndex.ErrorMessage, 2147483647, 0, 0 );
		}
		
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView ProcSSFTPCreatePRLFundRequestsResult</summary>
		private void InitProcSSFTPCreatePRLFundRequestsResultTypedViewInfos()
		{
			// Starts the six-column registration for this view. The element string here must match
			// the one repeated on each of the six lines below.
			this.AddFieldIndexEnumForElementName(typeof(ProcSSFTPCreatePRLFundRequestsResultFieldIndex), "ProcSSFTPCreatePRLFundRequestsResultTypedView");

			// String columns pass their maximum length first and 0 for scale and precision.
			// ClientId and CenterId both record 12, so a value of up to 12 characters fits the
			// recorded length.
			this.AddElementFieldInfo("ProcSSFTPCreatePRLFundRequestsResultTypedView", "ClientId", typeof(System.String), false, false, true, false, (int)ProcSSFTPCreatePRLFundRequestsResultFieldIndex.ClientId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSSFTPCreatePRLFundRequestsResultTypedView", "CenterId", typeof(System.String), false, false, true, false, (int)ProcSSFTPCreatePRLFundRequestsResultFieldIndex.CenterId, 12, 0, 0 );
			// VoucherNo records a length of 8, the tightest limit in this view apart from
			// ClientCoyId below.
			this.AddElementFieldInfo("ProcSSFTPCreatePRLFundRequestsResultTypedView", "VoucherNo", typeof(System.String), false, false, true, false, (int)ProcSSFTPCreatePRLFundRequestsResultFieldIndex.VoucherNo, 8, 0, 0 );
			this.AddElementFieldInfo("ProcSSFTPCreatePRLFundRequestsResultTypedView", "ClientPayName", typeof(System.String), false, false, true, false, (int)ProcSSFTPCreatePRLFundRequestsResultFieldIndex.ClientPayName, 256, 0, 0 );
			// Each call passes its field index explicitly from the enum. The order of these lines
			// therefore does not decide the index; an unbounded column like this one can sit
			// between bounded ones without shifting the others.
			this.AddElementFieldInfo("ProcSSFTPCreatePRLFundRequestsResultTypedView", "ErrorMessage", typeof(System.String), false, false, true, false, (int)ProcSSFTPCreatePRLFundRequestsResultFieldIndex.ErrorMessage, 2147483647, 0, 0 );
			// ClientCoyId records a length of 4. Widening the column means updating this length,
			// because nothing in this method derives it from elsewhere.
			this.AddElementFieldInfo("ProcSSFTPCreatePRLFundRequestsResultTypedView", "ClientCoyId", typeof(System.String), false, false, true, false, (int)ProcSSFTPCreatePRLFundRequestsResultFieldIndex.ClientCoyId, 4, 0, 0 );
		}
		
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView ProcSsftpGetCrewContractPayscaleDetailsResult</summary>
		private void InitProcSsftpGetCrewContractPayscaleDetailsResultTypedViewInfos()
		{
			// Binds this view's enum to its element name before its seven columns are recorded.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex), "ProcSsftpGetCrewContractPayscaleDetailsResultTypedView");

			// ColNo is text with a length of 10, not a number, so scale and precision are 0 even
			// though the name suggests a count.
			this.AddElementFieldInfo("ProcSsftpGetCrewContractPayscaleDetailsResultTypedView", "ColNo", typeof(System.String), false, false, true, false, (int)ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.ColNo, 10, 0, 0 );
			// This decimal records scale 6 and precision 18. That allows 18 digits in total, 6 of
			// them after the point and 12 before, so 123456789012.123456 is the widest value that
			// fits. Its maximum length is 0 because length applies only to text.
			this.AddElementFieldInfo("ProcSsftpGetCrewContractPayscaleDetailsResultTypedView", "Value", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.Value, 0, 6, 18);
			this.AddElementFieldInfo("ProcSsftpGetCrewContractPayscaleDetailsResultTypedView", "PswId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.PswId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetCrewContractPayscaleDetailsResultTypedView", "PsnId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.PsnId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetCrewContractPayscaleDetailsResultTypedView", "PsnCode", typeof(System.String), false, false, true, false, (int)ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.PsnCode, 32, 0, 0 );
			// Date columns record 0 for length, scale and precision alike. WageEndDate on the next
			// line is registered the same way.
			this.AddElementFieldInfo("ProcSsftpGetCrewContractPayscaleDetailsResultTypedView", "WageStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.WageStartDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetCrewContractPayscaleDetailsResultTypedView", "WageEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.WageEndDate, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView ProcSsftpGetOnboardCrewTransactionsForSyncResult</summary>
		private void InitProcSsftpGetOnboardCrewTransactionsForSyncResultTypedViewInfos()
		{
			// Binds the enum for this view, whose thirteen columns mix identifiers, names and
			// money or day amounts.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex), "ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView");

			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "CrewId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.CrewId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "ServiceId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.ServiceId, 12, 0, 0 );
			// Name columns record a length of 60. RankDescription later in the method allows 255,
			// and the department fields allow 10 and 30.
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "CrewFirstName", typeof(System.String), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.CrewFirstName, 60, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "CrewLastName", typeof(System.String), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.CrewLastName, 60, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.RankShortCode, 15, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "RankDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.RankDescription, 255, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "DepartmentShortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.DepartmentShortCode, 10, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "DepartmentName", typeof(System.String), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.DepartmentName, 30, 0, 0 );
			// OnboardDays, TravelDays and OvertimeHours record scale 2 and precision 18. That
			// leaves 16 digits before the point, so a value such as 12.50 fits with room to spare.
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "OnboardDays", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.OnboardDays, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "TravelDays", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.TravelDays, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "OvertimeHours", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.OvertimeHours, 0, 2, 18);
			// TotalEarnings and TotalDeductions use a plain System.Decimal rather than the
			// Nullable form used by the columns above. They record scale 4 and precision 19,
			// giving 15 digits before the point and 4 after. For example, 123456789012345.6789 is
			// the widest value that fits.
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "TotalEarnings", typeof(System.Decimal), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.TotalEarnings, 0, 4, 19);
			this.AddElementFieldInfo("ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView", "TotalDeductions", typeof(System.Decimal), false, false, true, false, (int)ProcSsftpGetOnboardCrewTransactionsForSyncResultFieldIndex.TotalDeductions, 0, 4, 19);
		}
		
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView ProcSsftpGetOverallPayCenterAllotmentCountProjection</summary>
		private void InitProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedViewInfos()
		{
			// Binds the enum for this four-column view.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex), "ProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedView");

			this.AddElementFieldInfo("ProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedView", "FundingStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex.FundingStatus, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedView", "FundingStatusDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex.FundingStatusDescription, 30, 0, 0 );
			// Int32 columns record precision 10 and scale 0. Ten matches the digit count of
			// int.MaxValue, 2147483647, which is the largest value an Int32 can hold.
			this.AddElementFieldInfo("ProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedView", "AllotmentCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex.AllotmentCount, 0, 0, 10);
			// FundingStatusColor is text with a length of 7. Only that length is recorded; no
			// format for the value is checked here.
			this.AddElementFieldInfo("ProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedView", "FundingStatusColor", typeof(System.String), false, false, true, false, (int)ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex.FundingStatusColor, 7, 0, 0 );
		}
		
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView ProcSsftpGetPayrollSummaryDetailsPagedResult</summary>
		private void InitProcSsftpGetPayrollSummaryDetailsPagedResultTypedViewInfos()
		{
			// Binds the enum for this view, which records twenty columns, more than any method
			// here except the time sheet tracker.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex), "ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView");

			// Id is the only plain, non-Nullable Int32 in this file. Like the nullable Int32
			// counts, it records precision 10 and scale 0.
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "Id", typeof(System.Int32), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Id, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "CliId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.CliId, 12, 0, 0 );
			// CliDescription allows 510 characters, while the matching ClientDescription fields in
			// the time sheet views allow 255. The limits are recorded per view, so the two are not
			// linked.
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "CliDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.CliDescription, 510, 0, 0 );
			// The currency column records a length of 3. ClientCurrency in the allowance view
			// records the same limit.
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "CliCurrency", typeof(System.String), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.CliCurrency, 3, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "VesId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.VesId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "VesName", typeof(System.String), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.VesName, 60, 0, 0 );
			// Boolean columns record 0 for all three numbers, just as the date columns do.
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "IsVesselOnboard", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.IsVesselOnboard, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "PayId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.PayId, 12, 0, 0 );
			// Each money amount in this view from Deduction through EastimatedBalance records
			// scale 2 and precision 18, which allows 16 digits before the point.
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "Deduction", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Deduction, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "Earning", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Earning, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "ContractualEarning", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.ContractualEarning, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "Contribution", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Contribution, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "Expenses", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Expenses, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "RollOverBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.RollOverBalance, 0, 2, 18);
			// The field name is spelled EastimatedBalance, and the enum member uses the same
			// spelling. Both must stay identical if either one changes.
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "EastimatedBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.EastimatedBalance, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "Comments", typeof(System.String), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.Comments, 1000, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "PayEttId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.PayEttId, 12, 0, 0 );
			// TotalRowCount and CrewNoContractCount are recorded per row as nullable Int32, with
			// the same precision of 10 as other integer columns.
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "TotalRowCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.TotalRowCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "CrewNoContractCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.CrewNoContractCount, 0, 0, 10);
			// The two balance columns added at the end follow the same scale 2, precision 18
			// pattern as the amounts above. Their positions come from their enum members, not from
			// where they are appended.
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "AccumulativeBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.AccumulativeBalance, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView", "LeaverAccumulatedBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetPayrollSummaryDetailsPagedResultFieldIndex.LeaverAccumulatedBalance, 0, 2, 18);
		}
		
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView ProcSsftpGetShipManOfficeAllotmentCountProjection</summary>
		private void InitProcSsftpGetShipManOfficeAllotmentCountProjectionTypedViewInfos()
		{
			// Binds the enum for this two-column view.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetShipManOfficeAllotmentCountProjectionFieldIndex), "ProcSsftpGetShipManOfficeAllotmentCountProjectionTypedView");

			this.AddElementFieldInfo("ProcSsftpGetShipManOfficeAllotmentCountProjectionTypedView", "AllotmentCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetShipManOfficeAllotmentCountProjectionFieldIndex.AllotmentCount, 0, 0, 10);
			// InvoiceStatus is a nullable Int16 with precision 5. Five is the digit count of
			// Int16.MaxValue, 32767, so a value up to 32767 fits.
			this.AddElementFieldInfo("ProcSsftpGetShipManOfficeAllotmentCountProjectionTypedView", "InvoiceStatus", typeof(System.Nullable<System.Int16>), false, false, true, false, (int)ProcSsftpGetShipManOfficeAllotmentCountProjectionFieldIndex.InvoiceStatus, 0, 0, 5);
		}
		
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView ProcSsftpGetTimeSheetTrackerProjection</summary>
		private void InitProcSsftpGetTimeSheetTrackerProjectionTypedViewInfos()
		{
			// Binds the enum for the largest view registered here, with twenty-eight columns.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetTimeSheetTrackerProjectionFieldIndex), "ProcSsftpGetTimeSheetTrackerProjectionTypedView");

			// Identifier columns such as PtkId, CliId, PayId and PdtId record a length of 12, the
			// same as the identifiers in the other views.
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "PtkId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PtkId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "CliId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.CliId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "ClientDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ClientDescription, 255, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "PayId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PayId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "PayrollStatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PayrollStatusId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "PayPeriodStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PayPeriodStartDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "PayPeriodEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PayPeriodEndDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "VesId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.VesId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.VesselName, 60, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "PdtId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.PdtId, 12, 0, 0 );
			// TimesheetStatus allows 200 characters, and its short code on the line after next
			// allows 100. The status id between them keeps the usual 12.
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "TimesheetStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.TimesheetStatus, 200, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "TimesheetStatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.TimesheetStatusId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "TimesheetStatusShortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.TimesheetStatusShortCode, 100, 0, 0 );
			// Each audit pair records a nullable date for when the action happened and a
			// 50-character text for who did it. The same pattern repeats for the export, import
			// and approval steps.
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "ExportedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ExportedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "ExportedBy", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ExportedBy, 50, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "ImportedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ImportedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "ImportedBy", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ImportedBy, 50, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "ApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ApprovedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "ApprovedBy", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ApprovedBy, 50, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "TimesheetVersion", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.TimesheetVersion, 50, 0, 0 );
			// The three due dates are nullable DateTime values, each recorded with zeros for
			// length, scale and precision.
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "SendDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.SendDueDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "ReceiveDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ReceiveDueDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "ApproveDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.ApproveDueDate, 0, 0, 0);
			// VesselMasterEmailAddress records a length of 2048, the largest bounded text length
			// in this class. Only the unbounded int.MaxValue columns exceed it.
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "VesselMasterEmailAddress", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.VesselMasterEmailAddress, 2048, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "EttId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.EttId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "MissingCrewCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.MissingCrewCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "IsAllowPartDays", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.IsAllowPartDays, 0, 0, 0);
			// TimesheetTemplateVersion is a decimal with scale 0 and precision 18, so it records
			// no digits after the point. The other decimals in this class carry 2, 4 or 6.
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerProjectionTypedView", "TimesheetTemplateVersion", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerProjectionFieldIndex.TimesheetTemplateVersion, 0, 0, 18);
		}
		
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView ProcSsftpGetTimeSheetTrackerSummaryProjection</summary>
		private void InitProcSsftpGetTimeSheetTrackerSummaryProjectionTypedViewInfos()
		{
			// Binds the enum for this eight-column summary view.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex), "ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView");

			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView", "CliId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.CliId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView", "ClientDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.ClientDescription, 255, 0, 0 );
			// FromDate and ToDate are nullable dates. Nothing in this method requires FromDate to
			// be earlier than ToDate.
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView", "FromDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.FromDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView", "ToDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.ToDate, 0, 0, 0);
			// PalIdStatus is text with a length of 12, the same limit as the other identifier
			// columns.
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView", "PalIdStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.PalIdStatus, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView", "TimesheetStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.TimesheetStatus, 200, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView", "VesselCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.VesselCount, 0, 0, 10);
			// SortOrder is a nullable Int32 like VesselCount, with precision 10. No ordering rule
			// is applied here; only its type and limits are recorded.
			this.AddElementFieldInfo("ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetTimeSheetTrackerSummaryProjectionFieldIndex.SortOrder, 0, 0, 10);
		}
		
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView ProcSsftpPrlClosePayrollMVResult</summary>
		private void InitProcSsftpPrlClosePayrollMVResultTypedViewInfos()
		{
			// Binds the enum for this four-column view.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlClosePayrollMVResultFieldIndex), "ProcSsftpPrlClosePayrollMVResultTypedView");

			// The field is spelled Payid, with a lowercase i, unlike PayId in the other views. The
			// name string and the enum member share this spelling, so keep them the same.
			this.AddElementFieldInfo("ProcSsftpPrlClosePayrollMVResultTypedView", "Payid", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlClosePayrollMVResultFieldIndex.Payid, 12, 0, 0 );
			// IsNewPayId and IsEndDateError are nullable booleans, recorded with zeros for length,
			// scale and precision.
			this.AddElementFieldInfo("ProcSsftpPrlClosePayrollMVResultTypedView", "IsNewPayId", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPrlClosePayrollMVResultFieldIndex.IsNewPayId, 0, 0, 0);
			// The unbounded ErrorMessage column follows the same int.MaxValue pattern used in the
			// first three views.
			this.AddElementFieldInfo("ProcSsftpPrlClosePayrollMVResultTypedView", "ErrorMessage", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlClosePayrollMVResultFieldIndex.ErrorMessage, 2147483647, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlClosePayrollMVResultTypedView", "IsEndDateError", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPrlClosePayrollMVResultFieldIndex.IsEndDateError, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the EntityFieldInfos in this instance for the typedView ProcSsftpPrlGetAllowanceCrewListResult</summary>
		private void InitProcSsftpPrlGetAllowanceCrewListResultTypedViewInfos()
		{
			// Binds the enum for this thirty-two-column view, the longest list in this class.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex), "ProcSsftpPrlGetAllowanceCrewListResultTypedView");

			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "PcdId", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.PcdId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrwId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "SetId", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.SetId, 12, 0, 0 );
			// The three name parts record lengths of 60, 100 and 60. The middle names column is
			// the widest of the three.
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "CrwForeName", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrwForeName, 60, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrwMiddleNames, 100, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "CrwLastName", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrwLastName, 60, 0, 0 );
			// CrwPcn is text with a length of 20. No format is enforced by this registration; only
			// the length is recorded.
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "CrwPcn", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrwPcn, 20, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "PayrollStatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.PayrollStatusId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "VesId", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.VesId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.VesselName, 60, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "RnkId", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.RnkId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.RnkDescription, 255, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "RnkShortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.RnkShortCode, 15, 0, 0 );
			// StartDate and EndDate are nullable dates. Fds and Lds further down are registered
			// the same way.
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.StartDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.EndDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "PtsId", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.PtsId, 12, 0, 0 );
			// OnboardDays here records scale 2 and precision 6, which leaves 4 digits before the
			// point, so the largest value is 9999.99. The field of the same name in the
			// onboard-crew view allows precision 18, because limits are recorded separately for
			// each view.
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "OnboardDays", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.OnboardDays, 0, 2, 6);
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "DayRate", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.DayRate, 0, 2, 6);
			// ActingDays and DayRate use the same scale 2, precision 6 limits as OnboardDays.
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "ActingDays", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.ActingDays, 0, 2, 6);
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "StatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.StatusId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.StatusDescription, 500, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.StatusShortCode, 100, 0, 0 );
			// AllowanceDays allows precision 18 with scale 2, which is wider than the day columns
			// around it.
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "AllowanceDays", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.AllowanceDays, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "ClientCurrency", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.ClientCurrency, 3, 0, 0 );
			// ActingDays1 is a separate field with its own enum member. It shares only the scale
			// 2, precision 6 limits with ActingDays.
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "ActingDays1", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.ActingDays1, 0, 2, 6);
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "IsLeaver", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.IsLeaver, 0, 0, 0);
			// RankSequenceNumber is a nullable Int64 with precision 19. Nineteen is the digit
			// count of Int64.MaxValue, 9223372036854775807.
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "RankSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.RankSequenceNumber, 0, 0, 19);
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "Fds", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.Fds, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "Lds", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.Lds, 0, 0, 0);
			// The crew payroll status pair mirrors the status pair above: an id of length 12
			// followed by text of length 500.
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "CrewPayrollStatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrewPayrollStatusId, 12, 0, 0 );
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "CrewPayrollStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrewPayrollStatus, 500, 0, 0 );
			// The last column of this view is a nullable boolean. Adding a column here also needs
			// a matching member in this view's field-index enum, because each call passes that
			// member as its index.
			this.AddElementFieldInfo("ProcSsftpPrlGetAllowanceCrewListResultTypedView", "IsAllowPartDays", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.IsAllowPartDays, 0, 0, 0);
		}
	}
}
