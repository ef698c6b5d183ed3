/*
 * Lists report master types, numbered 0 to 31 in declaration order. Each member's KeyValue equals
 * its identifier, and its Name turns underscores into spaces and splits at capitals. Several
 * reports appear under more than one member with different spellings, each with its own number and
 * key. Name alone isn't unique: two members share one Name, and others differ only in case.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Report Master Type.
    /// </summary>
    public enum ReportMasterType
    {
        [EnumValueData(Name = "OPEX BUDGET FORECAST", KeyValue = "OPEX_BUDGET_FORECAST")]
        OPEX_BUDGET_FORECAST,

        [EnumValueData(Name = "CASH FORECAST", KeyValue = "CASH_FORECAST")]
        CASH_FORECAST,

        /// <summary>
        /// R_B gives the Name "R B", with the underscore turned into a space.
        /// </summary>
        [EnumValueData(Name = "R B", KeyValue = "R_B")]
        R_B,

        [EnumValueData(Name = "General", KeyValue = "General")]
        General,

        [EnumValueData(Name = "Sailing Plan", KeyValue = "SailingPlan")]
        SailingPlan,

        [EnumValueData(Name = "At Sea Performance", KeyValue = "AtSeaPerformance")]
        AtSeaPerformance,

        [EnumValueData(Name = "One Sheild Strategy", KeyValue = "OneSheildStrategy")]
        OneSheildStrategy,

        [EnumValueData(Name = "Noon Report", KeyValue = "NoonReport")]
        NoonReport,

        /// <summary>
        /// Profit_and_Loss (8) and ProfitAndLoss (18) have the Names "Profit and Loss" and "Profit
        /// And Loss", which are equal when compared without regard to case; their KeyValues differ.
        /// </summary>
        [EnumValueData(Name = "Profit and Loss", KeyValue = "Profit_and_Loss")]
        Profit_and_Loss,

        /// <summary>
        /// Balance_Sheet (9) and BalanceSheet (14) both have the Name "Balance Sheet"; only the
        /// member or its KeyValue tells them apart, and a search by Name matches both.
        /// </summary>
        [EnumValueData(Name = "Balance Sheet", KeyValue = "Balance_Sheet")]
        Balance_Sheet,

        [EnumValueData(Name = "Running Cost", KeyValue = "Running_Cost")]
        Running_Cost,

        [EnumValueData(Name = "Daily Count", KeyValue = "Daily_Count")]
        Daily_Count,

        [EnumValueData(Name = "Cashbook mother daughter", KeyValue = "Cashbook_mother_daughter")]
        Cashbook_mother_daughter,

        [EnumValueData(Name = "Balance Sheets", KeyValue = "BalanceSheets")]
        BalanceSheets,

        [EnumValueData(Name = "Balance Sheet", KeyValue = "BalanceSheet")]
        BalanceSheet,

        [EnumValueData(Name = "Cash Forecast Report", KeyValue = "CashForecastReport")]
        CashForecastReport,

        [EnumValueData(Name = "Expendeture Statement", KeyValue = "ExpendetureStatement")]
        ExpendetureStatement,

        [EnumValueData(Name = "Funding Position", KeyValue = "FundingPosition")]
        FundingPosition,

        [EnumValueData(Name = "Profit And Loss", KeyValue = "ProfitAndLoss")]
        ProfitAndLoss,

        [EnumValueData(Name = "L All", KeyValue = "LAll")]
        LAll,

        /// <summary>
        /// RUNNING_COSTS (20) and Running_Cost (10) are separate values, as are CASH_FORECAST (1)
        /// and CashForecastReport (15).
        /// </summary>
        [EnumValueData(Name = "RUNNING COSTS", KeyValue = "RUNNING_COSTS")]
        RUNNING_COSTS,

        [EnumValueData(Name = "CYVOFEN", KeyValue = "CYVOFEN")]
        CYVOFEN,

        [EnumValueData(Name = "Vessel Cost Report", KeyValue = "VesselCostReport")]
        VesselCostReport,

        /// <summary>
        /// Name splits before a capital followed by lowercase, so CSLCOstReportQuarterly gives
        /// "CSLC Ost Report Quarterly".
        /// </summary>
        [EnumValueData(Name = "CSLC Ost Report Quarterly", KeyValue = "CSLCOstReportQuarterly")]
        CSLCOstReportQuarterly,

        [EnumValueData(Name = "Fleetcost Report", KeyValue = "FleetcostReport")]
        FleetcostReport,

        [EnumValueData(Name = "Group Marginal And Comparision Report", KeyValue = "GroupMarginalAndComparisionReport")]
        GroupMarginalAndComparisionReport,

        [EnumValueData(Name = "Fleet Cost Quarterly Report", KeyValue = "FleetCostQuarterlyReport")]
        FleetCostQuarterlyReport,

        [EnumValueData(Name = "Balance Sheet Summary Report", KeyValue = "BalanceSheetSummaryReport")]
        BalanceSheetSummaryReport,

        [EnumValueData(Name = "Profit And Loss Summary Report", KeyValue = "ProfitAndLossSummaryReport")]
        ProfitAndLossSummaryReport,

        [EnumValueData(Name = "Cash Management Summary Report", KeyValue = "CashManagementSummaryReport")]
        CashManagementSummaryReport,

        [EnumValueData(Name = "Cash Creditor Report", KeyValue = "CashCreditorReport")]
        CashCreditorReport,

        /// <summary>
        /// AntiBriberyStatementReport is last at 31; members added after it leave every existing
        /// number unchanged.
        /// </summary>
        [EnumValueData(Name = "Anti Bribery Statement Report", KeyValue = "AntiBriberyStatementReport")]
        AntiBriberyStatementReport
    }
}
