/*
 * Registers column metadata for three stored-procedure result sets exposed as typed views. It does
 * this inside a partial FieldInfoProviderCore that derives from LLBLGen Pro's
 * FieldInfoProviderBase. Each private init method first links a field-index enum type to a view's
 * element name string. It then adds one field-info entry per result column, giving the column
 * name, its CLR type, its enum index, four boolean flags and a max length, scale and precision
 * triple. The methods share no state of their own and only feed entries into the base class
 * through these two inherited calls, always enum registration first and the column entries after
 * it.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>base class for the FieldInfo provider implementations</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView's FieldInfo objects</summary>
		private void InitProcFNGetEntityLedgerAccountBalanceListPagedResultTypedViewInfos()
		{
			// Links the field-index enum to the element name string for the ledger balance view.
			// All 23 AddElementFieldInfo calls below pass this exact string as their first
			// argument, so a rename must change all 24 occurrences together.
			this.AddFieldIndexEnumForElementName(typeof(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex), "ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView");
			// The last three numbers are max length, scale and precision. For an integer column
			// only precision is set: 10 is the digit count of Int32.MaxValue (2,147,483,647). The
			// four booleans before the index are false, false, true, false, as on every call in
			// this file.
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.TotalCount, 0, 0, 10);
			// The field index comes from casting the enum member, not from the position of this
			// call, so the enum value decides the slot this column occupies. A text column has
			// length 12 here, with scale and precision both 0 because text has no numeric digits.
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.AccId, 12, 0, 0);
			// CmhAccid is registered with the same string type and length 12 as AccId on the line
			// above.
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "CmhAccid", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.CmhAccid, 12, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "ChdDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.ChdDesc, 30, 0, 0);
			// A max length of 1 limits this column to a single character. ChdType on the next line
			// is registered with the same length.
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "ChdCurrType", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.ChdCurrType, 1, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "ChdType", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.ChdType, 1, 0, 0);
			// ChdSeq uses the same nullable integer shape as TotalCount: length 0, scale 0,
			// precision 10.
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "ChdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.ChdSeq, 0, 0, 10);
			// Length 3 matches CurrencyId in the purchase ledger view, so currency codes share one
			// size across these views.
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.CurId, 3, 0, 0);
			// Decimal sizing is 0, 4, 18, meaning scale 4 and precision 18. That allows 14 digits
			// before the point and 4 after, so the largest magnitude is 99,999,999,999,999.9999.
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "GltAmountOrig", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.GltAmountOrig, 0, 4, 18);
			// The local, base and base USD amounts repeat the precision 18, scale 4 shape of the
			// original amount. The amount columns in the other two views use precision 19 instead.
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "GltAmountLocal", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.GltAmountLocal, 0, 4, 18);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "GltAmountBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.GltAmountBase, 0, 4, 18);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "GltAmountBaseUsd", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.GltAmountBaseUsd, 0, 4, 18);
			// Aux7 through Hfmc3 below are all nullable Int32 columns with length 0, scale 0 and
			// precision 10, differing only in name and enum index.
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "Aux7", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Aux7, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "Aux8", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Aux8, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "Aux9", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Aux9, 0, 0, 10);
			// Vessel is an integer column here, while the sales invoice view carries VesselName as
			// text of length 100.
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "Vessel", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Vessel, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "Department", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Department, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "Employee", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Employee, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "Project", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Project, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "GroupAux", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.GroupAux, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "Expense", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Expense, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "Hfmc1", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Hfmc1, 0, 0, 10);
			// Hfmc3 is the final column registered for this view; the method ends after it with no
			// further calls.
			this.AddElementFieldInfo("ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView", "Hfmc3", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Hfmc3, 0, 0, 10);
		}
		
		/// <summary>Inits ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView's FieldInfo objects</summary>
		private void InitProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedViewInfos()
		{
			// Starts the purchase ledger invoice supplier view with the same two-step pattern. The
			// enum is registered first, then 45 column entries follow, each keyed by this same
			// element name string.
			this.AddFieldIndexEnumForElementName(typeof(ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex), "ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView");
			// CoyId allows 4 characters, the same length as ClientCoy and DestinationCoyId in the
			// sales invoice view.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CoyId, 4, 0, 0);
			// Precision 19 with scale 4 allows 15 digits before the point, one more than the
			// ledger view's precision 18 amounts. The maximum is 999,999,999,999,999.9999.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.Amount, 0, 4, 19);
			// AmountBase has the same decimal shape as Amount above, scale 4 and precision 19.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "AmountBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.AmountBase, 0, 4, 19);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "CurrencyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CurrencyId, 3, 0, 0);
			// DocumentId is text of length 12, the most common text length in this file.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "DocumentId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.DocumentId, 12, 0, 0);
			// Date columns pass 0 for length, scale and precision alike. The CLR type alone
			// describes them, and that type is nullable in this view.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "DatePaid", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.DatePaid, 0, 0, 0);
			// InvoiceNumber allows 50 characters here, while the sales invoice view sizes its
			// InvoiceNumber at 32.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "InvoiceNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceNumber, 50, 0, 0);
			// 4000 characters is the same length given to InvoiceNotes in the sales invoice view.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "InvoiceText", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceText, 4000, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "PostedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.PostedDate, 0, 0, 0);
			// PayRunNo is stored as text of length 12, not as a number.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "PayRunNo", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.PayRunNo, 12, 0, 0);
			// DateInvoiceDue is one of several nullable date columns here, alongside DatePaid,
			// InvoiceDate, PostedDate and RecordedDate.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "DateInvoiceDue", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.DateInvoiceDue, 0, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "RecordedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.RecordedDate, 0, 0, 0);
			// Length 8 matches VoucherNo in the sales invoice view.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "VoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.VoucherNumber, 8, 0, 0);
			// The status is carried twice: as a name of up to 200 characters here, and as a
			// nullable integer code with precision 10 on the next line.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "InvoiceStatusName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceStatusName, 200, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "InvoiceStatusCode", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceStatusCode, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "SupplierName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.SupplierName, 100, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "SupplierCode", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.SupplierCode, 12, 0, 0);
			// VoucherType allows 6 characters, and its description on the next line allows 50.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "VoucherType", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.VoucherType, 6, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "VoucherTypeDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.VoucherTypeDesc, 50, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "InvoiceHeaderId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceHeaderId, 12, 0, 0);
			// SupplierCreditDays uses the standard nullable integer sizing of precision 10.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "SupplierCreditDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.SupplierCreditDays, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "RemittanceAdviceDocumentId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.RemittanceAdviceDocumentId, 12, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "InvoiceOrderNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InvoiceOrderNumber, 20, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "AstId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.AstId, 12, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "InhOrigin", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.InhOrigin, 1, 0, 0);
			// 8000 is the largest max length registered anywhere in this file. The town, state,
			// post code and country columns that follow use 60, 30, 15 and 60.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "CompanyAddress", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyAddress, 8000, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "CompanyTown", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyTown, 60, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "CompanyState", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyState, 30, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "CompanyPostCode", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyPostCode, 15, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "CountryDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CountryDesc, 60, 0, 0);
			// CompanyVatTaxNumber allows 20 characters, the same length as InvoiceOrderNumber.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "CompanyVatTaxNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyVatTaxNumber, 20, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "CompanyAuxiliaryCode", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CompanyAuxiliaryCode, 12, 0, 0);
			// MatchingInvoiceId allows 30 characters, longer than the 12 used for most identifier
			// columns in this view.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "MatchingInvoiceId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.MatchingInvoiceId, 30, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "MaxAccountNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.MaxAccountNumber, 12, 0, 0);
			// DetailsCount is a nullable integer. The sales invoice view's DocumentCount is
			// registered as a plain Int32.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "DetailsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.DetailsCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "SupplierType", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.SupplierType, 100, 0, 0);
			// Boolean columns also pass 0, 0, 0 for sizing. This one is Nullable of Boolean, while
			// MemoExists in the sales invoice view is registered as plain Boolean.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "MemoExist", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.MemoExist, 0, 0, 0);
			// ProtasInvoiceNumber is text of length 12, distinct from InvoiceNumber above, which
			// allows 50.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "ProtasInvoiceNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.ProtasInvoiceNumber, 12, 0, 0);
			// Reference1 through Reference3 are each registered with a length of 256 characters.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "Reference1", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.Reference1, 256, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "Reference2", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.Reference2, 256, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "Reference3", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.Reference3, 256, 0, 0);
			// CostCenter allows 100 characters, the same as SupplierName and SupplierType.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "CostCenter", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.CostCenter, 100, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "VesselAux", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.VesselAux, 12, 0, 0);
			// DocumentEttId is the final column of this view. The sales invoice view also ends
			// near a DocumentEttId column with the same type and length 12.
			this.AddElementFieldInfo("ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView", "DocumentEttId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultFieldIndex.DocumentEttId, 12, 0, 0);
		}
		
		/// <summary>Inits ProcFNGetEntSalesInvoicesResultTypedView's FieldInfo objects</summary>
		private void InitProcFNGetEntSalesInvoicesResultTypedViewInfos()
		{
			// Starts the sales invoice view. The enum is registered before its 48 column entries,
			// all keyed by this same element name string.
			this.AddFieldIndexEnumForElementName(typeof(ProcFNGetEntSalesInvoicesResultFieldIndex), "ProcFNGetEntSalesInvoicesResultTypedView");
			// InvoiceId is text of length 12, and ArinvoiceHeaderId further down uses the same
			// size.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "InvoiceId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.InvoiceId, 12, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "InvoiceNumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.InvoiceNumber, 32, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "VoucherNo", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.VoucherNo, 8, 0, 0);
			// The source and destination identifiers both allow 12 characters, while
			// DestinationCoyId further down allows only 4.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "SourceCmpId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.SourceCmpId, 12, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "DestinationCmpId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.DestinationCmpId, 12, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "DestinationCompanyName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.DestinationCompanyName, 100, 0, 0);
			// Amount and AmountInUsd both use scale 4 and precision 19, the same shape as the
			// purchase ledger view's amounts.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.Amount, 0, 4, 19);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "AmountInUsd", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.AmountInUsd, 0, 4, 19);
			// CurrencyId has length 3, consistent with the other views' currency columns.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "CurrencyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.CurrencyId, 3, 0, 0);
			// InvoiceDate, IssuedDate and DueDate are nullable dates with 0, 0, 0 sizing.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.InvoiceDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "IssuedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.IssuedDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "InvoiceDocId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.InvoiceDocId, 12, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.DueDate, 0, 0, 0);
			// Unlike the other two views, this one registers some columns with non-nullable value
			// types. Attribute, IsCreateAp, IsMultiPartInvoice, MemoExists, PaymentTerm,
			// DocumentCount and IsHobinv are each given a plain Int32 or Boolean type.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "Attribute", typeof(System.Int32), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.Attribute, 0, 0, 10);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "BankId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.BankId, 12, 0, 0);
			// Ponumber allows 16 characters.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "Ponumber", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.Ponumber, 16, 0, 0);
			// DepartmentId allows 6 characters, and its description on the next line allows 30.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "DepartmentId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.DepartmentId, 6, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "DepartmentDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.DepartmentDesc, 30, 0, 0);
			// IsCreateAp is plain Boolean, whereas the adjacent IsAccountingCompanyApvalid is
			// Nullable of Boolean, so the two neighbouring flags differ in nullability.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "IsCreateAp", typeof(System.Boolean), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.IsCreateAp, 0, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "IsAccountingCompanyApvalid", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.IsAccountingCompanyApvalid, 0, 0, 0);
			// IsMultiPartInvoice is another plain Boolean with 0, 0, 0 sizing.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "IsMultiPartInvoice", typeof(System.Boolean), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.IsMultiPartInvoice, 0, 0, 0);
			// ResponsibleOffice, OwnerName and CustomerEffectiveClient each allow 100 characters.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "ResponsibleOffice", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.ResponsibleOffice, 100, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "OwnerName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.OwnerName, 100, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "CustomerEffectiveClient", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.CustomerEffectiveClient, 100, 0, 0);
			// MgmtTypeDesc allows 255 characters, the same as ProjectName at the end of this view.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "MgmtTypeDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.MgmtTypeDesc, 255, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.VesselName, 60, 0, 0);
			// InvoiceNotes allows 4000 characters, matching InvoiceText in the purchase ledger
			// view.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "InvoiceNotes", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.InvoiceNotes, 4000, 0, 0);
			// The AR status is carried as a 4-character code here and as a 200-character
			// description on the next line.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "ArstatusCode", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.ArstatusCode, 4, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "ArstatusDesc", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.ArstatusDesc, 200, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "ArinvoiceHeaderId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.ArinvoiceHeaderId, 12, 0, 0);
			// ClientCoy is sized at 4, while ClientCompanyName on the next line allows 100.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "ClientCoy", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.ClientCoy, 4, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "ClientCompanyName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.ClientCompanyName, 100, 0, 0);
			// MemoExists is plain Boolean in this view; the purchase ledger view's MemoExist is
			// nullable.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "MemoExists", typeof(System.Boolean), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.MemoExists, 0, 0, 0);
			// CustomerEmail allows 50 characters.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "CustomerEmail", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.CustomerEmail, 50, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "TemplateId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.TemplateId, 12, 0, 0);
			// PaymentTerm is a plain Int32 with precision 10, so its registered type is not
			// nullable.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "PaymentTerm", typeof(System.Int32), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.PaymentTerm, 0, 0, 10);
			// TaxPoint is a nullable date, and TaxCode on the next line is text of length 12.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "TaxPoint", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.TaxPoint, 0, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "TaxCode", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.TaxCode, 12, 0, 0);
			// DocumentCount is a non-nullable integer with precision 10.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "DocumentCount", typeof(System.Int32), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.DocumentCount, 0, 0, 10);
			// ReasonForRejection allows 500 characters.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "ReasonForRejection", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.ReasonForRejection, 500, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "DestinationCoyId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.DestinationCoyId, 4, 0, 0);
			// ServicePeriodStartDate and the end date on the next line are both nullable dates
			// with 0, 0, 0 sizing.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "ServicePeriodStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.ServicePeriodStartDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "ServicePeriodEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.ServicePeriodEndDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "DocumentEttId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.DocumentEttId, 12, 0, 0);
			// IsHobinv is the last plain Boolean registered in this view.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "IsHobinv", typeof(System.Boolean), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.IsHobinv, 0, 0, 0);
			// SalesOrderNo allows 20 characters, and ProjectId on the next line allows 12.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "SalesOrderNo", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.SalesOrderNo, 20, 0, 0);
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "ProjectId", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.ProjectId, 12, 0, 0);
			// ProjectName is the final column entry. With it, all 48 columns of this view are
			// registered and the method ends.
			this.AddElementFieldInfo("ProcFNGetEntSalesInvoicesResultTypedView", "ProjectName", typeof(System.String), false, false, true, false,  (int)ProcFNGetEntSalesInvoicesResultFieldIndex.ProjectName, 255, 0, 0);
		}
	}
}
