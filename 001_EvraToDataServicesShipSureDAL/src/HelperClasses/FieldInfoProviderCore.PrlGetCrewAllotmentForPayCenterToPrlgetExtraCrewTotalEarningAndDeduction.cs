/*
 * Registers column metadata for eight typed-view elements with the LLBLGen Pro runtime, so the
 * mapper knows each result column's .NET type and size limits. Each private method does the same
 * two things. It first links one field-index enum type to an element name string, then calls
 * AddElementFieldInfo once per column: element name, column name, CLR type, four flags, an index
 * taken from that enum, and finally max length, scale and precision. The methods keep no state of
 * their own; everything is written into the registry held by FieldInfoProviderBase through base
 * calls. The methods do not depend on one another, so their relative order has no effect on what
 * gets registered.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>This class is used to provide meta-data about the fields of the elements available in the data-access library to the runtime library of O/R mapper.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class member methods

		/// <summary>
		/// Registers the 41 columns of the pay-center allotment projection. Every call repeats the
		/// same element-name literal, and fields are filed under that string. Renaming the view
		/// therefore means changing all 42 occurrences together; otherwise some fields end up under
		/// a different name than the one the enum was linked to.
		/// </summary>
		private void InitProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedViewInfos()
		{
			// Links the enum type to the element name. Each call below takes its index by casting
			// a member of this same enum to int. A column's index therefore comes from the enum's
			// member values, not from the order of these lines, and reordering the lines leaves
			// every index unchanged.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex), "ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView");
			// For strings, the ninth argument is the max length (4 here), with scale and precision
			// 0. The first two flags are false, so no column in this view is registered as a
			// primary or foreign key. Every field in this file uses the same flag pattern: false,
			// false, true, false.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "PtaId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.PtaId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "CalId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CalId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CrewId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CrwSurname, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CrwForeName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CrwMiddleNames, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.RnkDescription, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "RankCategory", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.RankCategory, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "NatId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.NatId, 6, 0, 0);
			// The three beneficiary columns are declared here with lengths 800, 600 and 140. The
			// post projection registers columns with the same names at 400, 300 and 70. A shared
			// column name across these views does not mean a shared length limit.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "BnfaccountName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.BnfaccountName, 800, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "BnfbankName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.BnfbankName, 600, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "BnfaccountNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.BnfaccountNumber, 140, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "WageCurrency", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.WageCurrency, 12, 0, 0);
			// Decimal metadata puts 0 in the length slot, then scale 2 and precision 18. Traced:
			// 18 total digits minus 2 after the point leaves 16 before it, so the widest value
			// that fits is 9999999999999999.99.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "Amount", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.Amount, 0, 2, 18);
			// Date columns carry no size information: length, scale and precision are all 0. The
			// type is Nullable<DateTime>, so a row with no date maps to null rather than to a
			// default date.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "TransactionDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.TransactionDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "AllotmentType", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AllotmentType, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AccountCode, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "AccountDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AccountDesc, 30, 0, 0);
			// A precision of 5 on a 16-bit integer matches the digit count of Int16.MaxValue,
			// 32767. Because the type is Nullable<Int16>, a missing status comes through as null
			// instead of 0.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "InvoiceStatus", typeof(Nullable<System.Int16>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.InvoiceStatus, 0, 0, 5);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "CenterId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CenterId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "CenterName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.CenterName, 500, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "PlpId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.PlpId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "FundRequestedOn", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestedOn, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "FundReceivedOn", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundReceivedOn, 0, 0, 0);
			// Int32 columns in this file use precision 10, the digit count of Int32.MaxValue,
			// 2147483647. Scale and length stay 0, as for every non-string column here.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "RequestedDays", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.RequestedDays, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "FundRequestedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestedBy, 20, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "FundRequestStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestStatusId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "FundRequestStatusDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestStatusDescription, 30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "FundRequestStatusShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestStatusShortCode, 2, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "FundRequestStatusForeground", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestStatusForeground, 7, 0, 0);
			// Both columns are strings limited to length 7, the same as the foreground column
			// registered just above.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "FundRequestStatusBackground", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.FundRequestStatusBackground, 7, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "PayPeriodName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.PayPeriodName, 14, 0, 0);
			// Registered as a nullable Int32, exactly like the other integer columns. Nothing in
			// this method computes or checks it; this line only declares its type and precision.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "TotalRowCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.TotalRowCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "InvoiceStatusDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.InvoiceStatusDescription, 200, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "VoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.VoucherNumber, 8, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "AcaId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AcaId, 12, 0, 0);
			// Declared with a max length of 1, and the AccountCurrency column just after it with
			// 3. Values longer than these exceed the registered limit for the column.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "AccountCurrencyType", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AccountCurrencyType, 1, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "AccountCurrency", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.AccountCurrency, 3, 0, 0);
			// Final column of this view. Adding a column to the projection takes both a new enum
			// member and a new call here using the same column name string, since the index comes
			// from the enum and the name comes from this literal.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView", "ErrorMessage", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionFieldIndex.ErrorMessage, 500, 0, 0);
		}
		
		/// <summary>
		/// Registers 27 columns for the post projection. It overlaps the pay-center one but is not
		/// a copy. There is no CoyId column, and the wage currency column is named WageCur. It adds
		/// RnkShortCode, SwiftCode, Cntid, BnfcurId and Bnfamount, and it uses different lengths
		/// and precisions for some columns that share a name.
		/// </summary>
		private void InitProcSsftpPrlGetCrewAllotmentForPostProjectionTypedViewInfos()
		{
			// The post projection has its own field-index enum. The indices here are independent
			// of the pay-center view's indices, even for columns with identical names.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex), "ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView");
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "PtaId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.PtaId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "CalId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.CalId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.CrewId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.CrwSurname, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.CrwForeName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.CrwMiddleNames, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.RnkDescription, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "RnkShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.RnkShortCode, 15, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "NatId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.NatId, 6, 0, 0);
			// Lengths here are 400, 300 and 70 for the three beneficiary columns, each exactly
			// half of the lengths registered for the same names in the pay-center projection.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "BnfaccountName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.BnfaccountName, 400, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "BnfbankName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.BnfbankName, 300, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "BnfaccountNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.BnfaccountNumber, 70, 0, 0);
			// A plain string column with max length 11, registered with the same flags as its
			// neighbours.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "SwiftCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.SwiftCode, 11, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "Cntid", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.Cntid, 4, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "WageCur", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.WageCur, 12, 0, 0);
			// Precision is 19 here against 18 in the pay-center projection, with scale still 2.
			// Traced: 19 − 2 = 17 digits before the point, so the widest value is
			// 99999999999999999.99, ten times larger than the other view allows.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "Amount", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.Amount, 0, 2, 19);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "BnfcurId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.BnfcurId, 12, 0, 0);
			// Registered with the same decimal shape (scale 2, precision 19) as Amount above.
			// BnfcurId, one line up, is a separate 12-character string column.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "Bnfamount", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.Bnfamount, 0, 2, 19);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "TransactionDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.TransactionDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "AllotmentType", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AllotmentType, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AccountCode, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "AccountDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AccountDesc, 30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "InvoiceStatus", typeof(Nullable<System.Int16>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.InvoiceStatus, 0, 0, 5);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "AccountCurrencyType", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AccountCurrencyType, 1, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "AccountCurrency", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.AccountCurrency, 3, 0, 0);
			// Last of the 27 registrations. It declares the same nullable Int32 with precision 10
			// that the pay-center projection uses for its column of the same name.
			base.AddElementFieldInfo("ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView", "TotalRowCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPrlGetCrewAllotmentForPostProjectionFieldIndex.TotalRowCount, 0, 0, 10);
		}
		
		/// <summary>
		/// Registers six columns for the allowance tracker summary: two dates, two strings and two
		/// integers. Every one of them is nullable.
		/// </summary>
		private void InitProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex), "ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView");
			// FromDate and ToDate are both nullable DateTime. Registration only records their
			// types; nothing here requires them to be set or to be in any order.
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView", "FromDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.FromDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView", "ToDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.ToDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView", "PalIdStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.PalIdStatus, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView", "AllowanceStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.AllowanceStatus, 200, 0, 0);
			// Declaring SortOrder does not sort anything. It only records that the column is a
			// nullable Int32 with precision 10.
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView", "SortOrder", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.SortOrder, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView", "CrewCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.CrewCount, 0, 0, 10);
		}
		
		/// <summary>
		/// Registers 29 columns for the crew validation details result, the largest mix of types in
		/// this file: strings of several lengths, five nullable dates, four nullable Int32 values,
		/// one decimal, one nullable Boolean, and one string with no practical length bound.
		/// </summary>
		private void InitProcSsftpPRLGetCrewValidationDetailsResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex), "ProcSsftpPRLGetCrewValidationDetailsResultTypedView");
			// Id-style string columns in this view use length 12, the same length used for most Id
			// columns across this file.
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.VesselName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "PpcId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.PpcId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "PayId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.PayId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "SetId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.SetId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "CcdId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CcdId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "CrewFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CrewFirstName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CrewMiddleName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "CrewLastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CrewLastName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "SignOnDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.SignOnDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "SignOffDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.SignOffDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "Nationality", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.Nationality, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.RankShortCode, 15, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "RankDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.RankDescription, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "Department", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.Department, 30, 0, 0);
			// Fds and Lds are registered as nullable DateTime, the same way as SignOnDate and
			// SignOffDate above.
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "Fds", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.Fds, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "Lds", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.Lds, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "MovementTypeId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.MovementTypeId, 6, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "MovementTypeDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.MovementTypeDesc, 50, 0, 0);
			// Length 4000 is the largest bounded string length registered in this file. Only the
			// two columns declared with int.MaxValue allow more.
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "PvlIds", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.PvlIds, 4000, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "CrewStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CrewStatus, 256, 0, 0);
			// ValidationCheckCount, ErrorCount and WarningCount share one shape: nullable Int32
			// with precision 10. Nothing here relates them to one another or checks them.
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "ValidationCheckCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.ValidationCheckCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "ErrorCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.ErrorCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "WarningCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.WarningCount, 0, 0, 10);
			// A decimal with scale 2 and precision 18 holds fractional values to two places, for
			// example 12.50. Traced: at most 16 digits before the point.
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "OnboardDays", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.OnboardDays, 0, 2, 18);
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "AdditionalInfo", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.AdditionalInfo, 2048, 0, 0);
			// Nullable Boolean with length, scale and precision all 0, so an unset value maps to
			// null rather than false.
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "IsApproved", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.IsApproved, 0, 0, 0);
			// The length argument is int.MaxValue (2147483647). Any length check against it is
			// effectively unbounded, unlike every other string column in this view.
			base.AddElementFieldInfo("ProcSsftpPRLGetCrewValidationDetailsResultTypedView", "Detail", typeof(System.String), false, false, true, false,  (int)ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.Detail, (2147483647), 0, 0);
		}
		
		/// <summary>
		/// Registers eight columns for the details-for-post projection: a nullable end date, five
		/// strings, one of them unbounded in length, and a decimal total.
		/// </summary>
		private void InitProcSsftpPrlGetDetailsForPostProjectionTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlGetDetailsForPostProjectionFieldIndex), "ProcSsftpPrlGetDetailsForPostProjectionTypedView");
			base.AddElementFieldInfo("ProcSsftpPrlGetDetailsForPostProjectionTypedView", "PayPeriodEndDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.PayPeriodEndDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetDetailsForPostProjectionTypedView", "PsnId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.PsnId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetDetailsForPostProjectionTypedView", "PsnName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.PsnName, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetDetailsForPostProjectionTypedView", "ChdId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.ChdId, 12, 0, 0);
			// AccountName is declared with length 12, the same as the Id columns, not the wider
			// lengths given to the other name columns in this file.
			base.AddElementFieldInfo("ProcSsftpPrlGetDetailsForPostProjectionTypedView", "AccountName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.AccountName, 12, 0, 0);
			// Scale 2, precision 18. Traced: at most 16 digits before the point, so the widest
			// value is 9999999999999999.99.
			base.AddElementFieldInfo("ProcSsftpPrlGetDetailsForPostProjectionTypedView", "TotalAmount", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.TotalAmount, 0, 2, 18);
			// Declared with length int.MaxValue, the same unbounded length given to the Detail
			// column in the validation view.
			base.AddElementFieldInfo("ProcSsftpPrlGetDetailsForPostProjectionTypedView", "Reference", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.Reference, (2147483647), 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlGetDetailsForPostProjectionTypedView", "PayText", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.PayText, 512, 0, 0);
		}
		
		/// <summary>
		/// Registers six columns for the dynamic column headers result: three strings, a nullable
		/// Boolean, a nullable Int32 and one non-nullable Boolean.
		/// </summary>
		private void InitProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedViewInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex), "ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView");
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView", "PayItemId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.PayItemId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView", "PayItemName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.PayItemName, 255, 0, 0);
			// IsDeduction is Nullable<Boolean>, so a missing value reaches callers as null rather
			// than false.
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView", "IsDeduction", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.IsDeduction, 0, 0, 0);
			// Nullable Int32 with precision 10, the same integer shape used throughout this file.
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView", "PsnPayAttribute", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.PsnPayAttribute, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView", "PayItemCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.PayItemCode, 64, 0, 0);
			// This is the only value-type column in the file registered with a non-Nullable CLR
			// type. A plain System.Boolean has no null state, so this column differs from
			// IsDeduction two lines above.
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView", "IsRequiredForLetter", typeof(System.Boolean), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.IsRequiredForLetter, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers six columns: two 12-character Id strings and four nullable decimals. The
		/// Result variant below registers the same six names with identical types and sizes; only
		/// the element name and the enum type differ.
		/// </summary>
		private void InitProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedViewInfos()
		{
			// This view has its own enum type, separate from the Result variant's. Its indices are
			// resolved only through this enum.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex), "ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView");
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView", "PayId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.PayId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView", "PecId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.PecId, 12, 0, 0);
			// Precision 38 with scale 2 is the widest decimal declared in this file. Traced: 38 −
			// 2 = 36 digits before the point. Earnings, Deduction, Expenses and Contribution all
			// share this shape.
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView", "Earnings", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.Earnings, 0, 2, 38);
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView", "Deduction", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.Deduction, 0, 2, 38);
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView", "Expenses", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.Expenses, 0, 2, 38);
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView", "Contribution", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.Contribution, 0, 2, 38);
		}
		
		/// <summary>
		/// Field-for-field the same as the Mvresult method above, but filed under a different
		/// element name and enum. A change to one column's type, length or precision is not carried
		/// over to the other view unless both methods are edited.
		/// </summary>
		private void InitProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedViewInfos()
		{
			// Links this view's own enum type. Even though the column list matches the Mvresult
			// view, the two views' indices come from separate enums.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex), "ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView");
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView", "PayId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.PayId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView", "PecId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.PecId, 12, 0, 0);
			// Same decimal shape as in the Mvresult view: scale 2, precision 38, so up to 36
			// digits before the point. Deduction, Expenses and Contribution below use it too.
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView", "Earnings", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.Earnings, 0, 2, 38);
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView", "Deduction", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.Deduction, 0, 2, 38);
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView", "Expenses", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.Expenses, 0, 2, 38);
			base.AddElementFieldInfo("ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView", "Contribution", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.Contribution, 0, 2, 38);
		}
		
		#endregion
	}
}
