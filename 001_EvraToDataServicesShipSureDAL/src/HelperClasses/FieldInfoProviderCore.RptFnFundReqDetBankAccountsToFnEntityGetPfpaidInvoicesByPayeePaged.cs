/*
 * Registers with the LLBLGen Pro field-info base class the column metadata for eight typed views,
 * each holding a stored-procedure result set, with one private initializer per view. Each
 * initializer first binds a field-index enum type to a view name string, then adds one field
 * record per column: its name, .NET type, four flags, its position cast from that enum, and a
 * length, scale and precision triple. The view name string is the only link between the enum
 * registration and the field records, so every call in one initializer must spell it the same way.
 * The initializers read and write no state other than what they pass to the base class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// FieldInfoProviderCore holding the field information of the typed views.<br/><br/>
	/// </summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Initializes all members of this data structure.</summary>
		private void InitProcRptFnFundReqDetBankAccountsResultTypedViewInfos()
		{
			// Binding the enum type to the view name comes first so the base class can map the int
			// positions passed below back to this view. Adding a column therefore takes a new enum
			// member and a matching call here. If the string here is renamed without renaming the
			// one in every call below, the field records and the enum end up under different
			// views.
			base.AddFieldIndexEnumForElementName(typeof(ProcRptFnFundReqDetBankAccountsResultFieldIndex), "ProcRptFnFundReqDetBankAccountsResultTypedView");
			// After the .NET type come four flags in the order isPrimaryKey, isForeignKey,
			// isReadOnly and isNullable. Then follow the field index, the maximum length, the
			// scale and the precision. Here the column is a string of at most 30 characters, so
			// scale and precision stay 0 because they apply only to numeric types.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "PaccountDesc", typeof(System.String), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.PaccountDesc, 30, 0, 0);
			// The flag pattern false, false, true, false is repeated on every field of every view
			// here. Every field is thus registered as read-only and as neither a primary key nor a
			// foreign key.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.AccId, 12, 0, 0);
			// Decimal fields take length 0, scale 4 and precision 19, which means 19 significant
			// digits with 4 after the point. That leaves 15 integer digits, so the largest
			// magnitude is 999999999999999.9999.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "AccAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.AccAmount, 0, 4, 19);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "UnpaidInvoice", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.UnpaidInvoice, 0, 4, 19);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "UnpaidAgent", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.UnpaidAgent, 0, 4, 19);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "BankBalance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.BankBalance, 0, 4, 19);
			// Boolean fields pass 0 for length, scale and precision, since none of the three has a
			// meaning for a bit value.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "IsOverrideBudgetPeriod", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.IsOverrideBudgetPeriod, 0, 0, 0);
			// Int32 fields carry precision 10 because Int32.MaxValue, 2147483647, has ten decimal
			// digits. Length and scale stay 0.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "OverrideBdgDays", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.OverrideBdgDays, 0, 0, 10);
			// For strings only the length slot is used. Bank allows up to 381 characters, while
			// BankAcc below allows 35 and Swift 11.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "Bank", typeof(System.String), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.Bank, 381, 0, 0);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "BankAcc", typeof(System.String), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.BankAcc, 35, 0, 0);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "Iban", typeof(System.String), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.Iban, 60, 0, 0);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "Swift", typeof(System.String), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.Swift, 11, 0, 0);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "BankAccName", typeof(System.String), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.BankAccName, 200, 0, 0);
			// DateTime fields, like booleans, pass 0 for all three size values. The date range
			// comes from the .NET type, not from these numbers.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.StartDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.EndDate, 0, 0, 0);
			// Scale 2 with precision 18 leaves 16 digits before the point and 2 after. A value
			// such as 1234.56 fits exactly, while 1234.567 has more decimals than the registered
			// scale.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "FloatInc", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.FloatInc, 0, 2, 18);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "CoyCur", typeof(System.String), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.CoyCur, 3, 0, 0);
			// Byte-array fields give Int32.MaxValue, 2147483647, as their length, the largest
			// value the int parameter can hold. The logo columns are therefore registered with no
			// practical size cap.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "Logo1", typeof(System.Byte[]), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.Logo1, 2147483647, 0, 0);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "Logo2", typeof(System.Byte[]), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.Logo2, 2147483647, 0, 0);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "ExtraOrdItem", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.ExtraOrdItem, 0, 4, 19);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "Poaccruals", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.Poaccruals, 0, 4, 19);
			// AccrualPercentage uses the same scale 2 and precision 18 as FloatInc, not the scale
			// 4 and precision 19 of the amount columns around it. Its registered values therefore
			// keep only two decimals.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "AccrualPercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.AccrualPercentage, 0, 2, 18);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "GeneratedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.GeneratedOn, 0, 0, 0);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "IsInDraftState", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.IsInDraftState, 0, 0, 0);
			// AaseriesAccBal is a nullable decimal with the same 4-decimal, 19-digit shape as the
			// other balance and amount fields of this view.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "AaseriesAccBal", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.AaseriesAccBal, 0, 4, 19);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "BdgSplitType", typeof(System.String), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.BdgSplitType, 12, 0, 0);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.VesselName, 60, 0, 0);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "FundReqTypeId", typeof(System.String), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.FundReqTypeId, 12, 0, 0);
			// BudgetDays and OverrideBdgDays share the Int32 shape with precision 10. Each reads
			// its own enum member, so the two stay distinct fields even though their metadata is
			// the same.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "BudgetDays", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.BudgetDays, 0, 0, 10);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "OwnersAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.OwnersAmt, 0, 4, 19);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "IntervessAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.IntervessAmt, 0, 4, 19);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "OwnersAsAtDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.OwnersAsAtDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "IntervessAsAtDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.IntervessAsAtDate, 0, 0, 0);
			// OverrideBudget closes this view's list. A field added to the enum also needs a call
			// here, or the base class holds no info for that index.
			base.AddElementFieldInfo("ProcRptFnFundReqDetBankAccountsResultTypedView", "OverrideBudget", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnFundReqDetBankAccountsResultFieldIndex.OverrideBudget, 0, 4, 19);
		}
		
		/// <summary>Initializes all members of this data structure.</summary>
		private void InitProcRptFnGetInterCoySessionTxnsGlresultTypedViewInfos()
		{
			// This second view is registered under its own name and enum. Any column name it
			// shares with other views, such as AccId, resolves through this view's enum and not
			// through the first one.
			base.AddFieldIndexEnumForElementName(typeof(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex), "ProcRptFnGetInterCoySessionTxnsGlresultTypedView");
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "InvcoyId", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.InvcoyId, 12, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "Voucher", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.Voucher, 12, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.AccId, 12, 0, 0);
			// GltAmountBase is a nullable decimal with scale 4 and precision 19, matching the
			// amount shape used throughout this file.
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "GltAmountBase", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.GltAmountBase, 0, 4, 19);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "CoyName", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CoyName, 30, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "PayeecoyId", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.PayeecoyId, 12, 0, 0);
			// CmpGcode and CoyGCode below are both strings of length 7, so values for either one
			// share the same width limit.
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "CmpGcode", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CmpGcode, 7, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "CmpName", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CmpName, 100, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "Curr", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.Curr, 3, 0, 0);
			// Amount is registered as plain System.Decimal rather than Nullable<Decimal>, so its
			// .NET type has no null value. It keeps the usual scale 4 and precision 19.
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "Amount", typeof(System.Decimal), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.Amount, 0, 4, 19);
			// CmpHoldingcoy and CoyHoldingcoy are both limited to 4 characters.
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "CmpHoldingcoy", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CmpHoldingcoy, 4, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "CoyHoldingcoy", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CoyHoldingcoy, 4, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "CoyGCode", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CoyGCode, 7, 0, 0);
			// CoyCurr and Curr are both 3-character strings, the same length used for every
			// currency-named column in this file.
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsGlresultTypedView", "CoyCurr", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CoyCurr, 3, 0, 0);
		}
		
		/// <summary>Initializes all members of this data structure.</summary>
		private void InitProcRptFnGetInterCoySessionTxnsResultTypedViewInfos()
		{
			// This view repeats many column names of the previous one, but it has its own name
			// string and enum. Its positions are cast from that enum, so a change to one view's
			// enum does not move the other's fields.
			base.AddFieldIndexEnumForElementName(typeof(ProcRptFnGetInterCoySessionTxnsResultFieldIndex), "ProcRptFnGetInterCoySessionTxnsResultTypedView");
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "InvcoyId", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.InvcoyId, 12, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "CoyName", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CoyName, 30, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "PayeecoyId", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.PayeecoyId, 12, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "CmpGcode", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CmpGcode, 7, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "CmpName", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CmpName, 100, 0, 0);
			// CmpCoyId is a 4-character string, the same length as the holding-company codes below
			// it.
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "CmpCoyId", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CmpCoyId, 4, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "Curr", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.Curr, 3, 0, 0);
			// As in the previous view, Amount is a plain System.Decimal with scale 4 and precision
			// 19.
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "Amount", typeof(System.Decimal), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.Amount, 0, 4, 19);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "CmpHoldingcoy", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CmpHoldingcoy, 4, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "CoyHoldingcoy", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CoyHoldingcoy, 4, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "CoyGCode", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CoyGCode, 7, 0, 0);
			// The two holding-company description columns allow 150 characters each, far more than
			// the 4-character codes they sit beside.
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "CmpHoldingcoyDesc", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CmpHoldingcoyDesc, 150, 0, 0);
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "CoyHoldingcoyDesc", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CoyHoldingcoyDesc, 150, 0, 0);
			// CoyCurr ends this view with the 3-character currency length.
			base.AddElementFieldInfo("ProcRptFnGetInterCoySessionTxnsResultTypedView", "CoyCurr", typeof(System.String), false, false, true, false, (int)ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CoyCurr, 3, 0, 0);
		}
		
		/// <summary>Initializes all members of this data structure.</summary>
		private void InitProcSsftpFnAccGetCashForecastResultTypedViewInfos()
		{
			// The cash-forecast view mixes an integer level, string accounts, decimal amounts, a
			// date and a currency, and each uses the size triple that fits its type.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnAccGetCashForecastResultFieldIndex), "ProcSsftpFnAccGetCashForecastResultTypedView");
			// SummaryLevel is a nullable Int32 with precision 10, the digit count of
			// Int32.MaxValue.
			base.AddElementFieldInfo("ProcSsftpFnAccGetCashForecastResultTypedView", "SummaryLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpFnAccGetCashForecastResultFieldIndex.SummaryLevel, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpFnAccGetCashForecastResultTypedView", "SummaryAccount", typeof(System.String), false, false, true, false, (int)ProcSsftpFnAccGetCashForecastResultFieldIndex.SummaryAccount, 12, 0, 0);
			// AccountDesc has length Int32.MaxValue, so the text is registered as unbounded.
			// SummaryAccount above is capped at 12 characters.
			base.AddElementFieldInfo("ProcSsftpFnAccGetCashForecastResultTypedView", "AccountDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpFnAccGetCashForecastResultFieldIndex.AccountDesc, 2147483647, 0, 0);
			// The three amount fields of this view use scale 4 and precision 19, so up to 15
			// integer digits with 4 decimals.
			base.AddElementFieldInfo("ProcSsftpFnAccGetCashForecastResultTypedView", "BudgetAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpFnAccGetCashForecastResultFieldIndex.BudgetAmt, 0, 4, 19);
			base.AddElementFieldInfo("ProcSsftpFnAccGetCashForecastResultTypedView", "OutStandingAmt", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpFnAccGetCashForecastResultFieldIndex.OutStandingAmt, 0, 4, 19);
			base.AddElementFieldInfo("ProcSsftpFnAccGetCashForecastResultTypedView", "AccrualsAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpFnAccGetCashForecastResultFieldIndex.AccrualsAmount, 0, 4, 19);
			// ForeCastingDate is a nullable DateTime, and its length, scale and precision are all
			// 0.
			base.AddElementFieldInfo("ProcSsftpFnAccGetCashForecastResultTypedView", "ForeCastingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpFnAccGetCashForecastResultFieldIndex.ForeCastingDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnAccGetCashForecastResultTypedView", "CoyCurrency", typeof(System.String), false, false, true, false, (int)ProcSsftpFnAccGetCashForecastResultFieldIndex.CoyCurrency, 3, 0, 0);
		}
		
		/// <summary>Initializes all members of this data structure.</summary>
		private void InitProcSsftpFnConfirmPaymentResultTypedViewInfos()
		{
			// This view describes a result row of status and parameter fields: a return type, an
			// error code and message, and a parameter name with a text or a numeric value.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnConfirmPaymentResultFieldIndex), "ProcSsftpFnConfirmPaymentResultTypedView");
			base.AddElementFieldInfo("ProcSsftpFnConfirmPaymentResultTypedView", "ReturnType", typeof(System.String), false, false, true, false, (int)ProcSsftpFnConfirmPaymentResultFieldIndex.ReturnType, 50, 0, 0);
			// ErrorCode is a nullable Int32 with precision 10. ErrorMessage below allows up to
			// 1000 characters.
			base.AddElementFieldInfo("ProcSsftpFnConfirmPaymentResultTypedView", "ErrorCode", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpFnConfirmPaymentResultFieldIndex.ErrorCode, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpFnConfirmPaymentResultTypedView", "ErrorMessage", typeof(System.String), false, false, true, false, (int)ProcSsftpFnConfirmPaymentResultFieldIndex.ErrorMessage, 1000, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnConfirmPaymentResultTypedView", "ParameterName", typeof(System.String), false, false, true, false, (int)ProcSsftpFnConfirmPaymentResultFieldIndex.ParameterName, 50, 0, 0);
			// TextParameterValue allows 100 characters, twice the 50 of ParameterName.
			base.AddElementFieldInfo("ProcSsftpFnConfirmPaymentResultTypedView", "TextParameterValue", typeof(System.String), false, false, true, false, (int)ProcSsftpFnConfirmPaymentResultFieldIndex.TextParameterValue, 100, 0, 0);
			// NumberParameterValue is a nullable Single with precision 7, about the number of
			// significant decimal digits a 32-bit float keeps. A value like 1234567.8 is held only
			// to about seven digits.
			base.AddElementFieldInfo("ProcSsftpFnConfirmPaymentResultTypedView", "NumberParameterValue", typeof(System.Nullable<System.Single>), false, false, true, false, (int)ProcSsftpFnConfirmPaymentResultFieldIndex.NumberParameterValue, 0, 0, 7);
		}
		
		/// <summary>Initializes all members of this data structure.</summary>
		private void InitProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedViewInfos()
		{
			// The payee-list view has four fields, registered in the same enum-then-fields order
			// as every other initializer here.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFieldIndex), "ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedView");
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedView", "PayeeId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFieldIndex.PayeeId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedView", "PayeeName", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFieldIndex.PayeeName, 100, 0, 0);
			// InvoiceCurrency follows the 3-character currency length used elsewhere in this file.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedView", "InvoiceCurrency", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFieldIndex.InvoiceCurrency, 3, 0, 0);
			// PayeeType is a nullable Int32 with precision 10, not a string code, so its values
			// pass through as plain integers.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedView", "PayeeType", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultFieldIndex.PayeeType, 0, 0, 10);
		}
		
		/// <summary>Initializes all members of this data structure.</summary>
		private void InitProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultTypedViewInfos()
		{
			// The pay-run list view registers only two fields, a 12-character run number and a
			// nullable paid date.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultFieldIndex), "ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultTypedView");
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultTypedView", "PayRunNo", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultFieldIndex.PayRunNo, 12, 0, 0);
			// PaidDate uses the all-zero size triple of every DateTime field.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultTypedView", "PaidDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultFieldIndex.PaidDate, 0, 0, 0);
		}
		
		/// <summary>Initializes all members of this data structure.</summary>
		private void InitProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedViewInfos()
		{
			// The paid-invoices view is the largest besides the first one. Its fields mix dates,
			// decimals, strings of widely varying length, an Int16 and an Int32.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex), "ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView");
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InvoiceDate, 0, 0, 0);
			// VoucherNumber is limited to 8 characters, while the Voucher field of the
			// inter-company view allows 12. A value that is valid in one view may be too long for
			// the other.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "VoucherNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.VoucherNumber, 8, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "InvoiceHeaderId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InvoiceHeaderId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "InvoiceNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InvoiceNumber, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "InvoicePaidDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InvoicePaidDate, 0, 0, 0);
			// InvoiceAmount and FunctionalAmount share scale 4 and precision 19.
			// FunctionalCurrency, a 3-character string, follows them.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "InvoiceAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InvoiceAmount, 0, 4, 19);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "FunctionalAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.FunctionalAmount, 0, 4, 19);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "FunctionalCurrency", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.FunctionalCurrency, 3, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "PayRunNo", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.PayRunNo, 12, 0, 0);
			// PaymentType allows 30 characters, the same length as AccountingCompanyName below it.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "PaymentType", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.PaymentType, 30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "AccountingCompanyId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.AccountingCompanyId, 4, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "AccountingCompanyName", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.AccountingCompanyName, 30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "DocumentId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.DocumentId, 12, 0, 0);
			// StatusCode is a nullable Int16 with precision 5, because Int16.MaxValue, 32767, has
			// five digits.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "StatusCode", typeof(System.Nullable<System.Int16>), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.StatusCode, 0, 0, 5);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "PayNoteNum", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.PayNoteNum, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "EnteredBy", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.EnteredBy, 50, 0, 0);
			// Orders is a string capped at 20 characters, not a numeric count.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "Orders", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.Orders, 20, 0, 0);
			// JournalType allows only 2 characters, so longer codes exceed its registered length.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "JournalType", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.JournalType, 2, 0, 0);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "AstId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.AstId, 12, 0, 0);
			// InhOrigin has length 1, a single character.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "InhOrigin", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InhOrigin, 1, 0, 0);
			// DiscountAmount uses the same 4-decimal, 19-digit decimal shape as the invoice
			// amounts above.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "DiscountAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.DiscountAmount, 0, 4, 19);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "AccountNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.AccountNumber, 12, 0, 0);
			// AccountNumberCount is a nullable Int32 with precision 10, next to the 12-character
			// AccountNumber string.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "AccountNumberCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.AccountNumberCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "DatePosted", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.DatePosted, 0, 0, 0);
			// RemittanceAdviceDocumentId ends the list with the same 12-character length as
			// DocumentId.
			base.AddElementFieldInfo("ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView", "RemittanceAdviceDocumentId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.RemittanceAdviceDocumentId, 12, 0, 0);
		}
	}
}
