/*
 * Names 21 users of an account, each with a display Name and a KeyValue.
 * AccountUsedByExtensions.GetKeyValue hands a member to EnumsHelper.GetKeyValue to read that key.
 * Members carry no explicit numbers, so Vessel is 0 and AccComp is 20.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Account Used By.
    /// </summary>
    public enum AccountUsedBy
    {
        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Both", KeyValue = "Both")]
        Both,

        /// <summary>
        /// Entity (2) and EntityAccount (4) are distinct members with distinct keys.
        /// </summary>
        [EnumValueData(Name = "Entity", KeyValue = "Entity")]
        Entity,

        /// <summary>
        /// SHIP_MANAGEMENT_COMPANY (3) keeps its underscores in KeyValue, while Name swaps them for
        /// spaces.
        /// </summary>
        [EnumValueData(Name = "SHIP MANAGEMENT COMPANY", KeyValue = "SHIP_MANAGEMENT_COMPANY")]
        SHIP_MANAGEMENT_COMPANY,

        [EnumValueData(Name = "Entity Account", KeyValue = "EntityAccount")]
        EntityAccount,

        [EnumValueData(Name = "Accounts Payable", KeyValue = "AccountsPayable")]
        AccountsPayable,

        [EnumValueData(Name = "Finance Report Output", KeyValue = "FinanceReportOutput")]
        FinanceReportOutput,

        [EnumValueData(Name = "Account", KeyValue = "Account")]
        Account,

        [EnumValueData(Name = "Voyage", KeyValue = "Voyage")]
        Voyage,

        /// <summary>
        /// BOTH_VSHIP_ENTITY (9), VSHIP_ONLY (10) and ENTITY_ONLY (11) follow the same upper-case,
        /// underscore pattern as member 3.
        /// </summary>
        [EnumValueData(Name = "BOTH VSHIP ENTITY", KeyValue = "BOTH_VSHIP_ENTITY")]
        BOTH_VSHIP_ENTITY,

        [EnumValueData(Name = "VSHIP ONLY", KeyValue = "VSHIP_ONLY")]
        VSHIP_ONLY,

        [EnumValueData(Name = "ENTITY ONLY", KeyValue = "ENTITY_ONLY")]
        ENTITY_ONLY,

        [EnumValueData(Name = "Company", KeyValue = "Company")]
        Company,

        [EnumValueData(Name = "Administration", KeyValue = "Administration")]
        Administration,

        [EnumValueData(Name = "Budget Master", KeyValue = "BudgetMaster")]
        BudgetMaster,

        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client,

        [EnumValueData(Name = "Report Maintenance", KeyValue = "ReportMaintenance")]
        ReportMaintenance,

        [EnumValueData(Name = "Hand Bookof Account Code", KeyValue = "HandBookofAccountCode")]
        HandBookofAccountCode,

        [EnumValueData(Name = "Vessel Expenses Position", KeyValue = "VesselExpensesPosition")]
        VesselExpensesPosition,

        [EnumValueData(Name = "Reports", KeyValue = "Reports")]
        Reports,

        /// <summary>
        /// AccComp is the last member, with value 20. New members belong after it so that existing
        /// members keep their numbers.
        /// </summary>
        [EnumValueData(Name = "Acc Comp", KeyValue = "AccComp")]
        AccComp
    }
}
