/*
 * Enumerates 39 accounting company types, Office at 0 through Consolidated at 38, each pairing a
 * spaced display Name with a KeyValue that keeps the identifier's spelling and casing. The numbers
 * are implicit, so each member's value is its list position and any insertion renumbers the
 * members below it.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Accounting Company Type.
    /// </summary>
    public enum AccountingCompanyType
    {
        /// <summary>
        /// Office is 0 and is therefore what default(AccountingCompanyType) returns.
        /// </summary>
        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,

        [EnumValueData(Name = "Vship", KeyValue = "Vship")]
        Vship,

        /// <summary>
        /// All (2) is an ordinary member with its own number and key, not a bit combination of the
        /// others, since no member uses flag values.
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        /// <summary>
        /// Vessel (3) and VESSEL (32) have keys differing only in letter case, so they are distinct
        /// only under a case-sensitive comparison.
        /// </summary>
        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Consolidated Unit", KeyValue = "ConsolidatedUnit")]
        ConsolidatedUnit,

        [EnumValueData(Name = "Entity", KeyValue = "Entity")]
        Entity,

        [EnumValueData(Name = "Company Level", KeyValue = "CompanyLevel")]
        CompanyLevel,

        /// <summary>
        /// Accounting_Entity (7) keeps its underscore in KeyValue, as do Vessel_Accounting_Company
        /// (24) and WALLET_PROVIDER (12).
        /// </summary>
        [EnumValueData(Name = "Accounting Entity", KeyValue = "Accounting_Entity")]
        Accounting_Entity,

        /// <summary>
        /// AccountingCompany (8) and Company (13) are separate members.
        /// </summary>
        [EnumValueData(Name = "Accounting Company", KeyValue = "AccountingCompany")]
        AccountingCompany,

        [EnumValueData(Name = "Owner", KeyValue = "Owner")]
        Owner,

        [EnumValueData(Name = "Hub", KeyValue = "Hub")]
        Hub,

        [EnumValueData(Name = "Carrier Accounting Company", KeyValue = "CarrierAccountingCompany")]
        CarrierAccountingCompany,

        [EnumValueData(Name = "WALLET PROVIDER", KeyValue = "WALLET_PROVIDER")]
        WALLET_PROVIDER,

        [EnumValueData(Name = "Company", KeyValue = "Company")]
        Company,

        [EnumValueData(Name = "Non Inter Company", KeyValue = "NonInterCompany")]
        NonInterCompany,

        [EnumValueData(Name = "Shuttle Tanker", KeyValue = "ShuttleTanker")]
        ShuttleTanker,

        [EnumValueData(Name = "Dataloy", KeyValue = "Dataloy")]
        Dataloy,

        [EnumValueData(Name = "Ship Management", KeyValue = "ShipManagement")]
        ShipManagement,

        [EnumValueData(Name = "External", KeyValue = "External")]
        External,

        [EnumValueData(Name = "Crewing", KeyValue = "Crewing")]
        Crewing,

        /// <summary>
        /// ManagementCompany (20), OwnerCompany (21), Management (33) and Owner (9) are four
        /// separate members.
        /// </summary>
        [EnumValueData(Name = "Management Company", KeyValue = "ManagementCompany")]
        ManagementCompany,

        [EnumValueData(Name = "Owner Company", KeyValue = "OwnerCompany")]
        OwnerCompany,

        [EnumValueData(Name = "Freight", KeyValue = "Freight")]
        Freight,

        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client,

        [EnumValueData(Name = "Vessel Accounting Company", KeyValue = "Vessel_Accounting_Company")]
        Vessel_Accounting_Company,

        [EnumValueData(Name = "STS", KeyValue = "STS")]
        STS,

        [EnumValueData(Name = "Evra To Entity", KeyValue = "EvraToEntity")]
        EvraToEntity,

        /// <summary>
        /// INTERACCOUNTINGCOMPANY (27) has a Name with no spaces, identical to its KeyValue.
        /// </summary>
        [EnumValueData(Name = "INTERACCOUNTINGCOMPANY", KeyValue = "INTERACCOUNTINGCOMPANY")]
        INTERACCOUNTINGCOMPANY,

        [EnumValueData(Name = "Vessel In Fleet", KeyValue = "VesselInFleet")]
        VesselInFleet,

        [EnumValueData(Name = "Vessel Not In Fleet", KeyValue = "VesselNotInFleet")]
        VesselNotInFleet,

        [EnumValueData(Name = "Traffic", KeyValue = "Traffic")]
        Traffic,

        [EnumValueData(Name = "AGM", KeyValue = "AGM")]
        AGM,

        [EnumValueData(Name = "VESSEL", KeyValue = "VESSEL")]
        VESSEL,

        [EnumValueData(Name = "Management", KeyValue = "Management")]
        Management,

        [EnumValueData(Name = "On Shore", KeyValue = "OnShore")]
        OnShore,

        [EnumValueData(Name = "Family", KeyValue = "Family")]
        Family,

        [EnumValueData(Name = "Individual", KeyValue = "Individual")]
        Individual,

        [EnumValueData(Name = "Pooled", KeyValue = "Pooled")]
        Pooled,

        /// <summary>
        /// Consolidated (38) is separate from ConsolidatedUnit (4). New members appended after it
        /// leave all existing numbers unchanged.
        /// </summary>
        [EnumValueData(Name = "Consolidated", KeyValue = "Consolidated")]
        Consolidated
    }
}
