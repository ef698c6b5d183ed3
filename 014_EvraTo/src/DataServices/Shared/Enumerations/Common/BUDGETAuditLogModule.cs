/*
 * Identifies the budget modules and screens that audit log entries belong to. Through
 * EnumValueData, each member carries a display Name and a KeyValue. The first sixteen members use
 * GLAS-coded keys in sequence, and the rest use plain text keys. Several text keys resemble
 * earlier members without being equal to them. No member has an explicit number, so each ordinal
 * is its position in the list.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// Ordinals follow declaration order: BidRequest is 0, CrewProjectionCostMaintainer is 15 and
    /// BudgetAuditLogs_Crews is 16. Inserting a member anywhere but the end renumbers every member
    /// after it.
    /// </summary>
    public enum BUDGETAuditLogModule
    {
        /// <summary>
        /// Up to CrewProjectionCostMaintainer, the GLAS key number is the ordinal plus one;
        /// BidRequest is ordinal 0 with key GLAS00000001.
        /// </summary>
        [EnumValueData(Name = "Bid Request", KeyValue = "GLAS00000001")]
        BidRequest,
        [EnumValueData(Name = "Budget Option", KeyValue = "GLAS00000002")]
        BudgetOption,
        [EnumValueData(Name = "Wage Scale Assumption Maintainer", KeyValue = "GLAS00000003")]
        WageScaleAssumptionMaintainer,
        [EnumValueData(Name = "Wage Scale Type Assumption Maintainer", KeyValue = "GLAS00000004")]
        WageScaleTypeAssumptionMaintainer,
        [EnumValueData(Name = "Fixed Invoice Assumption Maintainer", KeyValue = "GLAS00000005")]
        FixedInvoiceAssumptionMaintainer,
        [EnumValueData(Name = "Minimum Safe Manning Assumption Maintainer", KeyValue = "GLAS00000006")]
        MinimumSafeManningAssumptionMaintainer,
        [EnumValueData(Name = "Other Crew Cost Assumption Maintainer", KeyValue = "GLAS00000007")]
        OtherCrewCostAssumptionMaintainer,
        [EnumValueData(Name = "Travel Airfare Assumption Maintainer", KeyValue = "GLAS00000008")]
        TravelAirfareAssumptionMaintainer,
        [EnumValueData(Name = "Travel Port Agency Assumption Maintainer", KeyValue = "GLAS00000009")]
        TravelPortAgencyAssumptionMaintainer,
        /// <summary>
        /// ContractLengthAssumptionMaintainer and MasterContractLength further down are separate
        /// members, keyed GLAS00000010 and MasterContractLength.
        /// </summary>
        [EnumValueData(Name = "Contract Length Assumption Maintainer", KeyValue = "GLAS00000010")]
        ContractLengthAssumptionMaintainer,
        /// <summary>
        /// This member has its own display Name and KeyValue, distinct from those of
        /// ContractLengthAssumptionMaintainer.
        /// </summary>
        [EnumValueData(Name = "Seniority Assumption Maintainer", KeyValue = "GLAS00000011")]
        SeniorityAssumptionMaintainer,
        [EnumValueData(Name = "Travel Header Assumption Maintainer", KeyValue = "GLAS00000012")]
        TravelHeaderAssumptionMaintainer,
        [EnumValueData(Name = "Global Assumption Maintainer", KeyValue = "GLAS00000013")]
        GlobalAssumptionMaintainer,
        [EnumValueData(Name = "Victualing Template Maintainer", KeyValue = "GLAS00000014")]
        VictualingTemplateMaintainer,
        /// <summary>
        /// CrewCostElementMaintainer (GLAS00000015) and the later CrewCostElement are distinct
        /// members with distinct keys.
        /// </summary>
        [EnumValueData(Name = "Crew Cost Element Maintainer", KeyValue = "GLAS00000015")]
        CrewCostElementMaintainer,
        [EnumValueData(Name = "Crew Projection Cost Maintainer", KeyValue = "GLAS00000016")]
        CrewProjectionCostMaintainer,
        /// <summary>
        /// From here on KeyValue is a text key instead of a GLAS code, and for each remaining
        /// member it is exactly the member name, as with BudgetAuditLogs_Crews.
        /// </summary>
        [EnumValueData(Name = "Budget Audit Logs Crews", KeyValue = "BudgetAuditLogs_Crews")]
        BudgetAuditLogs_Crews,
        [EnumValueData(Name = "Account", KeyValue = "Account")]
        Account,
        [EnumValueData(Name = "BUDGET", KeyValue = "BUDGET")]
        BUDGET,
        [EnumValueData(Name = "Rc Assumption Wage Scale", KeyValue = "RcAssumptionWageScale")]
        RcAssumptionWageScale,
        [EnumValueData(Name = "Cba Wage Scale Header", KeyValue = "CbaWageScaleHeader")]
        CbaWageScaleHeader,
        [EnumValueData(Name = "Master Contract Length", KeyValue = "MasterContractLength")]
        MasterContractLength,
        [EnumValueData(Name = "Crew Cost Element", KeyValue = "CrewCostElement")]
        CrewCostElement,
        [EnumValueData(Name = "Crew Projection Maintenance", KeyValue = "CrewProjectionMaintenance")]
        CrewProjectionMaintenance,
        [EnumValueData(Name = "Fixed Invoice Master Assumption", KeyValue = "FixedInvoiceMasterAssumption")]
        FixedInvoiceMasterAssumption,
        /// <summary>
        /// Here Name repeats the upper-case key instead of a spaced display label; the two
        /// TRAVELAIRFAREASSUMPTION members below do the same.
        /// </summary>
        [EnumValueData(Name = "GLOBALASSUMPTIONDETAILS", KeyValue = "GLOBALASSUMPTIONDETAILS")]
        GLOBALASSUMPTIONDETAILS,
        [EnumValueData(Name = "Safe Manning Per Vessel Type", KeyValue = "SafeManningPerVesselType")]
        SafeManningPerVesselType,
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,
        /// <summary>
        /// TravelPortAgecyMaintainer and Budget_PortAgencyMaintainer are separate members with
        /// different keys, and each key is the member name spelled exactly as declared.
        /// </summary>
        [EnumValueData(Name = "Travel Port Agecy Maintainer", KeyValue = "TravelPortAgecyMaintainer")]
        TravelPortAgecyMaintainer,
        [EnumValueData(Name = "Budget Port Agency Maintainer", KeyValue = "Budget_PortAgencyMaintainer")]
        Budget_PortAgencyMaintainer,
        [EnumValueData(Name = "BUDGET Maintainer CBA Additional Roster QC", KeyValue = "BUDGET_Maintainer_CBA_Additional_Roster_QC")]
        BUDGET_Maintainer_CBA_Additional_Roster_QC,
        [EnumValueData(Name = "TRAVELAIRFAREASSUMPTION", KeyValue = "TRAVELAIRFAREASSUMPTION")]
        TRAVELAIRFAREASSUMPTION,
        /// <summary>
        /// This is distinct from TRAVELAIRFAREASSUMPTION above and from
        /// TravelAirfareAssumptionMaintainer, whose key is GLAS00000008.
        /// </summary>
        [EnumValueData(Name = "TRAVELAIRFAREASSUMPTIONINSTANT", KeyValue = "TRAVELAIRFAREASSUMPTIONINSTANT")]
        TRAVELAIRFAREASSUMPTIONINSTANT,
        [EnumValueData(Name = "Victualing Reports", KeyValue = "VictualingReports")]
        VictualingReports
    }
}
