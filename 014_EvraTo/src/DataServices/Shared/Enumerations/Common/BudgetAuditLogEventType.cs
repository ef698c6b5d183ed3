/*
 * Lists 42 budget audit log event types, each with EnumValueData giving a spaced Name and a
 * KeyValue equal to the identifier. The members fall into runs: crew category and indirect cost
 * headings from 0 to 11, budget creation and edit events from 12 to 17, then groups of clone, add
 * and edit events for wage scales, contract lengths, fixed invoices, crew costs, travel
 * assumptions and seniority up to 41. No explicit numbers are set, so each value is its position,
 * and inserting a member anywhere but the end shifts every later number.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Budget Audit Log Event Type.
    /// </summary>
    public enum BudgetAuditLogEventType
    {
        /// <summary>
        /// First member, so CrewCaptains is 0 and the default value.
        /// </summary>
        [EnumValueData(Name = "Crew Captains", KeyValue = "CrewCaptains")]
        CrewCaptains,

        [EnumValueData(Name = "Crew Deckofficers", KeyValue = "CrewDeckofficers")]
        CrewDeckofficers,

        [EnumValueData(Name = "Crew Engine Officers", KeyValue = "CrewEngineOfficers")]
        CrewEngineOfficers,

        [EnumValueData(Name = "Crew Senior Ratings", KeyValue = "CrewSeniorRatings")]
        CrewSeniorRatings,

        [EnumValueData(Name = "Crew Junior Ratings", KeyValue = "CrewJuniorRatings")]
        CrewJuniorRatings,

        [EnumValueData(Name = "Crew Cadets And Spares", KeyValue = "CrewCadetsAndSpares")]
        CrewCadetsAndSpares,

        /// <summary>
        /// The six indirect establishment cost members take 6 to 11; each key is the full joined
        /// identifier.
        /// </summary>
        [EnumValueData(Name = "Indirect Establishment Costs Seafarer Trainging", KeyValue = "IndirectEstablishmentCostsSeafarerTrainging")]
        IndirectEstablishmentCostsSeafarerTrainging,

        [EnumValueData(Name = "Indirect Establishment Costs Other", KeyValue = "IndirectEstablishmentCostsOther")]
        IndirectEstablishmentCostsOther,

        [EnumValueData(Name = "Indirect Establishment Costs UK Office Salaries", KeyValue = "IndirectEstablishmentCostsUKOfficeSalaries")]
        IndirectEstablishmentCostsUKOfficeSalaries,

        [EnumValueData(Name = "Indirect Establishment Costs Seafarer Internet", KeyValue = "IndirectEstablishmentCostsSeafarerInternet")]
        IndirectEstablishmentCostsSeafarerInternet,

        [EnumValueData(Name = "Indirect Establishment Costs Seafarer Onboard Personnel Transport", KeyValue = "IndirectEstablishmentCostsSeafarerOnboardPersonnelTransport")]
        IndirectEstablishmentCostsSeafarerOnboardPersonnelTransport,

        [EnumValueData(Name = "Indirect Establishment Costs Seafarer Work Attire", KeyValue = "IndirectEstablishmentCostsSeafarerWorkAttire")]
        IndirectEstablishmentCostsSeafarerWorkAttire,

        /// <summary>
        /// Upper-case keys with underscores start here; CREATED_COPY_BLANK_CURRENT is 12 and Name
        /// replaces its underscores with spaces.
        /// </summary>
        [EnumValueData(Name = "CREATED COPY BLANK CURRENT", KeyValue = "CREATED_COPY_BLANK_CURRENT")]
        CREATED_COPY_BLANK_CURRENT,

        [EnumValueData(Name = "CREATED COPY BLANK PREVIOUS", KeyValue = "CREATED_COPY_BLANK_PREVIOUS")]
        CREATED_COPY_BLANK_PREVIOUS,

        [EnumValueData(Name = "CREATED COPY PREVIOUS", KeyValue = "CREATED_COPY_PREVIOUS")]
        CREATED_COPY_PREVIOUS,

        [EnumValueData(Name = "CREATED EXISTING", KeyValue = "CREATED_EXISTING")]
        CREATED_EXISTING,

        /// <summary>
        /// EDITED is 16, between CREATED_EXISTING at 15 and CREATED_LOCAL_IMPORT at 17.
        /// </summary>
        [EnumValueData(Name = "EDITED", KeyValue = "EDITED")]
        EDITED,

        [EnumValueData(Name = "CREATED LOCAL IMPORT", KeyValue = "CREATED_LOCAL_IMPORT")]
        CREATED_LOCAL_IMPORT,

        /// <summary>
        /// The eight wage scale members run from 18 to 25 and mix the singular "WageScaleType" form
        /// with the plural "WageScales" form in their keys.
        /// </summary>
        [EnumValueData(Name = "Wage Scale Type Cloning", KeyValue = "WageScaleTypeCloning")]
        WageScaleTypeCloning,

        [EnumValueData(Name = "Wage Scale Type Assumption Added", KeyValue = "WageScaleTypeAssumptionAdded")]
        WageScaleTypeAssumptionAdded,

        [EnumValueData(Name = "Wage Scale Type Assumption Edited", KeyValue = "WageScaleTypeAssumptionEdited")]
        WageScaleTypeAssumptionEdited,

        [EnumValueData(Name = "Wage Scales Assumptions Cloned", KeyValue = "WageScalesAssumptionsCloned")]
        WageScalesAssumptionsCloned,

        [EnumValueData(Name = "Wage Scale Type Assumption Cloned", KeyValue = "WageScaleTypeAssumptionCloned")]
        WageScaleTypeAssumptionCloned,

        [EnumValueData(Name = "Wage Scales Assumptions Added", KeyValue = "WageScalesAssumptionsAdded")]
        WageScalesAssumptionsAdded,

        [EnumValueData(Name = "Wage Scales Assumptions Updated", KeyValue = "WageScalesAssumptionsUpdated")]
        WageScalesAssumptionsUpdated,

        [EnumValueData(Name = "Wage Scale Type Assumption Updated", KeyValue = "WageScaleTypeAssumptionUpdated")]
        WageScaleTypeAssumptionUpdated,

        /// <summary>
        /// The contract length clone, add and edit members take 26, 27 and 28.
        /// </summary>
        [EnumValueData(Name = "Contract Length Master Header Detail Clone", KeyValue = "ContractLengthMasterHeaderDetailClone")]
        ContractLengthMasterHeaderDetailClone,

        [EnumValueData(Name = "Contract Length Master Header Detail Add", KeyValue = "ContractLengthMasterHeaderDetailAdd")]
        ContractLengthMasterHeaderDetailAdd,

        [EnumValueData(Name = "Contract Length Master Header Detail Edit", KeyValue = "ContractLengthMasterHeaderDetailEdit")]
        ContractLengthMasterHeaderDetailEdit,

        /// <summary>
        /// Fixed invoice cloned, added and updated events take 29, 30 and 31.
        /// </summary>
        [EnumValueData(Name = "Fixed Invoices Cloned", KeyValue = "FixedInvoicesCloned")]
        FixedInvoicesCloned,

        [EnumValueData(Name = "Fixed Invoices Added", KeyValue = "FixedInvoicesAdded")]
        FixedInvoicesAdded,

        [EnumValueData(Name = "Fixed Invoices Updated", KeyValue = "FixedInvoicesUpdated")]
        FixedInvoicesUpdated,

        /// <summary>
        /// Key values stay as written with underscores, for example "MRK_OTH_CRW_COST_CLONE"; the
        /// three members are 32 to 34.
        /// </summary>
        [EnumValueData(Name = "MRK OTH CRW COST CLONE", KeyValue = "MRK_OTH_CRW_COST_CLONE")]
        MRK_OTH_CRW_COST_CLONE,

        [EnumValueData(Name = "MRK OTH CRW COST ADD", KeyValue = "MRK_OTH_CRW_COST_ADD")]
        MRK_OTH_CRW_COST_ADD,

        [EnumValueData(Name = "MRK OTH CRW COST EDIT", KeyValue = "MRK_OTH_CRW_COST_EDIT")]
        MRK_OTH_CRW_COST_EDIT,

        /// <summary>
        /// CloneTravelCostAssum is 35 and CloneAirfareTypeAssum is 36.
        /// </summary>
        [EnumValueData(Name = "Clone Travel Cost Assum", KeyValue = "CloneTravelCostAssum")]
        CloneTravelCostAssum,

        [EnumValueData(Name = "Clone Airfare Type Assum", KeyValue = "CloneAirfareTypeAssum")]
        CloneAirfareTypeAssum,

        /// <summary>
        /// The two payroll assumption members are 37 and 38.
        /// </summary>
        [EnumValueData(Name = "Add Classificationof Crimpayroll Assumptions", KeyValue = "AddClassificationofCrimpayrollAssumptions")]
        AddClassificationofCrimpayrollAssumptions,

        [EnumValueData(Name = "Edit Crimpayroll Assumptions", KeyValue = "EditCrimpayrollAssumptions")]
        EditCrimpayrollAssumptions,

        /// <summary>
        /// Seniority keys keep the underscore, as "Seniority_Clone", while Name reads "Seniority
        /// Clone"; values are 39 to 41.
        /// </summary>
        [EnumValueData(Name = "Seniority Clone", KeyValue = "Seniority_Clone")]
        Seniority_Clone,

        [EnumValueData(Name = "Seniority Add", KeyValue = "Seniority_Add")]
        Seniority_Add,

        /// <summary>
        /// Last member, value 41.
        /// </summary>
        [EnumValueData(Name = "Seniority Edit", KeyValue = "Seniority_Edit")]
        Seniority_Edit
    }
}
