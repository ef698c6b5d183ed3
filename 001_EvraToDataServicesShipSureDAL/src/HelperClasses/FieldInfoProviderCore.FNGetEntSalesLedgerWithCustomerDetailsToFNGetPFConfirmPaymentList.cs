/*
 * Registers column metadata for six typed views, each named after a stored-procedure result set,
 * on a partial FieldInfoProviderCore that derives from LLBLGen's FieldInfoProviderBase. Each
 * private Init method first maps a field-index enum to a view's element name with
 * AddFieldIndexEnumForElementName. It then makes one AddElementFieldInfo call per column, giving
 * the column's name, CLR type, four boolean flags, its enum position, and three sizing numbers.
 * The element-name string is the key that ties these calls together, so it must be spelled the
 * same in every call of a method. In every call, the field-name string is identical to the enum
 * member it indexes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Implementation of the FieldInfoProviderCore class.
	/// It is used to provide low-level information about the fields of the elements it knows about, like the name of the field, its type, etc.
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase {
		/// <summary>Method which initializes the internal lists with info about all the fields of all the fields defined in ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView typed view.</summary> 
		private void InitProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedViewInfos() { 
			// Links the enum type to the element name before any field is added. The same literal
			// is then repeated in every AddElementFieldInfo call below, so a typo in any one copy
			// files that field under a different element name.
			base.AddFieldIndexEnumForElementName(typeof(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex), "ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView"); 
			// The three trailing numbers follow LLBLGen's length, scale, precision order. Integer
			// columns carry only a precision, here 10, which is the digit count of Int32.MaxValue
			// (2147483647). The four boolean flags are false, false, true, false in every call in
			// this file, so a line copied to add a field keeps the same settings.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.TotalCount, 0, 0, 10);
			// For string columns, the first trailing number is the maximum length and scale and
			// precision stay 0. This account-number column is capped at 12 characters, the same as
			// the other id-like strings in this view.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArMaxAccountNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArMaxAccountNumber, 12, 0, 0);
			// The field index comes from casting the enum member, so each entry's position follows
			// the enum. Adding an enum member therefore also needs a matching call here, because
			// only the members listed in this method receive field info.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArDetailsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArDetailsCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInhId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhId, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArDocumentId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArDocumentId, 12, 0, 0);
			// Descriptive and organisation-name columns in this view, from SgrDescr through
			// GroupEffectiveClientCompany, all share a length of 100.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "SgrDescr", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.SgrDescr, 100, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "MgmtOffice", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.MgmtOffice, 100, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "OwnerComp", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.OwnerComp, 100, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "GroupEffectiveClientCompany", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.GroupEffectiveClientCompany, 100, 0, 0);
			// CustomerId is registered with length 12, while CustomerName just below allows 100.
			// Values longer than the registered length exceed what this metadata describes.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "CustomerId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustomerId, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "CustomerName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustomerName, 100, 0, 0);
			// Company-id columns in this view, CustomerCoyId here and ApCoyId and ArCoyId further
			// down, use length 4. The CoyId of the payment-list view at the end of the file uses
			// 12 instead.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "CustomerCoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustomerCoyId, 4, 0, 0);
			// Length 4000 makes the invoice description the second-longest text column in this
			// view, after the 8000-character customer address.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInvoiceDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInvoiceDesc, 4000, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInvoiceNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInvoiceNumber, 50, 0, 0);
			// The currency column takes exactly the 3 characters of a currency code, matching the
			// other currency fields in this file.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArCurrencyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArCurrencyId, 3, 0, 0);
			// Decimal columns pass scale 4 and precision 18, which leaves 18 − 4 = 14 digits
			// before the point. The largest magnitude that fits is therefore
			// 99,999,999,999,999.9999. The invoice amount and the functional amount on the next
			// line share this shape.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInvoiceAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInvoiceAmt, 0, 4, 18);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArFunctionalAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArFunctionalAmt, 0, 4, 18);
			// Date columns pass 0 for all three sizing numbers because neither a length nor digit
			// counts apply. Like every value-typed field in this file, the type is Nullable<T>, so
			// a row can hold no value for the column.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInvDateSup", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInvDateSup, 0, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInvoiceDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArPaidDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArPaidDate, 0, 0, 0);
			// ArPayRunNo is a 12-character string rather than a number, so any ordering on it is
			// textual. For example, "10" sorts before "9".
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArPayRunNo", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArPayRunNo, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArPostDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArPostDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArCustVoucherNo", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArCustVoucherNo, 8, 0, 0);
			// The status is carried twice: as text (ArStatus, up to 200 characters) and as a
			// nullable integer code (ArStatusCode, next line). ApCustStatus and ApCustStatusCode
			// follow the same pairing.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArStatus", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArStatus, 200, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArStatusCode", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArStatusCode, 0, 0, 10);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ApCustStatus", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ApCustStatus, 200, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ApCustStatusCode", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ApCustStatusCode, 0, 0, 10);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ApVoucherId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ApVoucherId, 12, 0, 0);
			// A length of 1 restricts ArInhAptype to a single character, while ArInhOrder on the
			// next line allows 20.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInhAptype", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhAptype, 1, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInhOrder", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhOrder, 20, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ApCoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ApCoyId, 4, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArCoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArCoyId, 4, 0, 0);
			// The journal type is capped at 2 characters here. The GL extract view further down
			// registers its JournalType with length 6.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInhJournalType", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhJournalType, 2, 0, 0);
			// Outstanding amounts, in both functional and document currency, use the same scale 4
			// and precision 18 as the invoice amounts above. The paid amounts further down do the
			// same.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInhOutstandingFuncAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhOutstandingFuncAmt, 0, 4, 18);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInhOutstandingAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhOutstandingAmt, 0, 4, 18);
			// At 8000 characters, the customer address is the longest bounded column in this file.
			// The town, state, post code and country fields that follow are capped at 60, 30, 15
			// and 60.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "CustCmpAddress", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpAddress, 8000, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "CustCmpTown", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpTown, 60, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "CustCmpState", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpState, 30, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "CustCmpPostCode", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpPostCode, 15, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "CustCmpCountryDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpCountryDesc, 60, 0, 0);
			// The VAT/tax number allows 20 characters and the auxiliary code 12. Both are stored
			// as text, so leading zeros are kept as written.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "CustCmpVatTaxNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpVatTaxNumber, 20, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "CustCmpAuxiliaryCode", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpAuxiliaryCode, 12, 0, 0);
			// InvoicePromisedDate is another nullable date with all sizing numbers at 0, like the
			// other dates in this view.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "InvoicePromisedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.InvoicePromisedDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInhPaidFuncAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhPaidFuncAmt, 0, 4, 18);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "ArInhPaidAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhPaidAmt, 0, 4, 18);
			// A Nullable<Boolean> gives three possible values: true, false, and no value.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "MemoExist", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.MemoExist, 0, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "VtyDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.VtyDesc, 60, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "AbsDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.AbsDesc, 255, 0, 0);
			// The three reference columns are registered identically, each with length 256.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "Reference1", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.Reference1, 256, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "Reference2", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.Reference2, 256, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "Reference3", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.Reference3, 256, 0, 0);
			// CostCenter uses the 100-character length shared with the other descriptive columns,
			// not the 12 used for codes.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "CostCenter", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CostCenter, 100, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "TravelDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.TravelDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "AgentAccount", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.AgentAccount, 12, 0, 0);
			// This is the last field of this view. Its enum member must exist in the enum
			// registered at the top of the method, or the cast will not compile.
			base.AddElementFieldInfo("ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView", "DocumentEttId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.DocumentEttId, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal lists with info about all the fields of all the fields defined in ProcFNGetHFMFinancialDataPagedResultTypedView typed view.</summary> 
		private void InitProcFNGetHFMFinancialDataPagedResultTypedViewInfos() { 
			// Same two-step pattern for a second view. The enum registration comes first, then the
			// columns, all under the element name passed here.
			base.AddFieldIndexEnumForElementName(typeof(ProcFNGetHFMFinancialDataPagedResultFieldIndex), "ProcFNGetHFMFinancialDataPagedResultTypedView");
			// TotalCount reappears with the same nullable Int32 shape and precision 10 as in the
			// first view. Each view keys its own fields by its own element name, so the two
			// entries do not collide.
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.TotalCount, 0, 0, 10);
			// Id is a nullable Int32 here, registered with the same flags as every other column.
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "Id", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.Id, 0, 0, 10);
			// Year and Period are strings of length 4 and 5, not integers, so comparisons on them
			// are textual. For example, "10" sorts before "9".
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "Year", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.Year, 4, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "Period", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.Period, 5, 0, 0);
			// Scenario allows 75 characters, while Entity, Account and the IPC partner below are
			// short codes of 4 or 12.
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "Scenario", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.Scenario, 75, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "Entity", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.Entity, 4, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "Account", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.Account, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "IpcPartner", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.IpcPartner, 4, 0, 0);
			// Only Custom1 and Custom3 are registered for this view, and each takes 12 characters.
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "Custom1", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.Custom1, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "Custom3", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.Custom3, 12, 0, 0);
			// Scale 4 with precision 19 leaves 19 − 4 = 15 digits before the point, one more than
			// the precision-18 amounts of the first view. The largest magnitude is
			// 999,999,999,999,999.9999.
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "Value", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.Value, 0, 4, 19);
			// DateAdded is the last field of this view and follows the date pattern with all three
			// sizing numbers at 0.
			base.AddElementFieldInfo("ProcFNGetHFMFinancialDataPagedResultTypedView", "DateAdded", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetHFMFinancialDataPagedResultFieldIndex.DateAdded, 0, 0, 0);
		}


		/// <summary>Method which initializes the internal lists with info about all the fields of all the fields defined in ProcFNGetHFMGLTransactionExtractPagedResultTypedView typed view.</summary> 
		private void InitProcFNGetHFMGLTransactionExtractPagedResultTypedViewInfos() { 
			// Third view, following the same enum-then-fields order under its own element name.
			base.AddFieldIndexEnumForElementName(typeof(ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex), "ProcFNGetHFMGLTransactionExtractPagedResultTypedView");
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.TotalCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Company", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Company, 4, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Account", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Account, 12, 0, 0);
			// The account description is capped at 30 characters, while the account code above it
			// allows 12.
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "AccountDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.AccountDesc, 30, 0, 0);
			// TransDate is a nullable DateTime with no sizing numbers.
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "TransDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.TransDate, 0, 0, 0);
			// Voucher numbers are 8-character strings here, matching the voucher columns of the
			// other views that use length 8.
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Voucher", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Voucher, 8, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "JournalType", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.JournalType, 6, 0, 0);
			// Transaction text allows 512 characters, the longest column in this view.
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "GltText", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.GltText, 512, 0, 0);
			// CurrencyAmount and BaseAmount (two lines down) both use scale 4 and precision 19.
			// The Currency column between them holds the 3-character code that goes with
			// CurrencyAmount.
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "CurrencyAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.CurrencyAmount, 0, 4, 19);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Currency", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Currency, 3, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "BaseAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.BaseAmount, 0, 4, 19);
			// The analysis columns from Dept through Vessel all share the 12-character length.
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Dept", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Dept, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Employee", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Employee, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Project", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Project, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "GroupAux", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.GroupAux, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Expense", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Expense, 12, 0, 0);
			// Aux7, Aux8 and Aux9 are registered under these names exactly as written, so lookups
			// by field name must use the same spelling.
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Aux7", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Aux7, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Aux8", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Aux8, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Aux9", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Aux9, 12, 0, 0);
			// HfmC1 and HfmC3 mirror the Custom1 and Custom3 pair of the previous view in both
			// type and length.
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "HfmC1", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.HfmC1, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "HfmC3", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.HfmC3, 12, 0, 0);
			// Vessel closes this view's list. Its index, like every other, comes from the matching
			// enum member.
			base.AddElementFieldInfo("ProcFNGetHFMGLTransactionExtractPagedResultTypedView", "Vessel", typeof(System.String), false, false, true, false,  (int)ProcFNGetHFMGLTransactionExtractPagedResultFieldIndex.Vessel, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal lists with info about all the fields of all the fields defined in ProcFNGetPFAPInvoicesResultTypedView typed view.</summary> 
		private void InitProcFNGetPFAPInvoicesResultTypedViewInfos() { 
			// Fourth view. Unlike the three above, it registers no TotalCount column.
			base.AddFieldIndexEnumForElementName(typeof(ProcFNGetPFAPInvoicesResultFieldIndex), "ProcFNGetPFAPInvoicesResultTypedView");
			// CoyId uses length 4 here. The payment-list view at the end of the file gives a
			// column of the same name length 12, and each registration applies only to its own
			// element.
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "CmpId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.VesselName, 60, 0, 0);
			// CoyCurr and CurId (further down) are both 3-character currency codes. They are
			// registered as separate columns.
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "CoyCurr", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.CoyCurr, 3, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "InhSupInv", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.InhSupInv, 50, 0, 0);
			// CountAccId is a nullable Int32 with precision 10. It sits next to the 12-character
			// AccId string.
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "CountAccId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.CountAccId, 0, 0, 10);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "InhIndid", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.InhIndid, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.CmpName, 100, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "AstOrigin", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.AstOrigin, 100, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.CurId, 3, 0, 0);
			// InhTotalCurr and InhTotalBase both use scale 4 and precision 19, giving 15 integer
			// digits each.
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "InhTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.InhTotalCurr, 0, 4, 19);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "InhTotalBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.InhTotalBase, 0, 4, 19);
			// InhVoucher is 8 characters, while InhDloyVoucher on the next line allows 12.
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.InhVoucher, 8, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "InhDloyVoucher", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.InhDloyVoucher, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "InhVoycode", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.InhVoycode, 12, 0, 0);
			// InhDateRec follows the nullable date pattern.
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "InhDateRec", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.InhDateRec, 0, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "UsrDisplayName", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.UsrDisplayName, 50, 0, 0);
			// The length 2147483647 equals Int32.MaxValue, so this error-description column has no
			// practical length cap in the metadata.
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "GelErrDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.GelErrDesc, 2147483647, 0, 0);
			// InhOrigin is limited to a single character, unlike the 100-character AstOrigin
			// above.
			base.AddElementFieldInfo("ProcFNGetPFAPInvoicesResultTypedView", "InhOrigin", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFAPInvoicesResultFieldIndex.InhOrigin, 1, 0, 0);
		}

		/// <summary>Method which initializes the internal lists with info about all the fields of all the fields defined in ProcFNGetPFBunkerUsageInvResultTypedView typed view.</summary> 
		private void InitProcFNGetPFBunkerUsageInvResultTypedViewInfos() { 
			// Fifth view, registered with the same enum-first order under its own element name.
			base.AddFieldIndexEnumForElementName(typeof(ProcFNGetPFBunkerUsageInvResultFieldIndex), "ProcFNGetPFBunkerUsageInvResultTypedView");
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "Vessel", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.Vessel, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.VesselName, 60, 0, 0);
			// VoucherNumber is 8 characters, while DataLoyVoucherNumber on the next line allows
			// 12. This matches the voucher pair in the previous view.
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "VoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.VoucherNumber, 8, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "DataLoyVoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.DataLoyVoucherNumber, 12, 0, 0);
			// The field name "Inhtext" uses a lower-case t, and it matches the enum member
			// exactly. Lookups by name have to keep that spelling.
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "Inhtext", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.Inhtext, 256, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "Voyage", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.Voyage, 12, 0, 0);
			// RecordDate follows the nullable date pattern.
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "RecordDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.RecordDate, 0, 0, 0);
			// Amount is a nullable decimal with scale 4 and precision 19. Currency just below is
			// its 3-character currency code.
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.Amount, 0, 4, 19);
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "Currency", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.Currency, 3, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "CoyCurr", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.CoyCurr, 3, 0, 0);
			// FunctionalAmount uses the same decimal shape as Amount. CoyCurr on the line above
			// holds the 3-character currency code placed next to it.
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "FunctionalAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.FunctionalAmount, 0, 4, 19);
			// As in the previous view, the error description is registered with length
			// Int32.MaxValue.
			base.AddElementFieldInfo("ProcFNGetPFBunkerUsageInvResultTypedView", "GelErrDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFBunkerUsageInvResultFieldIndex.GelErrDesc, 2147483647, 0, 0);
		}

		/// <summary>Method which initializes the internal lists with info about all the fields of all the fields defined in ProcFNGetPFConfirmPaymentListResultTypedView typed view.</summary> 
		private void InitProcFNGetPFConfirmPaymentListResultTypedViewInfos() { 
			// Sixth and last view in this file, following the same two-step registration.
			base.AddFieldIndexEnumForElementName(typeof(ProcFNGetPFConfirmPaymentListResultFieldIndex), "ProcFNGetPFConfirmPaymentListResultTypedView");
			// CoyId is registered with length 12 here, where the other views in this file register
			// company ids with length 4.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.CoyId, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "CmpId", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.CmpName, 100, 0, 0);
			// InhDatePaymentSelected is a nullable date.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "InhDatePaymentSelected", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.InhDatePaymentSelected, 0, 0, 0);
			// InhPayAccnt (12 characters) and ChdDesc (30 characters) are registered as separate
			// text columns.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "InhPayAccnt", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.InhPayAccnt, 12, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "ChdDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.ChdDesc, 30, 0, 0);
			// BankCurrency and PaymentCurrency are both 3-character codes. IsMultiCurrency on the
			// line after is a separate nullable Boolean column.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "BankCurrency", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.BankCurrency, 3, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "PaymentCurrency", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.PaymentCurrency, 3, 0, 0);
			// Being Nullable<Boolean>, this flag can also hold no value besides true and false.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "IsMultiCurrency", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.IsMultiCurrency, 0, 0, 0);
			// InhIds holds many ids in one string, with length Int32.MaxValue. Any parsing of its
			// contents happens outside this metadata.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "InhIds", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.InhIds, 2147483647, 0, 0);
			// InvCount is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "InvCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.InvCount, 0, 0, 10);
			// PaymentAmount, BankAmount and FunctionalAmount all use scale 4 and precision 19.
			// They pair with the PaymentCurrency, BankCurrency and FunctionalCurrency code
			// columns.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "PaymentAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.PaymentAmount, 0, 4, 19);
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "BankAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.BankAmount, 0, 4, 19);
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "FunctionalAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.FunctionalAmount, 0, 4, 19);
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.VesselName, 60, 0, 0);
			// PayType is a single character, registered with length 1.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "PayType", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.PayType, 1, 0, 0);
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "FunctionalCurrency", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.FunctionalCurrency, 3, 0, 0);
			// MaxInvoiceDate is a nullable date.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "MaxInvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.MaxInvoiceDate, 0, 0, 0);
			// InhVouchers, like InhIds, is a single string column with length Int32.MaxValue.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "InhVouchers", typeof(System.String), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.InhVouchers, 2147483647, 0, 0);
			// PostingDate is the final field registered in this file, another nullable date.
			base.AddElementFieldInfo("ProcFNGetPFConfirmPaymentListResultTypedView", "PostingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetPFConfirmPaymentListResultFieldIndex.PostingDate, 0, 0, 0);
		}

	}
}
