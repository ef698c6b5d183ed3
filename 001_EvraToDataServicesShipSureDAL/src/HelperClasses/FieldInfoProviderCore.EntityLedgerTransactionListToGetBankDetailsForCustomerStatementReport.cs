/*
 * Registers column metadata for nine read-only typed views with the LLBLGen Pro field info
 * provider, so that result rows can be read by field index and type. Each private Init method
 * works in two steps. It first ties a field-index enum type to an element name string. It then
 * records one entry per column under that same name, giving the column name, its .NET type, four
 * flags, the enum slot cast to int, a maximum length, a scale and a precision. Every entry passes
 * the flags false, false, true, false, and each method touches only its own element name.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the internal datastructures of this provider</summary>
		private void InitEntityLedgerTransactionListPagedProjectionTypedViewInfos()
		{
			// The enum registration comes first and names the element with a plain string. Every
			// AddElementFieldInfo call below must repeat that string exactly, because entries are
			// stored against the name. A misspelt name would land under a different element from
			// the one this enum was registered for.
			base.AddFieldIndexEnumForElementName(typeof(EntityLedgerTransactionListPagedProjectionFieldIndex), "EntityLedgerTransactionListPagedProjectionTypedView");
			// The last three numbers are maximum length, scale and precision. Int32 columns pass
			// precision 10 because the largest Int32, 2,147,483,647, has ten digits. Length
			// applies to strings and scale to decimals, so both stay 0 here. By the base method's
			// parameter order, the four flags mark the field as neither primary nor foreign key
			// and as read-only.
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.TotalCount, 0, 0, 10);
			// String columns use the length slot instead and leave scale and precision at 0. GltId
			// accepts up to 12 characters.
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltId", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltId, 12, 0, 0);
			// DateTime columns pass 0 for length, scale and precision alike, since none of the
			// three limits applies to a date value.
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltDateTran", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltDateTran, 0, 0, 0);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltVoucher", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltVoucher, 8, 0, 0);
			// Unlike TotalCount, DocumentCount is registered as a plain Int32 rather than
			// Nullable<Int32>. The field type therefore gives it no null case.
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "DocumentCount", typeof(System.Int32), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.DocumentCount, 0, 0, 10);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "DocumentId", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.DocumentId, 12, 0, 0);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltPayrunno", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltPayrunno, 12, 0, 0);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "CurId", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltRef", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltRef, 50, 0, 0);
			// GltText is the widest string in this view at 512 characters.
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltText", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltText, 512, 0, 0);
			// Amounts use scale 4 and precision 18: eighteen digits in all, four after the point,
			// leaving fourteen before it. For example, 12345678901234.5678 fits that shape, while
			// 123456789012345.0 needs fifteen integer digits and does not.
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltAmountOrig", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltAmountOrig, 0, 4, 18);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltAmountBaseUsd", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltAmountBaseUsd, 0, 4, 18);
			// Byte columns pass precision 3 because the largest byte, 255, has three digits.
			// GltOpen is nullable, so the field type allows a missing value as well as 0 to 255.
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltOpen", typeof(System.Nullable<System.Byte>), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltOpen, 0, 0, 3);
			// GltAmountBase and GltAmountLocal repeat the same 18/4 shape as GltAmountOrig and
			// GltAmountBaseUsd. A value that fits one of these four amount fields fits all of
			// them.
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltAmountBase", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltAmountBase, 0, 4, 18);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltAmountLocal", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltAmountLocal, 0, 4, 18);
			// JrnType allows only 2 characters, while its companions JrnShortDesc and JrnDesc
			// allow 6 and 50.
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "JrnType", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.JrnType, 2, 0, 0);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "JrnShortDesc", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.JrnShortDesc, 6, 0, 0);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "JrnDesc", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.JrnDesc, 50, 0, 0);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "JrnCategory", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.JrnCategory, 30, 0, 0);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "InhSupInv", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.InhSupInv, 50, 0, 0);
			// TaxCode here allows 300 characters. The sales-invoice-lines view further down
			// registers a TaxCode of only 12, so the two views do not share one length for a field
			// of the same name.
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "TaxCode", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.TaxCode, 300, 0, 0);
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "GltOrder", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.GltOrder, 75, 0, 0);
			// DocumentEttId has the same 12-character limit as DocumentId above.
			base.AddElementFieldInfo("EntityLedgerTransactionListPagedProjectionTypedView", "DocumentEttId", typeof(System.String), false, false, true, false, (int)EntityLedgerTransactionListPagedProjectionFieldIndex.DocumentEttId, 12, 0, 0);
		}
		/// <summary>Initializes the internal datastructures of this provider</summary>
		private void InitFinancialPositionStatementProjectionTypedViewInfos()
		{
			// The same two-step pattern applies to the next view. Each field's slot comes from the
			// enum value cast to int, not from the position of the call within the method.
			base.AddFieldIndexEnumForElementName(typeof(FinancialPositionStatementProjectionFieldIndex), "FinancialPositionStatementProjectionTypedView");
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "FgsId", typeof(System.String), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.FgsId, 12, 0, 0);
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "GroupId", typeof(System.String), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.GroupId, 12, 0, 0);
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "GroupName", typeof(System.String), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.GroupName, 250, 0, 0);
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "FsmId", typeof(System.String), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.FsmId, 12, 0, 0);
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "GroupItemName", typeof(System.String), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.GroupItemName, 200, 0, 0);
			// Boolean columns, like dates, pass 0 for all three limits. IsBold and IsTotal are
			// non-nullable, so each row carries a definite true or false for both.
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "IsBold", typeof(System.Boolean), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.IsBold, 0, 0, 0);
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "IsTotal", typeof(System.Boolean), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.IsTotal, 0, 0, 0);
			// GroupSortOrder is a nullable Int32 with the usual precision 10.
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "GroupSortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.GroupSortOrder, 0, 0, 10);
			// GroupItemSortOrder is a non-nullable decimal with precision 8 and scale 4, leaving
			// four digits before the point. The largest value is 9999.9999, and steps as fine as
			// 0.0001 can be expressed, as in 12.0005.
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "GroupItemSortOrder", typeof(System.Decimal), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.GroupItemSortOrder, 0, 4, 8);
			// FgsIdForFormula allows 500 characters, far more than the 12 of FgsId.
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "FgsIdForFormula", typeof(System.String), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.FgsIdForFormula, 500, 0, 0);
			// Amounts in this view use scale 2 and precision 18, giving sixteen digits before the
			// point and two after, so 1234567890123456.78 is the widest value. The ledger amounts
			// above use scale 4, so the two views do not share one decimal shape.
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "CurrentYearTotalAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.CurrentYearTotalAmount, 0, 2, 18);
			// PreviousYearTotalAmount has exactly the same shape as CurrentYearTotalAmount, so the
			// two years can be compared digit for digit.
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "PreviousYearTotalAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.PreviousYearTotalAmount, 0, 2, 18);
			// ExcelRowNumber is a nullable Int32, so a row may carry no row number at all.
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "ExcelRowNumber", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.ExcelRowNumber, 0, 0, 10);
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "CoyName", typeof(System.String), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.CoyName, 255, 0, 0);
			// CoyCurrency allows 3 characters.
			base.AddElementFieldInfo("FinancialPositionStatementProjectionTypedView", "CoyCurrency", typeof(System.String), false, false, true, false, (int)FinancialPositionStatementProjectionFieldIndex.CoyCurrency, 3, 0, 0);
		}
		/// <summary>Initializes the internal datastructures of this provider</summary>
		private void InitFNAccCashForecastFinancialYearResultTypedViewInfos()
		{
			// This is the forecast view, registered with the same enum-then-fields order as the
			// views above.
			base.AddFieldIndexEnumForElementName(typeof(FNAccCashForecastFinancialYearResultFieldIndex), "FNAccCashForecastFinancialYearResultTypedView");
			// LineNumber and LineLevel are both nullable Int32 columns with precision 10.
			base.AddElementFieldInfo("FNAccCashForecastFinancialYearResultTypedView", "LineNumber", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)FNAccCashForecastFinancialYearResultFieldIndex.LineNumber, 0, 0, 10);
			base.AddElementFieldInfo("FNAccCashForecastFinancialYearResultTypedView", "LineLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)FNAccCashForecastFinancialYearResultFieldIndex.LineLevel, 0, 0, 10);
			// AccId here allows 50 characters. The sales-invoice-lines view below registers an
			// AccId of 12, so the two lengths differ between views.
			base.AddElementFieldInfo("FNAccCashForecastFinancialYearResultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)FNAccCashForecastFinancialYearResultFieldIndex.AccId, 50, 0, 0);
			base.AddElementFieldInfo("FNAccCashForecastFinancialYearResultTypedView", "AccountDesc", typeof(System.String), false, false, true, false, (int)FNAccCashForecastFinancialYearResultFieldIndex.AccountDesc, 200, 0, 0);
			// ActualAmount and BudgetAmount use precision 19 with scale 4, one digit wider than
			// the ledger amounts. That leaves fifteen digits before the point, so
			// 999999999999999.9999 is the largest value.
			base.AddElementFieldInfo("FNAccCashForecastFinancialYearResultTypedView", "ActualAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FNAccCashForecastFinancialYearResultFieldIndex.ActualAmount, 0, 4, 19);
			base.AddElementFieldInfo("FNAccCashForecastFinancialYearResultTypedView", "BudgetAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FNAccCashForecastFinancialYearResultFieldIndex.BudgetAmount, 0, 4, 19);
			// ForecastYear is numeric, but ForecastMonth, on the next line, is registered as a
			// string of up to 50 characters, so the month is carried as text rather than as a
			// number.
			base.AddElementFieldInfo("FNAccCashForecastFinancialYearResultTypedView", "ForecastYear", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)FNAccCashForecastFinancialYearResultFieldIndex.ForecastYear, 0, 0, 10);
			base.AddElementFieldInfo("FNAccCashForecastFinancialYearResultTypedView", "ForecastMonth", typeof(System.String), false, false, true, false, (int)FNAccCashForecastFinancialYearResultFieldIndex.ForecastMonth, 50, 0, 0);
			// FinancialYearStart and FinancialYearEnd are both nullable DateTimes with no length,
			// scale or precision.
			base.AddElementFieldInfo("FNAccCashForecastFinancialYearResultTypedView", "FinancialYearStart", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)FNAccCashForecastFinancialYearResultFieldIndex.FinancialYearStart, 0, 0, 0);
			base.AddElementFieldInfo("FNAccCashForecastFinancialYearResultTypedView", "FinancialYearEnd", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)FNAccCashForecastFinancialYearResultFieldIndex.FinancialYearEnd, 0, 0, 0);
			// CoyCur allows 3 characters, matching CoyCurrency in the statement view.
			base.AddElementFieldInfo("FNAccCashForecastFinancialYearResultTypedView", "CoyCur", typeof(System.String), false, false, true, false, (int)FNAccCashForecastFinancialYearResultFieldIndex.CoyCur, 3, 0, 0);
		}
		/// <summary>Initializes the internal datastructures of this provider</summary>
		private void InitFNClipperERPExtractReportResultTypedViewInfos()
		{
			// All 17 fields of this extract view are registered as strings, including the date and
			// amount columns. Twelve of them have a maximum length of 1.
			base.AddFieldIndexEnumForElementName(typeof(FNClipperERPExtractReportResultFieldIndex), "FNClipperERPExtractReportResultTypedView");
			// CompanyAccounts allows 4 characters.
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "CompanyAccounts", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.CompanyAccounts, 4, 0, 0);
			// DocumentNo is limited to a single character.
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "DocumentNo", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.DocumentNo, 1, 0, 0);
			// PostingDate is a string of up to 10 characters, not a DateTime, so it reaches
			// callers as text.
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "PostingDate", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.PostingDate, 10, 0, 0);
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "AccountType", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.AccountType, 1, 0, 0);
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "Account", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.Account, 12, 0, 0);
			// Description allows 51 characters.
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "Description", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.Description, 51, 0, 0);
			// AmountBase is a string of up to 8000 characters, not a decimal, and is the widest
			// field in this file.
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "AmountBase", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.AmountBase, 8000, 0, 0);
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "Currency", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.Currency, 1, 0, 0);
			// AmountLcy, unlike AmountBase, is limited to one character.
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "AmountLcy", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.AmountLcy, 1, 0, 0);
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "ExternalDocNo", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.ExternalDocNo, 1, 0, 0);
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "Company", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.Company, 1, 0, 0);
			// Every field from Company down to Voyage shares the same one-character string shape.
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "Costcenter", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.Costcenter, 1, 0, 0);
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "Employee", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.Employee, 1, 0, 0);
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "Project", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.Project, 1, 0, 0);
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "Tci", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.Tci, 1, 0, 0);
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "Vessel", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.Vessel, 1, 0, 0);
			base.AddElementFieldInfo("FNClipperERPExtractReportResultTypedView", "Voyage", typeof(System.String), false, false, true, false, (int)FNClipperERPExtractReportResultFieldIndex.Voyage, 1, 0, 0);
		}
		/// <summary>Initializes the internal datastructures of this provider</summary>
		private void InitFnGetEntitySalesInvoiceLinesPagedResultTypedViewInfos()
		{
			// This is the sales invoice lines view, the largest one here. Its fields mix decimals,
			// Guids, bytes and strings.
			base.AddFieldIndexEnumForElementName(typeof(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex), "FnGetEntitySalesInvoiceLinesPagedResultTypedView");
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.AccId, 12, 0, 0);
			// Line amounts in this view use precision 19 with scale 2, leaving seventeen digits
			// before the point. For example, 12345678901234567.89 fits this shape.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "LineItemTotal", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemTotal, 0, 2, 19);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "LineItemEur", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemEur, 0, 2, 19);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "LineItemUsd", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemUsd, 0, 2, 19);
			// Attribute is a non-nullable Int32, so every row carries a value for it.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "Attribute", typeof(System.Int32), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.Attribute, 0, 0, 10);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "LineItemBase", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemBase, 0, 2, 19);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "CurId", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.CurId, 3, 0, 0);
			// LineItemDate is a nullable DateTime.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "LineItemDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemDate, 0, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "DiscountAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.DiscountAmount, 0, 2, 19);
			// DiscountPercentage shares the 19/2 decimal shape with the amounts, so a percentage
			// such as 12.5 is held as 12.50.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "DiscountPercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.DiscountPercentage, 0, 2, 19);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "GoodsOrServicesIndicator", typeof(System.Nullable<System.Byte>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.GoodsOrServicesIndicator, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "LineItemHcur", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemHcur, 0, 2, 19);
			// Guid columns pass 0 for length, scale and precision. InvdetailRowguid is nullable,
			// whereas Rowguid further down is not.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "InvdetailRowguid", typeof(System.Nullable<System.Guid>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.InvdetailRowguid, 0, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "InvId", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.InvId, 12, 0, 0);
			// LineItemDesc allows 256 characters and LineItemRef allows 32.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "LineItemDesc", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemDesc, 256, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "LineItemRef", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemRef, 32, 0, 0);
			// Invline is a non-nullable Int32 with precision 10.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "Invline", typeof(System.Int32), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.Invline, 0, 0, 10);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "MultipliedBy", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.MultipliedBy, 0, 2, 19);
			// The Double column passes precision 15, in line with the roughly fifteen significant
			// decimal digits a double holds. Scale stays 0 because a binary floating-point value
			// has no fixed count of decimals.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "LineItemQty", typeof(System.Nullable<System.Double>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemQty, 0, 0, 15);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "LineItemRate", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemRate, 0, 2, 19);
			// Rowguid is a non-nullable Guid, so every row carries one, unlike the optional
			// InvdetailRowguid above.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "Rowguid", typeof(System.Guid), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "TaxAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.TaxAmount, 0, 2, 19);
			// TaxCode here allows 12 characters, against 300 in the ledger view.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "TaxCode", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.TaxCode, 12, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "LineItemUom", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemUom, 32, 0, 0);
			// The Ind… string columns, together with AuoShortCode, each allow 12 characters.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndClaims", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndClaims, 12, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndAuxGen1", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndAuxGen1, 12, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndAuxGen2", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndAuxGen2, 12, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndAuxGen3", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndAuxGen3, 12, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndNationality", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndNationality, 12, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndRank", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndRank, 12, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndSeasonal", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndSeasonal, 12, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "AuoShortCode", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.AuoShortCode, 12, 0, 0);
			// IndVatable is the only nullable byte among the indicator columns. The Is… columns
			// from IsVessel onward are plain bytes.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndVatable", typeof(System.Nullable<System.Byte>), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndVatable, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndVessel", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndVessel, 12, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndAuxVessel", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndAuxVessel, 12, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndHfmc1", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndHfmc1, 12, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IndHfmc3", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndHfmc3, 12, 0, 0);
			// The eleven Is… columns from IsVessel to IsHfmc3 are all non-nullable bytes with
			// precision 3. Each row therefore carries a value from 0 to 255 for every one of them.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IsVessel", typeof(System.Byte), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsVessel, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IsDepartment", typeof(System.Byte), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsDepartment, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IsEmployee", typeof(System.Byte), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsEmployee, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IsProject", typeof(System.Byte), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsProject, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IsGroup", typeof(System.Byte), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsGroup, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IsExpense", typeof(System.Byte), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsExpense, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IsAux7", typeof(System.Byte), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsAux7, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IsAux8", typeof(System.Byte), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsAux8, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IsAux9", typeof(System.Byte), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsAux9, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IsHfmc1", typeof(System.Byte), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsHfmc1, 0, 0, 3);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "IsHfmc3", typeof(System.Byte), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsHfmc3, 0, 0, 3);
			// ChdDesc allows 30 characters.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "ChdDesc", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.ChdDesc, 30, 0, 0);
			// CurrType is limited to one character, and ChartCurrencyId on the next line allows 3.
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "CurrType", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.CurrType, 1, 0, 0);
			base.AddElementFieldInfo("FnGetEntitySalesInvoiceLinesPagedResultTypedView", "ChartCurrencyId", typeof(System.String), false, false, true, false, (int)FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.ChartCurrencyId, 3, 0, 0);
		}
		/// <summary>Initializes the internal datastructures of this provider</summary>
		private void InitFnGetInvoicesByClaimCodeResultTypedViewInfos()
		{
			// This is the claim-code invoices view, registered with the same enum-then-fields
			// order as the views above.
			base.AddFieldIndexEnumForElementName(typeof(FnGetInvoicesByClaimCodeResultFieldIndex), "FnGetInvoicesByClaimCodeResultTypedView");
			// CoyId allows 4 characters, the same limit as CompanyAccounts in the extract view.
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.CoyId, 4, 0, 0);
			// Voucherno allows 8 characters, matching GltVoucher in the ledger view.
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "Voucherno", typeof(System.String), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.Voucherno, 8, 0, 0);
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "InvRefNo", typeof(System.String), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.InvRefNo, 50, 0, 0);
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.InvoiceDate, 0, 0, 0);
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "JrnType", typeof(System.String), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.JrnType, 2, 0, 0);
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "JournalTypeShortDesc", typeof(System.String), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.JournalTypeShortDesc, 6, 0, 0);
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "JournalTypeDesc", typeof(System.String), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.JournalTypeDesc, 50, 0, 0);
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "JrnCategory", typeof(System.String), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.JrnCategory, 30, 0, 0);
			// Acccodes allows 1000 characters.
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "Acccodes", typeof(System.String), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.Acccodes, 1000, 0, 0);
			// Int16 columns pass precision 5 because the largest Int16, 32,767, has five digits.
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "InvStatus", typeof(System.Nullable<System.Int16>), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.InvStatus, 0, 0, 5);
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "InvStatusDesc", typeof(System.String), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.InvStatusDesc, 200, 0, 0);
			// TotalAmount uses precision 19 with scale 4, the same shape as the forecast amounts.
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "TotalAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.TotalAmount, 0, 4, 19);
			// Category is a nullable Int32.
			base.AddElementFieldInfo("FnGetInvoicesByClaimCodeResultTypedView", "Category", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)FnGetInvoicesByClaimCodeResultFieldIndex.Category, 0, 0, 10);
		}
		/// <summary>Initializes the internal datastructures of this provider</summary>
		private void InitFNGetVGLTransDocumentListResultTypedViewInfos()
		{
			// This is the document list view, with seven fields.
			base.AddFieldIndexEnumForElementName(typeof(FNGetVGLTransDocumentListResultFieldIndex), "FNGetVGLTransDocumentListResultTypedView");
			base.AddElementFieldInfo("FNGetVGLTransDocumentListResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)FNGetVGLTransDocumentListResultFieldIndex.CoyId, 4, 0, 0);
			// VoucherNumber allows 8 characters and DocumentId allows 12.
			base.AddElementFieldInfo("FNGetVGLTransDocumentListResultTypedView", "VoucherNumber", typeof(System.String), false, false, true, false, (int)FNGetVGLTransDocumentListResultFieldIndex.VoucherNumber, 8, 0, 0);
			base.AddElementFieldInfo("FNGetVGLTransDocumentListResultTypedView", "DocumentId", typeof(System.String), false, false, true, false, (int)FNGetVGLTransDocumentListResultFieldIndex.DocumentId, 12, 0, 0);
			// IsCloud is a nullable Boolean, so a row may hold true, false or no value.
			base.AddElementFieldInfo("FNGetVGLTransDocumentListResultTypedView", "IsCloud", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)FNGetVGLTransDocumentListResultFieldIndex.IsCloud, 0, 0, 0);
			// TotalRowCount is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("FNGetVGLTransDocumentListResultTypedView", "TotalRowCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)FNGetVGLTransDocumentListResultFieldIndex.TotalRowCount, 0, 0, 10);
			base.AddElementFieldInfo("FNGetVGLTransDocumentListResultTypedView", "DocumentEttId", typeof(System.String), false, false, true, false, (int)FNGetVGLTransDocumentListResultFieldIndex.DocumentEttId, 12, 0, 0);
			// DocumentEttId and EtxId both allow 12 characters.
			base.AddElementFieldInfo("FNGetVGLTransDocumentListResultTypedView", "EtxId", typeof(System.String), false, false, true, false, (int)FNGetVGLTransDocumentListResultFieldIndex.EtxId, 12, 0, 0);
		}
		/// <summary>Initializes the internal datastructures of this provider</summary>
		private void InitGenerateFixedAssetLineItemIdsResultTypedViewInfos()
		{
			// This view registers just one field, but it still needs the enum registration first,
			// like every other element in this file.
			base.AddFieldIndexEnumForElementName(typeof(GenerateFixedAssetLineItemIdsResultFieldIndex), "GenerateFixedAssetLineItemIdsResultTypedView");
			// AssetLineItemId is a string of up to 12 characters.
			base.AddElementFieldInfo("GenerateFixedAssetLineItemIdsResultTypedView", "AssetLineItemId", typeof(System.String), false, false, true, false, (int)GenerateFixedAssetLineItemIdsResultFieldIndex.AssetLineItemId, 12, 0, 0);
		}
		/// <summary>Initializes the internal datastructures of this provider</summary>
		private void InitGetBankDetailsForCustomerStatementReportResultTypedViewInfos()
		{
			// This is the bank details view. All seven of its fields are strings, so only the
			// length slot carries a limit.
			base.AddFieldIndexEnumForElementName(typeof(GetBankDetailsForCustomerStatementReportResultFieldIndex), "GetBankDetailsForCustomerStatementReportResultTypedView");
			// BankName allows 105 characters.
			base.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultTypedView", "BankName", typeof(System.String), false, false, true, false, (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.BankName, 105, 0, 0);
			// AccountNo allows 35 characters and SortCode, on the next line, allows 20.
			base.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultTypedView", "AccountNo", typeof(System.String), false, false, true, false, (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.AccountNo, 35, 0, 0);
			base.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultTypedView", "SortCode", typeof(System.String), false, false, true, false, (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.SortCode, 20, 0, 0);
			// SwiftCode allows 11 characters and Iban, on the next line, allows 60.
			base.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultTypedView", "SwiftCode", typeof(System.String), false, false, true, false, (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.SwiftCode, 11, 0, 0);
			base.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultTypedView", "Iban", typeof(System.String), false, false, true, false, (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.Iban, 60, 0, 0);
			// BankAddress allows 338 characters, the widest field in this view.
			base.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultTypedView", "BankAddress", typeof(System.String), false, false, true, false, (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.BankAddress, 338, 0, 0);
			// Beneficiary allows 200 characters.
			base.AddElementFieldInfo("GetBankDetailsForCustomerStatementReportResultTypedView", "Beneficiary", typeof(System.String), false, false, true, false, (int)GetBankDetailsForCustomerStatementReportResultFieldIndex.Beneficiary, 200, 0, 0);
		}
	}
}
