/*
 * Registers column metadata for eight read-only result shapes with the LLBLGen Pro field-info
 * store inherited from FieldInfoProviderBase. Each private Init method first links a field-index
 * enum to an element name, then adds one entry per column under that same name. Each entry passes
 * the column's .NET type, four flags, the enum member cast to int as its index, and a length,
 * scale and precision triple. The methods keep no state of their own and only fill the base
 * provider, so the element-name string and the enum member in every call must agree for name and
 * index lookups to match.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Implementation for the IFieldInfoProvider interface. This implementation is used for actual field information retrieval.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitGetFixedAssetHeaderListResultTypedViewInfos
		/// <summary>Inits FieldInfoObject's for the typed view GetFixedAssetHeaderListResult. This method is called from the constructor</summary>
		private void InitGetFixedAssetHeaderListResultTypedViewInfos()
		{
			// Links the GetFixedAssetHeaderListResultFieldIndex enum to the element name that
			// every following call repeats. The name is a plain string key, so each later call
			// must spell it the same way, or that field is filed under a different element. The
			// enum supplies the int index of each field, so a new column needs both a new enum
			// member and a new registration line.
			base.AddFieldIndexEnumForElementName(typeof(GetFixedAssetHeaderListResultFieldIndex), "GetFixedAssetHeaderListResultTypedView");
			// The last three arguments are length, scale and precision. Strings fill the first;
			// numbers fill the last two. TotalCount is a nullable Int32 with precision 10, which
			// is enough for Int32.MaxValue, 2,147,483,647, a ten-digit number. Every entry in
			// these methods passes the four flags as false, false, true, false, so only the third
			// flag, the read-only one, is set.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.TotalCount, 0, 0, 10);
			// String columns carry only a maximum length, with scale and precision left at 0. Here
			// the length is 12, so a 12-character identifier fits the recorded size and a
			// 13-character one exceeds it.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FahId", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahId, 12, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "ChdDesc", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.ChdDesc, 30, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FahVoucher", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahVoucher, 8, 0, 0);
			// Date columns record 0 for length, scale and precision, since none of the three
			// applies to a DateTime.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FahDatePurch", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahDatePurch, 0, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.CmpName, 100, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FahDesc", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahDesc, 60, 0, 0);
			// FahQty has the same shape as TotalCount: a nullable Int32 with precision 10 and no
			// length or scale.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FahQty", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahQty, 0, 0, 10);
			// Money columns use scale 4 and precision 19. That leaves 19 − 4 = 15 digits before
			// the decimal point, so the widest value is 999,999,999,999,999.9999. The same triple
			// repeats for the five amount columns that follow.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FadAmountPurch", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FadAmountPurch, 0, 4, 19);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FadAmountDepr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FadAmountDepr, 0, 4, 19);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FadResidualValue", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FadResidualValue, 0, 4, 19);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FadImpairmentValue", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FadImpairmentValue, 0, 4, 19);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FadCreditAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FadCreditAmount, 0, 4, 19);
			// NetBookValue is only described here, not calculated. The provider stores its
			// nullable decimal type and the same 4/19 scale and precision as the purchase,
			// depreciation, residual, impairment and credit amounts above.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "NetBookValue", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.NetBookValue, 0, 4, 19);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FacName", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FacName, 100, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FasName", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FasName, 100, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FapDescription", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FapDescription, 100, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FapShortCode", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FapShortCode, 12, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FahUsefulLifeInMonths", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FahUsefulLifeInMonths, 0, 0, 10);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FacId", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FacId, 12, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FasId", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FasId, 12, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "FapId", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.FapId, 12, 0, 0);
			// 2147483647 is Int32.MaxValue, the largest length the int argument can carry.
			// StatusLine uses it instead of a fixed size such as the 12 or 100 given to other
			// strings in this view.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "StatusLine", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.StatusLine, 2147483647, 0, 0);
			// InhVoucher also records Int32.MaxValue as its length. FahVoucher above records 8,
			// and the InhVoucher columns of the sales-invoice and intercompany elements further
			// down record 8 as well, so the size belongs to each element and not to the column
			// name.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.InhVoucher, 2147483647, 0, 0);
			// DocumentCount here is a nullable Int32. The VAT report element below registers a
			// column of the same name as a plain Int32.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "DocumentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.DocumentCount, 0, 0, 10);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "DocumentId", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.DocumentId, 12, 0, 0);
			// JrnType records length 2 here and in every other element that has it, so a
			// two-character journal type fits each of them.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "JrnType", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.JrnType, 2, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "JrnCategory", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.JrnCategory, 30, 0, 0);
			// GllinkedVoucher mirrors FahVoucher's length of 8, and GllinkedJrnType on the next
			// line mirrors JrnType's length of 2.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "GllinkedVoucher", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.GllinkedVoucher, 8, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "GllinkedJrnType", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.GllinkedJrnType, 2, 0, 0);
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "DocumentEttId", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.DocumentEttId, 12, 0, 0);
			// ParentInvCoyId records length 4, the same size used for the CoyId columns of the
			// sales-invoice, ledger and intercompany elements in this document.
			base.AddElementFieldInfo("GetFixedAssetHeaderListResultTypedView", "ParentInvCoyId", typeof(System.String), false, false, true, false,  (int)GetFixedAssetHeaderListResultFieldIndex.ParentInvCoyId, 4, 0, 0);			

		}
		#endregion

		#region InitGetGeneralLedgerDetForVatreportResultTypedViewInfos
		/// <summary>Inits FieldInfoObject's for the typed view GetGeneralLedgerDetForVatreportResult. This method is called from the constructor</summary>
		private void InitGetGeneralLedgerDetForVatreportResultTypedViewInfos()
		{
			// Links GetGeneralLedgerDetForVatreportResultFieldIndex to this element name. As in
			// every Init method, the enum and the string must stay in step with the registrations
			// below, since each field's index is its enum member cast to int.
			base.AddFieldIndexEnumForElementName(typeof(GetGeneralLedgerDetForVatreportResultFieldIndex), "GetGeneralLedgerDetForVatreportResultTypedView");
			// This element starts with the same nullable TotalCount as the fixed-asset element,
			// with precision 10 and no length.
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.TotalCount, 0, 0, 10);
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "GltId", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltId, 12, 0, 0);
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "GltDateTran", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltDateTran, 0, 0, 0);
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "GltVoucher", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltVoucher, 8, 0, 0);
			// DocumentCount is registered as System.Int32, not Nullable<Int32> as in the
			// fixed-asset element. The type stored for this element is therefore non-nullable,
			// though precision is still 10.
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "DocumentCount", typeof(System.Int32), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.DocumentCount, 0, 0, 10);
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "DocumentId", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.DocumentId, 12, 0, 0);
			// GltPayrunno records length 12, the same as the PayRunNo column of the consolidated
			// sales-invoice element.
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "GltPayrunno", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltPayrunno, 12, 0, 0);
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "GltRef", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltRef, 50, 0, 0);
			// GltText allows 512 characters. This is the widest fixed string length in this
			// element, and the same as GltText in the consolidated ledger element and InhText in
			// the sales-invoice element.
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "GltText", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltText, 512, 0, 0);
			// Amounts in this element use scale 4 and precision 18. That gives 18 − 4 = 14 integer
			// digits, so the widest value is 99,999,999,999,999.9999. This is one digit fewer than
			// the 4/19 amounts in the fixed-asset and consolidated ledger elements.
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "GltAmountOrig", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltAmountOrig, 0, 4, 18);
			// GltOpen is a nullable Int32 with precision 10, placed between the two amount
			// columns. Its index comes from its own enum member, not from its position in this
			// list.
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "GltOpen", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltOpen, 0, 0, 10);
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "GltAmountBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.GltAmountBase, 0, 4, 18);
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "JrnType", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnType, 2, 0, 0);
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "JrnShortDesc", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnShortDesc, 6, 0, 0);
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "JrnDesc", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.JrnDesc, 50, 0, 0);
			// The field name is registered exactly as Accid. It differs in case from the AccId
			// registered in the fixed-asset and income-statement elements, and each element keeps
			// the spelling given in its own call.
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "Accid", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.Accid, 12, 0, 0);
			// AccDesc records length 30, the same as ChdDesc in the fixed-asset element and
			// AccountDesc in the consolidated ledger element.
			base.AddElementFieldInfo("GetGeneralLedgerDetForVatreportResultTypedView", "AccDesc", typeof(System.String), false, false, true, false,  (int)GetGeneralLedgerDetForVatreportResultFieldIndex.AccDesc, 30, 0, 0);			

		}
		#endregion

		#region InitGetIncomeStatementReportAccountsResultTypedViewInfos
		/// <summary>Inits FieldInfoObject's for the typed view GetIncomeStatementReportAccountsResult. This method is called from the constructor</summary>
		private void InitGetIncomeStatementReportAccountsResultTypedViewInfos()
		{
			// Links GetIncomeStatementReportAccountsResultFieldIndex to its element name. Unlike
			// most elements here, this one registers no total-count column; its first field is
			// IsaId.
			base.AddFieldIndexEnumForElementName(typeof(GetIncomeStatementReportAccountsResultFieldIndex), "GetIncomeStatementReportAccountsResultTypedView");
			// IsaId records length 12. The IsaIdForFormula column further down records a much
			// larger length of 500.
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "IsaId", typeof(System.String), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsaId, 12, 0, 0);
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "AccId", typeof(System.String), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "AccDescription", typeof(System.String), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.AccDescription, 200, 0, 0);
			// SecquenceNumber is spelled as it stands in the enum and is registered with scale 2
			// and precision 18. That leaves 16 integer digits and two decimals, so a value such as
			// 12.5 is held at two places as 12.50.
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "SecquenceNumber", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.SecquenceNumber, 0, 2, 18);
			// The five Boolean flags, from IsAccountCodeLine through IsPrecededByNewLine, are the
			// only non-nullable types in this element. Each records 0 for length, scale and
			// precision.
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "IsAccountCodeLine", typeof(System.Boolean), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsAccountCodeLine, 0, 0, 0);
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "IsFormulaLine", typeof(System.Boolean), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsFormulaLine, 0, 0, 0);
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "IsBold", typeof(System.Boolean), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsBold, 0, 0, 0);
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "HasCellBorder", typeof(System.Boolean), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.HasCellBorder, 0, 0, 0);
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "IsPrecededByNewLine", typeof(System.Boolean), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsPrecededByNewLine, 0, 0, 0);
			// IsaIdForFormula allows 500 characters, over forty times the 12 given to IsaId above.
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "IsaIdForFormula", typeof(System.String), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.IsaIdForFormula, 500, 0, 0);
			// The four period amounts, PymonthAmount, PyfinancialAmount, CymonthAmount and
			// CyfinancialAmount, all use scale 4 and precision 18, with 14 integer digits each.
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "PymonthAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.PymonthAmount, 0, 4, 18);
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "PyfinancialAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.PyfinancialAmount, 0, 4, 18);
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "CymonthAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.CymonthAmount, 0, 4, 18);
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "CyfinancialAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.CyfinancialAmount, 0, 4, 18);
			// ExcelRowNumber is a nullable Int32 with precision 10, so any row number up to
			// 2,147,483,647 fits the recorded size.
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "ExcelRowNumber", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.ExcelRowNumber, 0, 0, 10);
			// CoyName here allows 255 characters. The CoyName columns of the sales-invoice and
			// consolidated ledger elements allow 60.
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "CoyName", typeof(System.String), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.CoyName, 255, 0, 0);
			// CoyCurrency records length 3, the same as the CurId and CurrencyId columns
			// elsewhere, so a three-character currency code fits exactly.
			base.AddElementFieldInfo("GetIncomeStatementReportAccountsResultTypedView", "CoyCurrency", typeof(System.String), false, false, true, false,  (int)GetIncomeStatementReportAccountsResultFieldIndex.CoyCurrency, 3, 0, 0);			

		}
		#endregion

		#region InitGetSalesInvoiceConsolidatedDetailsResultTypedViewInfos
		/// <summary>Inits FieldInfoObject's for the typed view GetSalesInvoiceConsolidatedDetailsResult. This method is called from the constructor</summary>
		private void InitGetSalesInvoiceConsolidatedDetailsResultTypedViewInfos()
		{
			// Links GetSalesInvoiceConsolidatedDetailsResultFieldIndex to its element name. The
			// registrations below use that enum for indexes, and the string must match exactly in
			// all twenty-nine calls.
			base.AddFieldIndexEnumForElementName(typeof(GetSalesInvoiceConsolidatedDetailsResultFieldIndex), "GetSalesInvoiceConsolidatedDetailsResultTypedView");
			// The count column of this element is named TotalRecords. The other elements use
			// TotalCount or TotalRecord, and each must be looked up by the name registered for it.
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.TotalRecords, 0, 0, 10);
			// MaxAccountNumber is a string with length 12, not a numeric type, despite the
			// "Number" in its name.
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "MaxAccountNumber", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.MaxAccountNumber, 12, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "DetailsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DetailsCount, 0, 0, 10);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "InhId", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InhId, 12, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "DocumentId", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DocumentId, 12, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "DestinationCompanyId", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DestinationCompanyId, 12, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "DestinationCompanyName", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DestinationCompanyName, 100, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "InvoiceNumber", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InvoiceNumber, 50, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "InhText", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InhText, 512, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "CurrencyId", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.CurrencyId, 3, 0, 0);
			// InvoiceAmount and FunctionalAmount on the next line use scale 4 and precision 18.
			// That gives 14 integer digits, up to 99,999,999,999,999.9999.
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "InvoiceAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InvoiceAmount, 0, 4, 18);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "FunctionalAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.FunctionalAmount, 0, 4, 18);
			// Vatamount keeps scale 4 but moves to precision 19, one more integer digit than the
			// two amounts above. The outstanding amounts at the end of this element use the same
			// 4/19 shape.
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "Vatamount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.Vatamount, 0, 4, 19);
			// InvoiceDate, DueDate, PaidDate and PostDate are all nullable DateTime columns, each
			// with 0 for length, scale and precision.
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InvoiceDate, 0, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DueDate, 0, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "PaidDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.PaidDate, 0, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "PayRunNo", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.PayRunNo, 12, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "PostDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.PostDate, 0, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InhVoucher, 8, 0, 0);
			// Status is a 200-character string. StatusCode on the next line is a separate nullable
			// Int32 with precision 10, so this element carries both a text form and a numeric
			// form.
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "Status", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.Status, 200, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "StatusCode", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.StatusCode, 0, 0, 10);
			// InhAptype records length 1, the shortest string in this element, so only a single
			// character fits its recorded size.
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "InhAptype", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InhAptype, 1, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "InhOrder", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.InhOrder, 20, 0, 0);
			// CoyId with length 4 and CoyName with length 60 on the next line match the company
			// columns of the consolidated ledger element.
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "CoyName", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.CoyName, 60, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "JournalType", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.JournalType, 2, 0, 0);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "DocumentEttId", typeof(System.String), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.DocumentEttId, 12, 0, 0);
			// FuncOutstandingAmt and OutstandingAmt close this element with scale 4 and precision
			// 19, allowing 15 integer digits.
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "FuncOutstandingAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.FuncOutstandingAmt, 0, 4, 19);
			base.AddElementFieldInfo("GetSalesInvoiceConsolidatedDetailsResultTypedView", "OutstandingAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetSalesInvoiceConsolidatedDetailsResultFieldIndex.OutstandingAmt, 0, 4, 19);			

		}
		#endregion

		#region InitGetVesGenLedgerConsDetForVatreportResultTypedViewInfos
		/// <summary>Inits FieldInfoObject's for the typed view GetVesGenLedgerConsDetForVatreportResult. This method is called from the constructor</summary>
		private void InitGetVesGenLedgerConsDetForVatreportResultTypedViewInfos()
		{
			// Links GetVesGenLedgerConsDetForVatreportResultFieldIndex to its element name. Many
			// of the column names below also appear in the general-ledger VAT element, but they
			// are stored separately under this name and enum.
			base.AddFieldIndexEnumForElementName(typeof(GetVesGenLedgerConsDetForVatreportResultFieldIndex), "GetVesGenLedgerConsDetForVatreportResultTypedView");
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "CoyName", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.CoyName, 60, 0, 0);
			// GltId records length 12, the same as in the general-ledger VAT element.
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "GltId", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltId, 12, 0, 0);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "AccountId", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.AccountId, 12, 0, 0);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "AccountDesc", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.AccountDesc, 30, 0, 0);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "GltDateTran", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltDateTran, 0, 0, 0);
			// GlVoucher records length 12, while GltVoucher in the general-ledger VAT element
			// records 8. The two names and sizes are kept per element.
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "GlVoucher", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.GlVoucher, 12, 0, 0);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "GltPayrunno", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltPayrunno, 12, 0, 0);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "GltRef", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltRef, 50, 0, 0);
			// GltText allows 512 characters, the same as the general-ledger VAT element.
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "GltText", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltText, 512, 0, 0);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "GltOpen", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltOpen, 0, 0, 10);
			// GltAmountOrig and GltAmountBase on the next line use scale 4 and precision 19, with
			// 15 integer digits. The same-named amounts in the general-ledger VAT element use
			// precision 18.
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "GltAmountOrig", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltAmountOrig, 0, 4, 19);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "GltAmountBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.GltAmountBase, 0, 4, 19);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "JrnType", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.JrnType, 2, 0, 0);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "JrnShortDesc", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.JrnShortDesc, 6, 0, 0);
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "JrnDesc", typeof(System.String), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.JrnDesc, 50, 0, 0);
			// TotalRecord is the last entry and is a nullable Int32 with precision 10. It is
			// singular here, while the sales-invoice element uses TotalRecords.
			base.AddElementFieldInfo("GetVesGenLedgerConsDetForVatreportResultTypedView", "TotalRecord", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetVesGenLedgerConsDetForVatreportResultFieldIndex.TotalRecord, 0, 0, 10);			

		}
		#endregion

		#region InitGroupInterCompanyByCompanyInvoicesResultset1ResultTypedViewInfos
		/// <summary>Inits FieldInfoObject's for the typed view GroupInterCompanyByCompanyInvoicesResultset1Result. This method is called from the constructor</summary>
		private void InitGroupInterCompanyByCompanyInvoicesResultset1ResultTypedViewInfos()
		{
			// Links GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex to its element
			// name. This element registers ten columns, the same names, types and sizes as the
			// Resultset2 element below.
			base.AddFieldIndexEnumForElementName(typeof(GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex), "GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView");
			// InhOrigin records length 1, so it holds a single character.
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView", "InhOrigin", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhOrigin, 1, 0, 0);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhVoucher, 8, 0, 0);
			// InhStatus is a non-nullable Int16 with precision 5, which is enough for
			// Int16.MaxValue, 32,767, a five-digit number.
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView", "InhStatus", typeof(System.Int16), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhStatus, 0, 0, 5);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.CmpName, 100, 0, 0);
			// InhDateSupInv and InhDateSupPay on the next line are nullable dates, with 0 for
			// length, scale and precision.
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView", "InhDateSupInv", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhDateSupInv, 0, 0, 0);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView", "InhDateSupPay", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhDateSupPay, 0, 0, 0);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.CurId, 3, 0, 0);
			// InhTotalCurr and InhTotalBase on the next line use scale 4 and precision 19, up to
			// 999,999,999,999,999.9999.
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView", "InhTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhTotalCurr, 0, 4, 19);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView", "InhTotalBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.InhTotalBase, 0, 4, 19);
			// AstId records length 12 and is the last column of this result set.
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView", "AstId", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset1ResultFieldIndex.AstId, 12, 0, 0);			

		}
		#endregion

		#region InitGroupInterCompanyByCompanyInvoicesResultset2ResultTypedViewInfos
		/// <summary>Inits FieldInfoObject's for the typed view GroupInterCompanyByCompanyInvoicesResultset2Result. This method is called from the constructor</summary>
		private void InitGroupInterCompanyByCompanyInvoicesResultset2ResultTypedViewInfos()
		{
			// Links GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex to its own
			// element name. Its ten registrations repeat Resultset1's columns, types and sizes.
			// Because each set is stored under its own name and enum, changing one leaves the
			// other as it is.
			base.AddFieldIndexEnumForElementName(typeof(GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex), "GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView");
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView", "InhOrigin", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhOrigin, 1, 0, 0);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhVoucher, 8, 0, 0);
			// InhStatus is again a non-nullable Int16 with precision 5, matching Resultset1.
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView", "InhStatus", typeof(System.Int16), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhStatus, 0, 0, 5);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.CmpName, 100, 0, 0);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView", "InhDateSupInv", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhDateSupInv, 0, 0, 0);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView", "InhDateSupPay", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhDateSupPay, 0, 0, 0);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.CurId, 3, 0, 0);
			// InhTotalCurr and InhTotalBase on the next line keep the 4/19 shape used in
			// Resultset1.
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView", "InhTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhTotalCurr, 0, 4, 19);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView", "InhTotalBase", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.InhTotalBase, 0, 4, 19);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView", "AstId", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyInvoicesResultset2ResultFieldIndex.AstId, 12, 0, 0);			

		}
		#endregion

		#region InitGroupInterCompanyByCompanyResultTypedViewInfos
		/// <summary>Inits FieldInfoObject's for the typed view GroupInterCompanyByCompanyResult. This method is called from the constructor</summary>
		private void InitGroupInterCompanyByCompanyResultTypedViewInfos()
		{
			// Links GroupInterCompanyByCompanyResultFieldIndex to its element name. The
			// registrations below describe nine columns under that single string.
			base.AddFieldIndexEnumForElementName(typeof(GroupInterCompanyByCompanyResultFieldIndex), "GroupInterCompanyByCompanyResultTypedView");
			// CoyId with length 4 and CmpId on the next line with length 12 are stored as separate
			// string columns of different sizes.
			base.AddElementFieldInfo("GroupInterCompanyByCompanyResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyResultFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyResultTypedView", "CmpId", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyResultFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyResultTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyResultFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyResultTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyResultFieldIndex.CmpName, 100, 0, 0);
			// InhStatus here is a non-nullable Int32 with precision 10, while both invoice result
			// sets above register it as an Int16 with precision 5. The same column name therefore
			// carries a different type in each element.
			base.AddElementFieldInfo("GroupInterCompanyByCompanyResultTypedView", "InhStatus", typeof(System.Int32), false, false, true, false,  (int)GroupInterCompanyByCompanyResultFieldIndex.InhStatus, 0, 0, 10);
			// Aarp, Aapup on the next line and Aapp after it all use scale 4 and precision 19,
			// allowing 15 integer digits and 4 decimals each.
			base.AddElementFieldInfo("GroupInterCompanyByCompanyResultTypedView", "Aarp", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GroupInterCompanyByCompanyResultFieldIndex.Aarp, 0, 4, 19);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyResultTypedView", "Aapup", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GroupInterCompanyByCompanyResultFieldIndex.Aapup, 0, 4, 19);
			base.AddElementFieldInfo("GroupInterCompanyByCompanyResultTypedView", "Aapp", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GroupInterCompanyByCompanyResultFieldIndex.Aapp, 0, 4, 19);
			// AuxCode records length 12 and is the final registration of this element.
			base.AddElementFieldInfo("GroupInterCompanyByCompanyResultTypedView", "AuxCode", typeof(System.String), false, false, true, false,  (int)GroupInterCompanyByCompanyResultFieldIndex.AuxCode, 12, 0, 0);			

		}
		#endregion
	}
}
