using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Provides the field information of the elements of the model.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes all data for TypedView with the specified name</summary>
		private void InitProcSsftpPrlgetPayrollSummaryReportMvresultTypedViewInfos()
		{
			// fields
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex), "ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView");
			// Each field's position is given by its FieldIndex enum member, not by the order of
			// these calls. Every name registered here must match a member of
			// ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex. The maxLength, scale and
			// precision values must match the procedure's result columns, or values will not fit
			// the declared layout.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "PpcId",             typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PpcId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "CrwId",             typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CrwId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "SetId",             typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.SetId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "CrwForeName",       typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CrwForeName, /*maxLength:*/60, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "CrwMiddleNames",    typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CrwMiddleNames, /*maxLength:*/100, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "CrwSurname",       typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CrwSurname, /*maxLength:*/60, /*scale:*/0, /*precision:*/0);
			// FullName allows 500 characters, which is more than the separate name parts: 60 for
			// the fore name, 100 for the middle names and 60 for the surname. Any combined name
			// should fit within this length.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "FullName",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.FullName, /*maxLength:*/500, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "RankCategory",      typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.RankCategory, /*maxLength:*/60, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "RankId",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.RankId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "RnkDescription",    typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.RnkDescription, /*maxLength:*/255, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "RnkShortCode",      typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.RnkShortCode, /*maxLength:*/15, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "Designation",       typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.Designation, /*maxLength:*/255, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "Adnocid",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.Adnocid, /*maxLength:*/255, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "Pcn",               typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.Pcn, /*maxLength:*/20, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "VesId",             typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.VesId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "VesName",           typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.VesName, /*maxLength:*/60, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "StsStatus",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.StsStatus, /*maxLength:*/50, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "PphId",             typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PphId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			// All columns in this result set are nullable, including the flags and counts. Readers
			// must expect null for any of them, not false or zero.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "CcaIsOfficer",      typeof(System.Nullable<System.Boolean>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CcaIsOfficer, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
			// RnkSequenceNumber is the only Int64 column here, with 19-digit precision. It must
			// stay Nullable<Int64>, because narrowing it to Int32 would overflow on values above
			// 2147483647.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.RnkSequenceNumber, /*maxLength:*/0, /*scale:*/0, /*precision:*/19);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "SetStartDate",      typeof(System.Nullable<System.DateTime>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.SetStartDate, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "SetEndDate",        typeof(System.Nullable<System.DateTime>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.SetEndDate, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "TypeOfPayment",     typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.TypeOfPayment, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "Ppoid",             typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.Ppoid, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "PsnId",             typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PsnId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "PsnName",           typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PsnName, /*maxLength:*/255, /*scale:*/0, /*precision:*/0);
			// PerDayValue uses scale 4, while the other amounts use scale 2. A per-day rate
			// therefore keeps two more decimal places than the totals built from it. For example,
			// 12.3456 per day over 30 days is 370.368, which is stored as 370.37 in a scale-2
			// total. Do not lower this scale to 2, or per-day rounding errors will add up across
			// the days.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "PerDayValue",       typeof(System.Nullable<System.Decimal>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PerDayValue, /*maxLength:*/0, /*scale:*/4, /*precision:*/18);
			// The precision-18, scale-2 money columns can hold at most 16 digits before the
			// decimal point. Any further fractional digits are cut or rounded at two places. For
			// example, 1234.567 is held as 1234.57. ToltalPpovalue is spelled exactly as the
			// result set returns it. If you correct the spelling here, the enum member and the
			// column mapping must be corrected with it.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "ToltalPpovalue",    typeof(System.Nullable<System.Decimal>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.ToltalPpovalue, /*maxLength:*/0, /*scale:*/2, /*precision:*/18);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "PsnPayattribute",   typeof(System.Nullable<System.Int32>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PsnPayattribute, /*maxLength:*/0, /*scale:*/0, /*precision:*/10);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "PsnReqForLetter",   typeof(System.Nullable<System.Boolean>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PsnReqForLetter, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
			// NoOfDays is a decimal with scale 2, not an integer, so part days such as 15.50 can
			// be represented. Treat it as fractional in any arithmetic.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "NoOfDays",          typeof(System.Nullable<System.Decimal>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.NoOfDays, /*maxLength:*/0, /*scale:*/2, /*precision:*/18);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "IsAllowance",       typeof(System.Nullable<System.Boolean>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.IsAllowance, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "Category",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.Category, /*maxLength:*/100, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "PsnSeq",             typeof(System.Nullable<System.Int32>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PsnSeq, /*maxLength:*/0, /*scale:*/0, /*precision:*/10);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "AccumulativeAmountCurrentMonth",    typeof(System.Nullable<System.Decimal>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.AccumulativeAmountCurrentMonth, /*maxLength:*/0, /*scale:*/2, /*precision:*/18);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "AccumulativeTotalBalanceUptoPrevMonth", typeof(System.Nullable<System.Decimal>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.AccumulativeTotalBalanceUptoPrevMonth, /*maxLength:*/0, /*scale:*/2, /*precision:*/18);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "IsLeaver",          typeof(System.Nullable<System.Boolean>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.IsLeaver, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView", "CategorySequence",   typeof(System.Nullable<System.Int32>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CategorySequence, /*maxLength:*/0, /*scale:*/0, /*precision:*/10);
		}
		
		/// <summary>Method which initializes all data for TypedView with the specified name</summary>
		private void InitProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedViewInfos()
		{
			// fields
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex), "ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView");
			AddElementFieldInfo("ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView", "PacId",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PacId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView", "CliId",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.CliId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView", "PsnId",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PsnId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView", "ChdId",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.ChdId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			// PacCancelled is declared with the non-nullable System.Boolean type while isNullable
			// is true. Every other bit column in these result sets uses Nullable<Boolean>. A NULL
			// in this column therefore has no distinct value in the CLR type. Take this mismatch
			// into account before treating a false value as meaning "not cancelled".
			AddElementFieldInfo("ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView", "PacCancelled",     typeof(System.Boolean), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PacCancelled, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView", "PacTextComment",  typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PacTextComment, /*maxLength:*/50, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView", "PsnName",         typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PsnName, /*maxLength:*/255, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView", "AccId",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.AccId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView", "ChdDesc",        typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.ChdDesc, /*maxLength:*/30, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView", "PsnDeduction",    typeof(System.Nullable<System.Boolean>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPayScaleAccountsListByClientIdResultFieldIndex.PsnDeduction, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
		}
		
		/// <summary>Method which initializes all data for TypedView with the specified name</summary>
		private void InitProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedViewInfos()
		{
			// fields
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex), "ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView");
			AddElementFieldInfo("ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView", "CenterId",              typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.CenterId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView", "CenterName",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.CenterName, /*maxLength:*/500, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView", "Amount",                typeof(System.Nullable<System.Decimal>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.Amount, /*maxLength:*/0, /*scale:*/2, /*precision:*/18);
			// A maxLength of 2147483647, which is Int32.MaxValue, marks an unbounded text column,
			// such as nvarchar(max). PlpIds can therefore carry a list of ids of any length. No
			// length check should cap it at the 12 characters used by a single id column.
			AddElementFieldInfo("ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView", "PlpIds",                typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.PlpIds, /*maxLength:*/2147483647, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView", "AbtId",                 typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.AbtId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView", "BankFileName",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.BankFileName, /*maxLength:*/128, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView", "PbfId",                 typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.PbfId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			// NumberOfTransactions is a nullable 10-digit Int32. A pending file with no count
			// comes back as null, not as zero.
			AddElementFieldInfo("ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView", "NumberOfTransactions", typeof(System.Nullable<System.Int32>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.NumberOfTransactions, /*maxLength:*/0, /*scale:*/0, /*precision:*/10);
			AddElementFieldInfo("ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView", "GeneratedOn",           typeof(System.Nullable<System.DateTime>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingBankFileForNonApsProjectionFieldIndex.GeneratedOn, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
		}
		
		/// <summary>Method which initializes all data for TypedView with the specified name</summary>
		private void InitProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedViewInfos()
		{
			// fields
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex), "ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView");
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "PtaId",                         typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.PtaId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "CrewId",                       typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.CrewId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "CrwSurname",                   typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.CrwSurname, /*maxLength:*/60, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "CrwForeName",                  typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.CrwForeName, /*maxLength:*/60, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "RnkDescription",               typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.RnkDescription, /*maxLength:*/255, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "RankCategory",                 typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.RankCategory, /*maxLength:*/60, /*scale:*/0, /*precision:*/0);
			// NatId allows only 6 characters, which is shorter than the 12-character id columns
			// elsewhere. Do not widen other mappings on the assumption that all ids share one
			// length.
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "NatId",                       typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.NatId, /*maxLength:*/6, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "BnfaccountName",               typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.BnfaccountName, /*maxLength:*/800, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "BnfbankName",                 typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.BnfbankName, /*maxLength:*/600, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "BnfaccountNumber",             typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.BnfaccountNumber, /*maxLength:*/140, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "WageCurrency",                 typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.WageCurrency, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "Amount",                        typeof(System.Nullable<System.Decimal>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.Amount, /*maxLength:*/0, /*scale:*/2, /*precision:*/18);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "TransactionDate",               typeof(System.Nullable<System.DateTime>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.TransactionDate, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "Allotmenttype",                typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.Allotmenttype, /*maxLength:*/255, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "CenterName",                  typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.CenterName, /*maxLength:*/500, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "FundRequestStatusId",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.FundRequestStatusId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "FundRequestStatusDescription", typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.FundRequestStatusDescription, /*maxLength:*/30, /*scale:*/0, /*precision:*/0);
			// FundRequestStatusShortCode allows at most 2 characters.
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "FundRequestStatusShortCode",   typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.FundRequestStatusShortCode, /*maxLength:*/2, /*scale:*/0, /*precision:*/0);
			// The foreground and background columns allow 7 characters each. Longer values will
			// not fit the declared length.
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "FundRequestStatusForeground",  typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.FundRequestStatusForeground, /*maxLength:*/7, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "FundRequestStatusBackground",  typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.FundRequestStatusBackground, /*maxLength:*/7, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "PayPeriodName",                 typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.PayPeriodName, /*maxLength:*/14, /*scale:*/0, /*precision:*/0);
			// TotalRowCount is a nullable Int32 column carried on each row of this result set.
			// Treat it as null-capable when reading it.
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "TotalRowCount",                typeof(System.Nullable<System.Int32>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.TotalRowCount, /*maxLength:*/0, /*scale:*/0, /*precision:*/10);
			AddElementFieldInfo("ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView", "IsApsvesselPeriodExists",      typeof(System.Nullable<System.Boolean>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultFieldIndex.IsApsvesselPeriodExists, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
		}
		
		/// <summary>Method which initializes all data for TypedView with the specified name</summary>
		private void InitProcSsftpPrlprocessPayrollMvresultTypedViewInfos()
		{
			// fields
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlprocessPayrollMvresultFieldIndex), "ProcSsftpPrlprocessPayrollMvresultTypedView");
			AddElementFieldInfo("ProcSsftpPrlprocessPayrollMvresultTypedView", "PayId",              typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlprocessPayrollMvresultFieldIndex.PayId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlprocessPayrollMvresultTypedView", "ProcessSuccess",    typeof(System.Nullable<System.Boolean>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlprocessPayrollMvresultFieldIndex.ProcessSuccess, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
			// ProcessMessage and ProcessErrorMessage are unbounded text columns. ProcessSuccess is
			// nullable. A row with a null flag is neither a confirmed success nor a confirmed
			// failure, so callers must handle that third state.
			AddElementFieldInfo("ProcSsftpPrlprocessPayrollMvresultTypedView", "ProcessMessage",    typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlprocessPayrollMvresultFieldIndex.ProcessMessage, /*maxLength:*/2147483647, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlprocessPayrollMvresultTypedView", "ProcessErrorMessage", typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlprocessPayrollMvresultFieldIndex.ProcessErrorMessage, /*maxLength:*/2147483647, /*scale:*/0, /*precision:*/0);
		}
		
		/// <summary>Method which initializes all data for TypedView with the specified name</summary>
		private void InitProcSsftpPRLRollbackCrewProjectionTypedViewInfos()
		{
			// fields
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPRLRollbackCrewProjectionFieldIndex), "ProcSsftpPRLRollbackCrewProjectionTypedView");
			AddElementFieldInfo("ProcSsftpPRLRollbackCrewProjectionTypedView", "ErrorMessage", typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPRLRollbackCrewProjectionFieldIndex.ErrorMessage, /*maxLength:*/2147483647, /*scale:*/0, /*precision:*/0);
		}
		
		/// <summary>Method which initializes all data for TypedView with the specified name</summary>
		private void InitProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedViewInfos()
		{
			// fields
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFieldIndex), "ProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedView");
			// Payid is spelled with a lower-case "id" in both sync result sets. The name string
			// must stay exactly as it is, because it is matched against the FieldIndex enum
			// member.
			AddElementFieldInfo("ProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedView", "Payid",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFieldIndex.Payid, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedView", "PpcId",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFieldIndex.PpcId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedView", "InvalidCrewName",    typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFieldIndex.InvalidCrewName, /*maxLength:*/2147483647, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedView", "ErrorMessage",      typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFieldIndex.ErrorMessage, /*maxLength:*/2147483647, /*scale:*/0, /*precision:*/0);
		}
		
		/// <summary>Method which initializes all data for TypedView with the specified name</summary>
		private void InitProcSsftpPRLSyncMismatchCrewToPayrollResultTypedViewInfos()
		{
			// fields
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPRLSyncMismatchCrewToPayrollResultFieldIndex), "ProcSsftpPRLSyncMismatchCrewToPayrollResultTypedView");
			AddElementFieldInfo("ProcSsftpPRLSyncMismatchCrewToPayrollResultTypedView", "Payid",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPRLSyncMismatchCrewToPayrollResultFieldIndex.Payid, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPRLSyncMismatchCrewToPayrollResultTypedView", "PpcId",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPRLSyncMismatchCrewToPayrollResultFieldIndex.PpcId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPRLSyncMismatchCrewToPayrollResultTypedView", "InvalidCrewName",    typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPRLSyncMismatchCrewToPayrollResultFieldIndex.InvalidCrewName, /*maxLength:*/2147483647, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPRLSyncMismatchCrewToPayrollResultTypedView", "ErrorMessage",      typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPRLSyncMismatchCrewToPayrollResultFieldIndex.ErrorMessage, /*maxLength:*/2147483647, /*scale:*/0, /*precision:*/0);
		}
		
		/// <summary>Method which initializes all data for TypedView with the specified name</summary>
		private void InitProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedViewInfos()
		{
			// fields
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex), "ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView");
			AddElementFieldInfo("ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView", "PpcId",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.PpcId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView", "CrewId",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.CrewId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView", "CrewPcn",           typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.CrewPcn, /*maxLength:*/20, /*scale:*/0, /*precision:*/0);
			// The name column here allows 225 characters, not the 500 allowed for FullName in the
			// summary report. A name that fits the report may not fit this column.
			AddElementFieldInfo("ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView", "CrewFullName",      typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.CrewFullName, /*maxLength:*/225, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView", "RankDescription",   typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.RankDescription, /*maxLength:*/255, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView", "RankShortCode",     typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.RankShortCode, /*maxLength:*/15, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView", "StatusId",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.StatusId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			// IsExcluded is nullable, so an unvalidated or unknown row can come back with null
			// instead of false.
			AddElementFieldInfo("ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView", "IsExcluded",        typeof(System.Nullable<System.Boolean>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.IsExcluded, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView", "ErrorDescription", typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.ErrorDescription, /*maxLength:*/500, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView", "PphId",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultFieldIndex.PphId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
		}
		
		/// <summary>Method which initializes all data for TypedView with the specified name</summary>
		private void InitProcSsftpPrlValidateCrewAdjustmentsResultTypedViewInfos()
		{
			// fields
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex), "ProcSsftpPrlValidateCrewAdjustmentsResultTypedView");
			AddElementFieldInfo("ProcSsftpPrlValidateCrewAdjustmentsResultTypedView", "PpcId",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.PpcId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlValidateCrewAdjustmentsResultTypedView", "CrewId",           typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.CrewId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlValidateCrewAdjustmentsResultTypedView", "CrewPcn",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.CrewPcn, /*maxLength:*/20, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlValidateCrewAdjustmentsResultTypedView", "CrewName",          typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.CrewName, /*maxLength:*/225, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlValidateCrewAdjustmentsResultTypedView", "RankId",            typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.RankId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlValidateCrewAdjustmentsResultTypedView", "RankDescription",   typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.RankDescription, /*maxLength:*/255, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlValidateCrewAdjustmentsResultTypedView", "RankShortCode",     typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.RankShortCode, /*maxLength:*/15, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlValidateCrewAdjustmentsResultTypedView", "ErrorId",           typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.ErrorId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlValidateCrewAdjustmentsResultTypedView", "ErrorDescription",  typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.ErrorDescription, /*maxLength:*/500, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpPrlValidateCrewAdjustmentsResultTypedView", "IsExcluded",       typeof(System.Nullable<System.Boolean>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpPrlValidateCrewAdjustmentsResultFieldIndex.IsExcluded, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
		}
		
		/// <summary>Method which initializes all data for TypedView with the specified name</summary>
		private void InitProcSsftpProcessPayrollProjectionTypedViewInfos()
		{
			// fields
			AddFieldIndexEnumForElementName(typeof(ProcSsftpProcessPayrollProjectionFieldIndex), "ProcSsftpProcessPayrollProjectionTypedView");
			AddElementFieldInfo("ProcSsftpProcessPayrollProjectionTypedView", "PayId",              typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpProcessPayrollProjectionFieldIndex.PayId, /*maxLength:*/12, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpProcessPayrollProjectionTypedView", "ProcessSuccess",    typeof(System.Nullable<System.Boolean>), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpProcessPayrollProjectionFieldIndex.ProcessSuccess, /*maxLength:*/0, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpProcessPayrollProjectionTypedView", "ProcessMessage",    typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpProcessPayrollProjectionFieldIndex.ProcessMessage, /*maxLength:*/2147483647, /*scale:*/0, /*precision:*/0);
			AddElementFieldInfo("ProcSsftpProcessPayrollProjectionTypedView", "ProcessErrorMessage", typeof(System.String), /*isPrimaryKey:*/false, /*isReadOnly:*/false, /*isNullable:*/true, /*isForeignKey:*/false, /*fieldIndex:*/(int)ProcSsftpProcessPayrollProjectionFieldIndex.ProcessErrorMessage, /*maxLength:*/2147483647, /*scale:*/0, /*precision:*/0);
		}
	}
}
