/*
 * Lists one hundred menu item members for budgets, each tagged by EnumValueData with a Name and a
 * KeyValue, valued 0 to 99 in declaration order from BudgetInventoryParts to Generic. The Name
 * mostly spaces out the identifier, while the KeyValue mostly repeats it exactly. Several members
 * differ only by a plural or a suffix, yet each remains its own value and key, so handling one
 * does not cover its neighbour. Default and None sit mid-list, so neither is the zero value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Budget Menu Item Type.
    /// </summary>
    public enum BudgetMenuItemType
    {
        /// <summary>
        /// BudgetInventoryParts is 0, so an unassigned field of this type reads as this member
        /// rather than Default (19) or None (30).
        /// </summary>
        [EnumValueData(Name = "Budget Inventory Parts", KeyValue = "BudgetInventoryParts")]
        BudgetInventoryParts,

        [EnumValueData(Name = "Budget Technical Operational Cost", KeyValue = "BudgetTechnicalOperationalCost")]
        BudgetTechnicalOperationalCost,

        [EnumValueData(Name = "Budget Technical Maintenance", KeyValue = "BudgetTechnicalMaintenance")]
        BudgetTechnicalMaintenance,

        [EnumValueData(Name = "Budget Management Services Included", KeyValue = "BudgetManagementServicesIncluded")]
        BudgetManagementServicesIncluded,

        [EnumValueData(Name = "Budget Master Vs Operational Difference Type", KeyValue = "BudgetMasterVsOperationalDifferenceType")]
        BudgetMasterVsOperationalDifferenceType,

        /// <summary>
        /// CrewCost is 5. The crew-cost variants after it carry a prefix and an underscore in the
        /// key, such as Assumptions_CrewCost at 6, with a space in the Name instead.
        /// </summary>
        [EnumValueData(Name = "Crew Cost", KeyValue = "CrewCost")]
        CrewCost,

        [EnumValueData(Name = "Assumptions Crew Cost", KeyValue = "Assumptions_CrewCost")]
        Assumptions_CrewCost,

        [EnumValueData(Name = "Our Estimates Crew Cost", KeyValue = "OurEstimates_CrewCost")]
        OurEstimates_CrewCost,

        [EnumValueData(Name = "Last Year Final Account Crew Cost", KeyValue = "LastYearFinalAccount_CrewCost")]
        LastYearFinalAccount_CrewCost,

        [EnumValueData(Name = "Budget SN Modelling Crew Cost", KeyValue = "BudgetSNModelling_CrewCost")]
        BudgetSNModelling_CrewCost,

        [EnumValueData(Name = "Other SN Modelling Crew Cost", KeyValue = "OtherSNModelling_CrewCost")]
        OtherSNModelling_CrewCost,

        /// <summary>
        /// DOCCrewCost (11) has no underscore in its key, unlike the prefixed variants at 6 to 10.
        /// </summary>
        [EnumValueData(Name = "DOC Crew Cost", KeyValue = "DOCCrewCost")]
        DOCCrewCost,

        [EnumValueData(Name = "Other Management Cost", KeyValue = "OtherManagementCost")]
        OtherManagementCost,

        [EnumValueData(Name = "Revenue", KeyValue = "Revenue")]
        Revenue,

        /// <summary>
        /// Expenses (14) and Expense (56) are separate values with separate keys.
        /// </summary>
        [EnumValueData(Name = "Expenses", KeyValue = "Expenses")]
        Expenses,

        [EnumValueData(Name = "Vessel Operating", KeyValue = "VesselOperating")]
        VesselOperating,

        [EnumValueData(Name = "Accounting", KeyValue = "Accounting")]
        Accounting,

        /// <summary>
        /// The key keeps every underscore of the identifier, while the Name replaces them with
        /// spaces and keeps the lower-case words.
        /// </summary>
        [EnumValueData(Name = "Repairs and maintenance by supplier", KeyValue = "Repairs_and_maintenance_by_supplier")]
        Repairs_and_maintenance_by_supplier,

        [EnumValueData(Name = "Other Operating Expenses", KeyValue = "OtherOperatingExpenses")]
        OtherOperatingExpenses,

        /// <summary>
        /// Default is value 19, not 0, so it has to be set explicitly.
        /// </summary>
        [EnumValueData(Name = "Default", KeyValue = "Default")]
        Default,

        [EnumValueData(Name = "Invoice Management", KeyValue = "InvoiceManagement")]
        InvoiceManagement,

        [EnumValueData(Name = "Front Line Operations", KeyValue = "FrontLineOperations")]
        FrontLineOperations,

        [EnumValueData(Name = "Operational Budget", KeyValue = "OperationalBudget")]
        OperationalBudget,

        /// <summary>
        /// Summary (23) and BudgetSummary (74) are separate values.
        /// </summary>
        [EnumValueData(Name = "Summary", KeyValue = "Summary")]
        Summary,

        /// <summary>
        /// CrewTrainingCost (24) and CrewTrainingCosts (67) differ only by the final s, in both key
        /// and value.
        /// </summary>
        [EnumValueData(Name = "Crew Training Cost", KeyValue = "CrewTrainingCost")]
        CrewTrainingCost,

        [EnumValueData(Name = "Crew Travel Split Up", KeyValue = "CrewTravelSplitUp")]
        CrewTravelSplitUp,

        /// <summary>
        /// Crew (26) is a plain member, separate from the many crew-prefixed members, and nothing
        /// in the enum groups them.
        /// </summary>
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "Budget Option Details", KeyValue = "BudgetOptionDetails")]
        BudgetOptionDetails,

        [EnumValueData(Name = "Other Crew Cost", KeyValue = "OtherCrewCost")]
        OtherCrewCost,

        [EnumValueData(Name = "Crew Travel Fixed Invoice", KeyValue = "CrewTravelFixedInvoice")]
        CrewTravelFixedInvoice,

        /// <summary>
        /// None is value 30. As with Default, assigning nothing gives BudgetInventoryParts instead.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Travel Invoice", KeyValue = "TravelInvoice")]
        TravelInvoice,

        [EnumValueData(Name = "Crew Travel Non Fixed Invoice", KeyValue = "CrewTravelNonFixedInvoice")]
        CrewTravelNonFixedInvoice,

        /// <summary>
        /// RecruitmentCost (33), RecruitmentCosts (75) and RecruitmentCostsOrder (78) are three
        /// separate values.
        /// </summary>
        [EnumValueData(Name = "Recruitment Cost", KeyValue = "RecruitmentCost")]
        RecruitmentCost,

        /// <summary>
        /// Captains through CadetsandSpare run from 34 to 39 in one contiguous block.
        /// </summary>
        [EnumValueData(Name = "Captains", KeyValue = "Captains")]
        Captains,

        [EnumValueData(Name = "Decks Officers", KeyValue = "DecksOfficers")]
        DecksOfficers,

        [EnumValueData(Name = "Engine Officers", KeyValue = "EngineOfficers")]
        EngineOfficers,

        [EnumValueData(Name = "Senior Ratings", KeyValue = "SeniorRatings")]
        SeniorRatings,

        [EnumValueData(Name = "Junior Ratings", KeyValue = "JuniorRatings")]
        JuniorRatings,

        /// <summary>
        /// As elsewhere, the Name has a space before each inner capital and none elsewhere, which
        /// gives 'Cadetsand Spare'.
        /// </summary>
        [EnumValueData(Name = "Cadetsand Spare", KeyValue = "CadetsandSpare")]
        CadetsandSpare,

        [EnumValueData(Name = "Budget Option Crews", KeyValue = "BudgetOptionCrews")]
        BudgetOptionCrews,

        /// <summary>
        /// CLS, FRR, FRO and FRS use the same short upper-case text for both Name and KeyValue, at
        /// values 41 to 44.
        /// </summary>
        [EnumValueData(Name = "CLS", KeyValue = "CLS")]
        CLS,

        [EnumValueData(Name = "FRR", KeyValue = "FRR")]
        FRR,

        [EnumValueData(Name = "FRO", KeyValue = "FRO")]
        FRO,

        [EnumValueData(Name = "FRS", KeyValue = "FRS")]
        FRS,

        [EnumValueData(Name = "Establishment Costs", KeyValue = "EstablishmentCosts")]
        EstablishmentCosts,

        /// <summary>
        /// EDManagementAnalysisBudget27 is value 46, so the 27 in its name is not its integer.
        /// </summary>
        [EnumValueData(Name = "ED Management Analysis Budget27", KeyValue = "EDManagementAnalysisBudget27")]
        EDManagementAnalysisBudget27,

        [EnumValueData(Name = "Lubricating Oil Consumption", KeyValue = "LubricatingOilConsumption")]
        LubricatingOilConsumption,

        [EnumValueData(Name = "Consumable Bunkerup Quantity", KeyValue = "ConsumableBunkerupQuantity")]
        ConsumableBunkerupQuantity,

        [EnumValueData(Name = "Lube Oil Remaining Quantities", KeyValue = "LubeOilRemainingQuantities")]
        LubeOilRemainingQuantities,

        [EnumValueData(Name = "Crew Desc Allowance", KeyValue = "CrewDescAllowance")]
        CrewDescAllowance,

        /// <summary>
        /// PerDiem is 51 here. AgentInvoiceStatusViewCategory also has a PerDiem member with the
        /// same key but value 13, so the integer cannot be shared across the two enums.
        /// </summary>
        [EnumValueData(Name = "Per Diem", KeyValue = "PerDiem")]
        PerDiem,

        [EnumValueData(Name = "Misc Customized Row", KeyValue = "MiscCustomizedRow")]
        MiscCustomizedRow,

        /// <summary>
        /// Adminfee has no inner capital, so its Name is the single word equal to its key.
        /// </summary>
        [EnumValueData(Name = "Adminfee", KeyValue = "Adminfee")]
        Adminfee,

        [EnumValueData(Name = "Markup", KeyValue = "Markup")]
        Markup,

        [EnumValueData(Name = "Fa Fee", KeyValue = "FaFee")]
        FaFee,

        [EnumValueData(Name = "Expense", KeyValue = "Expense")]
        Expense,

        [EnumValueData(Name = "Technical", KeyValue = "Technical")]
        Technical,

        /// <summary>
        /// Vessel (58) and VesselOperating (15) are separate values.
        /// </summary>
        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Provisions", KeyValue = "Provisions")]
        Provisions,

        /// <summary>
        /// The four Insurances members run from 60 to 63 and differ only in their trailing letters.
        /// </summary>
        [EnumValueData(Name = "Insurances HM", KeyValue = "InsurancesHM")]
        InsurancesHM,

        [EnumValueData(Name = "Insurances PI", KeyValue = "InsurancesPI")]
        InsurancesPI,

        [EnumValueData(Name = "Insurances FD", KeyValue = "InsurancesFD")]
        InsurancesFD,

        [EnumValueData(Name = "Insurances ETC", KeyValue = "InsurancesETC")]
        InsurancesETC,

        [EnumValueData(Name = "Freight Other", KeyValue = "FreightOther")]
        FreightOther,

        [EnumValueData(Name = "Cew Wages", KeyValue = "CewWages")]
        CewWages,

        [EnumValueData(Name = "Crew Travel", KeyValue = "CrewTravel")]
        CrewTravel,

        [EnumValueData(Name = "Crew Training Costs", KeyValue = "CrewTrainingCosts")]
        CrewTrainingCosts,

        [EnumValueData(Name = "Counsumable Store Order", KeyValue = "CounsumableStoreOrder")]
        CounsumableStoreOrder,

        [EnumValueData(Name = "Counsumable Store For Refit", KeyValue = "CounsumableStoreForRefit")]
        CounsumableStoreForRefit,

        [EnumValueData(Name = "Victualling", KeyValue = "Victualling")]
        Victualling,

        [EnumValueData(Name = "Crew Fixed Inventory", KeyValue = "CrewFixedInventory")]
        CrewFixedInventory,

        [EnumValueData(Name = "Provision For Additional Store Items", KeyValue = "ProvisionForAdditionalStoreItems")]
        ProvisionForAdditionalStoreItems,

        [EnumValueData(Name = "Element Crew Detail", KeyValue = "ElementCrewDetail")]
        ElementCrewDetail,

        [EnumValueData(Name = "Budget Summary", KeyValue = "BudgetSummary")]
        BudgetSummary,

        [EnumValueData(Name = "Recruitment Costs", KeyValue = "RecruitmentCosts")]
        RecruitmentCosts,

        /// <summary>
        /// OperationalCosts (76) and OperationalCostsOrder (79) are separate, as are
        /// SocialAndUnionCosts (77) and SocialAndUnionCostsOrder (80). The Order forms are their
        /// own values, not flags added to the base.
        /// </summary>
        [EnumValueData(Name = "Operational Costs", KeyValue = "OperationalCosts")]
        OperationalCosts,

        [EnumValueData(Name = "Social And Union Costs", KeyValue = "SocialAndUnionCosts")]
        SocialAndUnionCosts,

        [EnumValueData(Name = "Recruitment Costs Order", KeyValue = "RecruitmentCostsOrder")]
        RecruitmentCostsOrder,

        [EnumValueData(Name = "Operational Costs Order", KeyValue = "OperationalCostsOrder")]
        OperationalCostsOrder,

        [EnumValueData(Name = "Social And Union Costs Order", KeyValue = "SocialAndUnionCostsOrder")]
        SocialAndUnionCostsOrder,

        [EnumValueData(Name = "Direct Employment Costs", KeyValue = "DirectEmploymentCosts")]
        DirectEmploymentCosts,

        /// <summary>
        /// Stores (82) is separate from ProvisionsAndStoresDept (88).
        /// </summary>
        [EnumValueData(Name = "Stores", KeyValue = "Stores")]
        Stores,

        /// <summary>
        /// The upper-case members from here on keep underscores in KeyValue and put spaces in Name;
        /// for example, BUDGET_CHART is 83.
        /// </summary>
        [EnumValueData(Name = "BUDGET CHART", KeyValue = "BUDGET_CHART")]
        BUDGET_CHART,

        [EnumValueData(Name = "OPERATIONAL CHART", KeyValue = "OPERATIONAL_CHART")]
        OPERATIONAL_CHART,

        [EnumValueData(Name = "Wages", KeyValue = "Wages")]
        Wages,

        [EnumValueData(Name = "Establishment Charges", KeyValue = "EstablishmentCharges")]
        EstablishmentCharges,

        [EnumValueData(Name = "Radio Officer", KeyValue = "RadioOfficer")]
        RadioOfficer,

        [EnumValueData(Name = "Provisions And Stores Dept", KeyValue = "ProvisionsAndStoresDept")]
        ProvisionsAndStoresDept,

        [EnumValueData(Name = "Medical", KeyValue = "Medical")]
        Medical,

        [EnumValueData(Name = "Account", KeyValue = "Account")]
        Account,

        /// <summary>
        /// FixedInvoice (91) is a separate value from CrewTravelFixedInvoice (29), TravelInvoice
        /// (31) and CrewTravelNonFixedInvoice (32).
        /// </summary>
        [EnumValueData(Name = "Fixed Invoice", KeyValue = "FixedInvoice")]
        FixedInvoice,

        [EnumValueData(Name = "Budget Salary", KeyValue = "BudgetSalary")]
        BudgetSalary,

        /// <summary>
        /// OPERATIONAL_COMMERCIAL (93) and OPERATIONAL_CHART (84) are distinct, as are the FN_ and
        /// OPERATIONAL_ variants that follow.
        /// </summary>
        [EnumValueData(Name = "OPERATIONAL COMMERCIAL", KeyValue = "OPERATIONAL_COMMERCIAL")]
        OPERATIONAL_COMMERCIAL,

        [EnumValueData(Name = "FN OPERATIONAL CHART COMMERCIAL", KeyValue = "FN_OPERATIONAL_CHART_COMMERCIAL")]
        FN_OPERATIONAL_CHART_COMMERCIAL,

        [EnumValueData(Name = "OPERATIONAL COMMERCIAL TELENDIA", KeyValue = "OPERATIONAL_COMMERCIAL_TELENDIA")]
        OPERATIONAL_COMMERCIAL_TELENDIA,

        [EnumValueData(Name = "FN DASHBOARD COMMERCIAL", KeyValue = "FN_DASHBOARD_COMMERCIAL")]
        FN_DASHBOARD_COMMERCIAL,

        [EnumValueData(Name = "FN DASHBOARD TELENDIA", KeyValue = "FN_DASHBOARD_TELENDIA")]
        FN_DASHBOARD_TELENDIA,

        [EnumValueData(Name = "VEDTTREE", KeyValue = "VEDTTREE")]
        VEDTTREE,

        /// <summary>
        /// Generic is the last member, 99. Appending after it keeps every earlier value unchanged,
        /// while inserting above it renumbers everything below the insertion point.
        /// </summary>
        [EnumValueData(Name = "Generic", KeyValue = "Generic")]
        Generic
    }
}
