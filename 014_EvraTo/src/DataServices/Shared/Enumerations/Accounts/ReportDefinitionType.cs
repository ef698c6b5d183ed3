/*
 * Lists report definition types, numbered 0 to 26 in declaration order with no Flags attribute.
 * Each member has a KeyValue equal to its identifier and a word-spaced Name. Related kinds appear
 * as separate members in different spellings, so each has its own number and key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Report Definition Type.
    /// </summary>
    public enum ReportDefinitionType
    {
        /// <summary>
        /// An uppercase run ends one letter before a capital that starts a lowercase run, so
        /// RCEntryOption gives "RC Entry Option".
        /// </summary>
        [EnumValueData(Name = "RC Entry Option", KeyValue = "RCEntryOption")]
        RCEntryOption,

        [EnumValueData(Name = "Budget", KeyValue = "Budget")]
        Budget,

        [EnumValueData(Name = "Transaction List", KeyValue = "TransactionList")]
        TransactionList,

        [EnumValueData(Name = "RC Anaylysis Transaction", KeyValue = "RCAnaylysisTransaction")]
        RCAnaylysisTransaction,

        [EnumValueData(Name = "RC Drill Down", KeyValue = "RCDrillDown")]
        RCDrillDown,

        [EnumValueData(Name = "Higher Yearly", KeyValue = "HigherYearly")]
        HigherYearly,

        /// <summary>
        /// RunningCosts (6) and RunningCostRecalculation (12) share a prefix but are unrelated
        /// numbers, so keys must be compared whole.
        /// </summary>
        [EnumValueData(Name = "Running Costs", KeyValue = "RunningCosts")]
        RunningCosts,

        [EnumValueData(Name = "Standard Cost", KeyValue = "StandardCost")]
        StandardCost,

        [EnumValueData(Name = "Transaction Report", KeyValue = "TransactionReport")]
        TransactionReport,

        [EnumValueData(Name = "Company Wise", KeyValue = "CompanyWise")]
        CompanyWise,

        [EnumValueData(Name = "DEB CRED", KeyValue = "DEB_CRED")]
        DEB_CRED,

        [EnumValueData(Name = "Chart", KeyValue = "Chart")]
        Chart,

        [EnumValueData(Name = "Running Cost Recalculation", KeyValue = "RunningCostRecalculation")]
        RunningCostRecalculation,

        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client,

        [EnumValueData(Name = "Standard", KeyValue = "Standard")]
        Standard,

        /// <summary>
        /// CHART_OF_ACCOUNTS_CLIENT (15), ClientChart (17) and Client (13) are distinct values with
        /// distinct keys; nothing in this enum maps one to another.
        /// </summary>
        [EnumValueData(Name = "CHART OF ACCOUNTS CLIENT", KeyValue = "CHART_OF_ACCOUNTS_CLIENT")]
        CHART_OF_ACCOUNTS_CLIENT,

        [EnumValueData(Name = "CHART OF ACCOUNTS STANDARD", KeyValue = "CHART_OF_ACCOUNTS_STANDARD")]
        CHART_OF_ACCOUNTS_STANDARD,

        [EnumValueData(Name = "Client Chart", KeyValue = "ClientChart")]
        ClientChart,

        [EnumValueData(Name = "Standard Chart", KeyValue = "StandardChart")]
        StandardChart,

        [EnumValueData(Name = "Client Report", KeyValue = "ClientReport")]
        ClientReport,

        [EnumValueData(Name = "Standard Report", KeyValue = "StandardReport")]
        StandardReport,

        /// <summary>
        /// Name splits only at capitals, so HandBookofAccountCode gives "Hand Bookof Account Code".
        /// </summary>
        [EnumValueData(Name = "Hand Bookof Account Code", KeyValue = "HandBookofAccountCode")]
        HandBookofAccountCode,

        [EnumValueData(Name = "Client Level", KeyValue = "ClientLevel")]
        ClientLevel,

        [EnumValueData(Name = "System Level", KeyValue = "SystemLevel")]
        SystemLevel,

        [EnumValueData(Name = "Master Level", KeyValue = "MasterLevel")]
        MasterLevel,

        [EnumValueData(Name = "Real", KeyValue = "Real")]
        Real,

        /// <summary>
        /// MasterSheet is last at 26; any larger integer cast to this type matches no member.
        /// </summary>
        [EnumValueData(Name = "Master Sheet", KeyValue = "MasterSheet")]
        MasterSheet
    }
}
