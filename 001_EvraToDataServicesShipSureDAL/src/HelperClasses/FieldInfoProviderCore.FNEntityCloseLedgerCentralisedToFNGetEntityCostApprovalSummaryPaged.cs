/*
 * Registers the column metadata for six read-only result shapes with the field-info registry kept
 * by the base class. The six shapes are a ledger-close result, an accounts-payable finalise
 * message, paged invoice audit log rows, customer statement report rows, and paged cost approval
 * detail and summary rows. Each private method first maps its field-index enum to an element name
 * string. It then adds one field info per column, giving the .NET type, the four flags, the enum
 * position cast to int, and the maximum length, scale and precision. Every field in this file is
 * registered with primary key false, foreign key false, nullable true and read-only false. The
 * methods share only the base-class registries, and within each method the enum mapping comes
 * before the field infos that use that element name.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider for the typed views.</summary>
	/// <remarks>Not to be used directly in your code!</remarks>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits ProcFNEntityCloseLedgerCentralisedResultTypedView's FieldInfo objects</summary>
		private void InitProcFNEntityCloseLedgerCentralisedResultTypedViewInfos()
		{
			// a FieldIndex to Enum lookup so GetFieldIndex() can work.
			AddFieldIndexEnumForElementName(typeof(ProcFNEntityCloseLedgerCentralisedResultFieldIndex), "ProcFNEntityCloseLedgerCentralisedResultTypedView");

			// field infos:
			AddElementFieldInfo("ProcFNEntityCloseLedgerCentralisedResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcFNEntityCloseLedgerCentralisedResultFieldIndex.CoyId, 4, 0, 0);
			// CoyName is registered with a maximum length of 30 in this view, while the two cost
			// approval views register a column of the same name with 255, so lengths are set per
			// view and must be changed in each view on its own.
			AddElementFieldInfo("ProcFNEntityCloseLedgerCentralisedResultTypedView", "CoyName", typeof(System.String), false, false, true, false,  (int)ProcFNEntityCloseLedgerCentralisedResultFieldIndex.CoyName, 30, 0, 0);
			// Date columns carry 0 for length, scale and precision because these sizes apply only
			// to strings and numbers, and the type is Nullable<DateTime> so a missing date can be
			// held as null instead of DateTime.MinValue.
			AddElementFieldInfo("ProcFNEntityCloseLedgerCentralisedResultTypedView", "FinYearStart", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNEntityCloseLedgerCentralisedResultFieldIndex.FinYearStart, 0, 0, 0);
			// Same shape as FinYearStart: a nullable DateTime with all three size values 0,
			// registered under the same element name so both dates land in the same view.
			AddElementFieldInfo("ProcFNEntityCloseLedgerCentralisedResultTypedView", "FinYearEnd", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNEntityCloseLedgerCentralisedResultFieldIndex.FinYearEnd, 0, 0, 0);
			// Booleans are registered as Nullable<Boolean>, so a row can hold true, false or null,
			// and code reading IsCloseFailed has to handle the null case as well as the two
			// values.
			AddElementFieldInfo("ProcFNEntityCloseLedgerCentralisedResultTypedView", "IsCloseFailed", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcFNEntityCloseLedgerCentralisedResultFieldIndex.IsCloseFailed, 0, 0, 0);
			// FailReason is the last column of this view with a maximum length of 200, and its
			// enum member must exist in the field-index enum or the cast in this call does not
			// compile.
			AddElementFieldInfo("ProcFNEntityCloseLedgerCentralisedResultTypedView", "FailReason", typeof(System.String), false, false, true, false,  (int)ProcFNEntityCloseLedgerCentralisedResultFieldIndex.FailReason, 200, 0, 0);
		}

		/// <summary>Inits ProcFNFinaliseAccountsPayableResultTypedView's FieldInfo objects</summary>
		private void InitProcFNFinaliseAccountsPayableResultTypedViewInfos()
		{
			// a FieldIndex to Enum lookup so GetFieldIndex() can work.
			AddFieldIndexEnumForElementName(typeof(ProcFNFinaliseAccountsPayableResultFieldIndex), "ProcFNFinaliseAccountsPayableResultTypedView");

			// field infos:
			AddElementFieldInfo("ProcFNFinaliseAccountsPayableResultTypedView", "ErrorMsg", typeof(System.String), false, false, true, false,  (int)ProcFNFinaliseAccountsPayableResultFieldIndex.ErrorMsg, 206, 0, 0);
		}

		/// <summary>Inits PROCFNGetARInvoiceAuditLogsPagedResultTypedView's FieldInfo objects</summary>
		private void InitPROCFNGetARInvoiceAuditLogsPagedResultTypedViewInfos()
		{
			// a FieldIndex to Enum lookup so GetFieldIndex() can work.
			AddFieldIndexEnumForElementName(typeof(PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex), "PROCFNGetARInvoiceAuditLogsPagedResultTypedView");

			// field infos:
			AddElementFieldInfo("PROCFNGetARInvoiceAuditLogsPagedResultTypedView", "LogDescription", typeof(System.String), false, false, true, false,  (int)PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.LogDescription, 500, 0, 0);
			// UpdatedOn and the next field share the same nullable DateTime type and zero sizes;
			// the field info records only the .NET type, so nothing here tells the two columns
			// apart beyond their names and enum positions.
			AddElementFieldInfo("PROCFNGetARInvoiceAuditLogsPagedResultTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.UpdatedOn, 0, 0, 0);
			// UpdatedUtc is registered exactly like UpdatedOn; any difference between the two
			// values comes from the data read into them, not from this metadata.
			AddElementFieldInfo("PROCFNGetARInvoiceAuditLogsPagedResultTypedView", "UpdatedUtc", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.UpdatedUtc, 0, 0, 0);
			// UserDisplayName allows up to 50 characters, half the 100 registered for UserRoleName
			// on the next line, so each string column keeps its own limit.
			AddElementFieldInfo("PROCFNGetARInvoiceAuditLogsPagedResultTypedView", "UserDisplayName", typeof(System.String), false, false, true, false,  (int)PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.UserDisplayName, 50, 0, 0);
			// UserRoleName is a nullable string with a maximum length of 100 and no scale or
			// precision, following the string pattern used throughout this file.
			AddElementFieldInfo("PROCFNGetARInvoiceAuditLogsPagedResultTypedView", "UserRoleName", typeof(System.String), false, false, true, false,  (int)PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.UserRoleName, 100, 0, 0);
			// LogAction closes this view with a length of 256; the element name string repeated in
			// each call must match exactly, because it is the key that groups these fields with
			// the enum registered at the top of the method.
			AddElementFieldInfo("PROCFNGetARInvoiceAuditLogsPagedResultTypedView", "LogAction", typeof(System.String), false, false, true, false,  (int)PROCFNGetARInvoiceAuditLogsPagedResultFieldIndex.LogAction, 256, 0, 0);
		}

		/// <summary>Inits ProcFNGetCustomerStatementDetailForReportResultTypedView's FieldInfo objects</summary>
		private void InitProcFNGetCustomerStatementDetailForReportResultTypedViewInfos()
		{
			// a FieldIndex to Enum lookup so GetFieldIndex() can work.
			AddFieldIndexEnumForElementName(typeof(ProcFNGetCustomerStatementDetailForReportResultFieldIndex), "ProcFNGetCustomerStatementDetailForReportResultTypedView");

			// field infos:
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhId", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhId, 12, 0, 0);
			// CoyId has a maximum length of 4 here, the same as the CoyId registered in the
			// ledger-close and cost approval views.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CoyId, 4, 0, 0);
			// InhVoucher allows 8 characters, matching InhApvoucher later in this view and
			// InhVoucher in the cost approval detail view.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhVoucher, 8, 0, 0);
			// ArInvStatus is registered with the System.Int16 type, and a precision of 5 covers
			// the widest 16-bit value, 32767, which has five digits.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "ArInvStatus", typeof(System.Int16), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ArInvStatus, 0, 0, 5);
			// ArStatusDesc is a 200-character text column, and the same length is registered for
			// ApStatusDesc two lines below.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "ArStatusDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ArStatusDesc, 200, 0, 0);
			// ApInvStatus uses Nullable<Int16> with the same precision of 5 as ArInvStatus, so
			// both statuses share the same numeric range.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "ApInvStatus", typeof(System.Nullable<System.Int16>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ApInvStatus, 0, 0, 5);
			// ApStatusDesc mirrors ArStatusDesc, a nullable string capped at 200 characters.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "ApStatusDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ApStatusDesc, 200, 0, 0);
			// This view has several date columns (received, supplier invoice, post, paid, travel,
			// invoice and supplier pay dates); each is a separate nullable DateTime with zero
			// sizes.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhDateRec", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDateRec, 0, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhDateSupInv", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDateSupInv, 0, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhDatePost", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDatePost, 0, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhDatePaid", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDatePaid, 0, 0, 0);
			// CurId allows 3 characters, the same length used for CoyCurr further down and for
			// CurId in the cost approval detail view.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CurId, 3, 0, 0);
			// InhPayNoteNum allows 50 characters, while InhPayRunNo on the next line is limited to
			// 12, so the two payment references have different limits.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhPayNoteNum", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhPayNoteNum, 50, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhPayRunNo", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhPayRunNo, 12, 0, 0);
			// Amount columns use scale 4 and precision 19, giving 19 significant digits with 4
			// after the decimal point and so 15 before it. For example, 123456789012345.6789 fits
			// exactly, while a value with a fifth decimal place exceeds the registered scale.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhTotalCurr, 0, 4, 19);
			// InhTotalBase repeats the 0, 4, 19 decimal sizing of InhTotalCurr, so both amounts
			// carry the same range and four decimal places.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhTotalBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhTotalBase, 0, 4, 19);
			// InhTotalUsd is the third total with identical decimal sizing; the three totals are
			// distinct columns with their own enum members.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhTotalUsd", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhTotalUsd, 0, 4, 19);
			// OutstandingAmt also uses scale 4 and precision 19, so an outstanding figure is held
			// at the same size as the totals above.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "OutstandingAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.OutstandingAmt, 0, 4, 19);
			// OutstandingFuncAmt closes the run of five nullable decimal columns, all sized 0, 4,
			// 19.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "OutstandingFuncAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.OutstandingFuncAmt, 0, 4, 19);
			// InvoiceType is a short string column limited to 11 characters.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InvoiceType", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InvoiceType, 11, 0, 0);
			// InhApvoucher is limited to 8 characters, the same as InhVoucher at the top of this
			// view.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhApvoucher", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhApvoucher, 8, 0, 0);
			// InhText allows 256 characters in this view, while the cost approval detail view
			// registers its InhText with 512.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhText", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhText, 256, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhTravelDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhTravelDate, 0, 0, 0);
			// InhSupInv allows 50 characters, the same length as InhSupInv in the cost approval
			// detail view.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhSupInv", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhSupInv, 50, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhDebtorCode", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDebtorCode, 12, 0, 0);
			// The three reference columns are registered one after another, each a nullable string
			// of up to 256 characters with its own enum position.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhReference1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhReference1, 256, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhReference2", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhReference2, 256, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhReference3", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhReference3, 256, 0, 0);
			// CustomerSupId allows 12 characters and CustomerSupName on the next line allows 100;
			// MgmtOrStatementId and MgmtOrStatementName below follow the same 12 and 100 pattern.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CustomerSupId", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CustomerSupId, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CustomerSupName", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CustomerSupName, 100, 0, 0);
			// MgmtOrStatementId is registered as it stands, a 12-character nullable string.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "MgmtOrStatementId", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.MgmtOrStatementId, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "MgmtOrStatementName", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.MgmtOrStatementName, 100, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "ClientName", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ClientName, 100, 0, 0);
			// ClientAcno allows only 4 characters while ClientAcno1 on the next line allows 20, so
			// fields whose names differ only by a trailing 1 can carry different lengths.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "ClientAcno", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ClientAcno, 4, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "ClientAcno1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.ClientAcno1, 20, 0, 0);
			// CustAcno allows 12 characters and CustAcno1 allows 20, another pair whose lengths
			// differ.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CustAcno", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CustAcno, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CustAcno1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CustAcno1, 20, 0, 0);
			// The first block of Cmp address and contact columns runs from CmpAddr to CmpEmail
			// with lengths 200, 60, 30, 30, 30, 20 and 50.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpAddr", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpAddr, 200, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpTown", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTown, 60, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpState", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpState, 30, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpTelephone", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTelephone, 30, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpFax", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpFax, 30, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpTelex", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTelex, 20, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpEmail", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpEmail, 50, 0, 0);
			// AgeingDaysRange is a string of at most 7 characters.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "AgeingDaysRange", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.AgeingDaysRange, 7, 0, 0);
			// AgeingDays is a nullable Int32 with precision 10, enough for the ten digits of
			// 2147483647, the largest Int32 value.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "AgeingDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.AgeingDays, 0, 0, 10);
			// InvoiceDate is registered as its own nullable DateTime column, apart from the Inh
			// date columns above.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InvoiceDate, 0, 0, 0);
			// InhOrder allows 20 characters, matching InhOrder in the cost approval detail view.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhOrder", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhOrder, 20, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "InhDateSupPay", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.InhDateSupPay, 0, 0, 0);
			// A second Cmp block, each name ending in 1, repeats the address and contact lengths
			// of the first block (200, 60, 30, 30, 30, 20, 50) and starts with CmpName1 at 100
			// characters.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpName1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpName1, 100, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpAddr1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpAddr1, 200, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpTown1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTown1, 60, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpState1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpState1, 30, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpTelephone1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTelephone1, 30, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpFax1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpFax1, 30, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpTelex1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpTelex1, 20, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CmpEmail1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CmpEmail1, 50, 0, 0);
			// CoyName is capped at 30 characters here, the same as in the ledger-close view and
			// shorter than the 255 used in both cost approval views.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CoyName", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CoyName, 30, 0, 0);
			// CoyCurr allows 3 characters, the same length as CurId.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "CoyCurr", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.CoyCurr, 3, 0, 0);
			// Bank1 to Bank6 are the widest columns in this file at 1000 characters each, and each
			// of the six has its own enum member and call.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "Bank1", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank1, 1000, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "Bank2", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank2, 1000, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "Bank3", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank3, 1000, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "Bank4", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank4, 1000, 0, 0);
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "Bank5", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank5, 1000, 0, 0);
			// Bank6 is the last field of this view; a new column needs a matching enum member and
			// a new call here with the same element name string.
			AddElementFieldInfo("ProcFNGetCustomerStatementDetailForReportResultTypedView", "Bank6", typeof(System.String), false, false, true, false,  (int)ProcFNGetCustomerStatementDetailForReportResultFieldIndex.Bank6, 1000, 0, 0);
		}

		/// <summary>Inits ProcFNGetEntityCostApprovalDetailPagedResultTypedView's FieldInfo objects</summary>
		private void InitProcFNGetEntityCostApprovalDetailPagedResultTypedViewInfos()
		{
			// a FieldIndex to Enum lookup so GetFieldIndex() can work.
			AddFieldIndexEnumForElementName(typeof(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex), "ProcFNGetEntityCostApprovalDetailPagedResultTypedView");

			// field infos:
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CoyId, 4, 0, 0);
			// CoyName is registered with a length of 255 in this view, compared with 30 in the
			// ledger-close and customer statement views.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "CoyName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CoyName, 255, 0, 0);
			// InhVoucher allows 8 characters and InhId on the next line allows 12, the same
			// lengths used in the customer statement view.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhVoucher, 8, 0, 0);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhId, 12, 0, 0);
			// CmpName allows 100 characters and CmpId allows 12, the same name-and-id lengths used
			// for other pairs in this file.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CmpName, 100, 0, 0);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "CmpId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhSupInv", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhSupInv, 50, 0, 0);
			// InhText allows 512 characters in this view, twice the 256 registered for the column
			// of the same name in the customer statement view.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhText", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhText, 512, 0, 0);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhDateSupPay", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhDateSupPay, 0, 0, 0);
			// InhTotalCurr and InhTotalUsd use scale 4 and precision 19, the same decimal sizing
			// as the amount columns of the customer statement view.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhTotalCurr, 0, 4, 19);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhTotalUsd", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhTotalUsd, 0, 4, 19);
			// DepName allows 30 characters and DepId allows 6.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "DepName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.DepName, 30, 0, 0);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "DepId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.DepId, 6, 0, 0);
			// Maxacc is registered as it stands, a nullable string of at most 12 characters.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "Maxacc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.Maxacc, 12, 0, 0);
			// CountAcc is a nullable Int32 with precision 10, the sizing used for every Int32
			// column in this file.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "CountAcc", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CountAcc, 0, 0, 10);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "AstOrigin", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.AstOrigin, 100, 0, 0);
			// InhStatus is a nullable Int32 in this view, a wider type than the Int16 status
			// columns of the customer statement view.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhStatus, 0, 0, 10);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhDateSupInv", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhDateSupInv, 0, 0, 0);
			// PreviousInhId uses the same 12-character length as InhId.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "PreviousInhId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.PreviousInhId, 12, 0, 0);
			// Attribute is registered as a nullable Int32 with precision 10.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "Attribute", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.Attribute, 0, 0, 10);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhIndid", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhIndid, 12, 0, 0);
			// InhJournalType is limited to 2 characters, and InhOrigin further down to 1, the
			// shortest string columns in this file.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhJournalType", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhJournalType, 2, 0, 0);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhOrder", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhOrder, 20, 0, 0);
			// JrnShortDesc allows at most 6 characters.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "JrnShortDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.JrnShortDesc, 6, 0, 0);
			// AuthLevel is a nullable Int32, registered apart from AuthLevelRequired later in this
			// view.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "AuthLevel", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.AuthLevel, 0, 0, 10);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "AstId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.AstId, 12, 0, 0);
			// InhOrigin has a maximum length of 1.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhOrigin", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhOrigin, 1, 0, 0);
			// InhStartedAsCommitment is a nullable Boolean, so code reading it must handle null as
			// well as true and false.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhStartedAsCommitment", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhStartedAsCommitment, 0, 0, 0);
			// InhCreatedOn is a nullable DateTime with zero sizes, like the other date columns.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "InhCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhCreatedOn, 0, 0, 0);
			// RollBackReason allows 500 characters, while ApprovalStatusDescription on the next
			// line allows 50.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "RollBackReason", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.RollBackReason, 500, 0, 0);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "ApprovalStatusDescription", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.ApprovalStatusDescription, 50, 0, 0);
			// AuthLevelRequired is a nullable Int32 with precision 10, sized like AuthLevel.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "AuthLevelRequired", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.AuthLevelRequired, 0, 0, 10);
			// IsRecoveryAutoConsume and IsRecoveryLinkedAndNotConsumed are separate nullable
			// Booleans, each with zero sizes.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "IsRecoveryAutoConsume", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.IsRecoveryAutoConsume, 0, 0, 0);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "IsRecoveryLinkedAndNotConsumed", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.IsRecoveryLinkedAndNotConsumed, 0, 0, 0);
			// DocumentEttId allows 12 characters, the same length used for the other id columns in
			// this view.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "DocumentEttId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.DocumentEttId, 12, 0, 0);
			// ProjectCode allows 20 characters and ProjectCodeDesc 255; ProjectCodeDesc is the
			// last field of this view.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "ProjectCode", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.ProjectCode, 20, 0, 0);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalDetailPagedResultTypedView", "ProjectCodeDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.ProjectCodeDesc, 255, 0, 0);
		}

		/// <summary>Inits ProcFNGetEntityCostApprovalSummaryPagedResultTypedView's FieldInfo objects</summary>
		private void InitProcFNGetEntityCostApprovalSummaryPagedResultTypedViewInfos()
		{
			// a FieldIndex to Enum lookup so GetFieldIndex() can work.
			AddFieldIndexEnumForElementName(typeof(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex), "ProcFNGetEntityCostApprovalSummaryPagedResultTypedView");

			// field infos:
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.TotalCount, 0, 0, 10);
			// CoyId keeps the 4-character length used for CoyId in every view in this file that
			// has it.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.CoyId, 4, 0, 0);
			// CoyName is 255 characters here, the same as in the cost approval detail view.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "CoyName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.CoyName, 255, 0, 0);
			// The count columns from TotalInvoice to UnmatchedInvoiceCount are all nullable Int32
			// with precision 10, so each holds at most 2147483647 or null.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "TotalInvoice", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.TotalInvoice, 0, 0, 10);
			// DisputeInvoices has the same Int32 sizing as the other count columns.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "DisputeInvoices", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.DisputeInvoices, 0, 0, 10);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "OlderInvoices", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.OlderInvoices, 0, 0, 10);
			// PendingInvoice and AwaitingInvoice are distinct count columns with their own enum
			// members, even though they share the same sizing.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "PendingInvoice", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.PendingInvoice, 0, 0, 10);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "AwaitingInvoice", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.AwaitingInvoice, 0, 0, 10);
			// PendingAccountsCount and PendingCrewCount follow the same nullable Int32 pattern.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "PendingAccountsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.PendingAccountsCount, 0, 0, 10);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "PendingCrewCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.PendingCrewCount, 0, 0, 10);
			// ComparatorTotalCount and ComparatorDisputedCount are two more nullable Int32 counts,
			// registered in the same way.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "ComparatorTotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.ComparatorTotalCount, 0, 0, 10);
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "ComparatorDisputedCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.ComparatorDisputedCount, 0, 0, 10);
			// UnmatchedInvoiceCount is the last field registered in this file.
			AddElementFieldInfo("ProcFNGetEntityCostApprovalSummaryPagedResultTypedView", "UnmatchedInvoiceCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.UnmatchedInvoiceCount, 0, 0, 10);
		}
	}
}
