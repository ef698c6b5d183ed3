/*
 * Declares enumerations for payroll payscales, pension funds, audit-log events, reasons, fleet
 * search requests, site types, port activity, seniority and lock-process modules. Every member is
 * tagged with an EnumValueData attribute giving a Name and, on all but one member, a KeyValue
 * string. The enums share no state and hold no logic, but each member has two separate identities,
 * its integer value and its KeyValue, and these often differ. Every enum except ReasonType sets
 * its integer values explicitly, so reordering members keeps stored numbers valid. Several
 * KeyValue strings recur across different enums, so a key identifies a member only together with
 * its enum type.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// Keys come in two forms here: the first three members use angle-bracketed tokens such as
    /// "&lt;OBDAYS&gt;", while the rest use plain words matching the member name. Code that matches
    /// on KeyValue has to include the brackets exactly.
    /// </summary>
    public enum StaticPayscale
    {
        [EnumValueData(Name = "Onboard Days", KeyValue = "<OBDAYS>")]
        OnboardDays = 0,
        [EnumValueData(Name = "Travel Days", KeyValue = "<TRDAYS>")]
        TravelDays = 1,
        [EnumValueData(Name = "Overtime Hours", KeyValue = "<OTHOURS>")]
        OvertimeHours = 2,
        [EnumValueData(Name = "STAND BY", KeyValue = "STAND_BY")]
        STAND_BY = 3,
        [EnumValueData(Name = "TRAVEL EXPENSE", KeyValue = "TRAVEL_EXPENSE")]
        TRAVEL_EXPENSE = 4,
        [EnumValueData(Name = "STAND BY OVERTIME", KeyValue = "STAND_BY_OVERTIME")]
        STAND_BY_OVERTIME = 5,
        [EnumValueData(Name = "Overtime Hrs", KeyValue = "OvertimeHrs")]
        OvertimeHrs = 6,
        [EnumValueData(Name = "ONBOARD", KeyValue = "ONBOARD")]
        ONBOARD = 7,
        [EnumValueData(Name = "TRAVEL", KeyValue = "TRAVEL")]
        TRAVEL = 8,
        [EnumValueData(Name = "OVERTIME", KeyValue = "OVERTIME")]
        OVERTIME = 9,
        [EnumValueData(Name = "Travelling Days", KeyValue = "TravellingDays")]
        TravellingDays = 10,
        [EnumValueData(Name = "Total OB Days", KeyValue = "TotalOBDays")]
        TotalOBDays = 11,
        [EnumValueData(Name = "Total OT", KeyValue = "TotalOT")]
        TotalOT = 12,
        [EnumValueData(Name = "Total TR", KeyValue = "TotalTR")]
        TotalTR = 13,
        [EnumValueData(Name = "Over Time Hrs", KeyValue = "OverTimeHrs")]
        OverTimeHrs = 14
    }

    /// <summary>
    /// Shares the keys "&lt;OBDAYS&gt;", "&lt;TRDAYS&gt;" and "&lt;OTHOURS&gt;" with
    /// StaticPayscale, but at different integers. OnboardDays is 0 there and 1 here, and TravelDays
    /// is 1 there and 2 here, so casting StaticPayscale.OnboardDays to this enum yields DayRate. A
    /// mapping between the two enums has to go through the KeyValue or the name.
    /// </summary>
    public enum PayrollPayscaleCodes
    {
        [EnumValueData(Name = "DayRate", KeyValue = "<DAYRATE>")]
        DayRate = 0,
        [EnumValueData(Name = "Onboard Days", KeyValue = "<OBDAYS>")]
        OnboardDays = 1,
        [EnumValueData(Name = "Travel Days", KeyValue = "<TRDAYS>")]
        TravelDays = 2,
        [EnumValueData(Name = "Overtime Hours", KeyValue = "<OTHOURS>")]
        OvertimeHours = 3,
        [EnumValueData(Name = "TRPayBasic", KeyValue = "<TRPayBasic>")]
        TRPayBasic = 4,
        [EnumValueData(Name = "TRPayContractual", KeyValue = "<TRPayContractual>")]
        TRPayContractual = 5,
        [EnumValueData(Name = "TRPAYDAYRATE", KeyValue = "<TRPAYDAYRATE>")]
        TRPAYDAYRATE = 6,
        [EnumValueData(Name = "OTRate", KeyValue = "<OTRATE>")]
        OTRate = 7,
        [EnumValueData(Name = "Allowance Days", KeyValue = "<AllowanceDays>")]
        AllowanceDays = 8,
        [EnumValueData(Name = "OD Days", KeyValue = "<ODDays>")]
        ODDays = 9,
        [EnumValueData(Name = "DP Days", KeyValue = "<DPDays>")]
        DPDays = 10,
        [EnumValueData(Name = "DP ALLOWANCE", KeyValue = "<DPALLOW>")]
        DPALLOW = 11,
        [EnumValueData(Name = "OD Incentive", KeyValue = "<OD Incentive>")]
        ODIncentive = 12,
        [EnumValueData(Name = "Acting Allowance", KeyValue = "<ActingAllowance>")]
        ActingAllowance = 13,
        [EnumValueData(Name = "Basic Pay", KeyValue = "<BASIC>")]
        BasicPay = 14
    }

    /// <summary>
    /// Only the first two members use bracketed keys; EmployeesPensionFund and Contribution carry
    /// plain keys equal to their member names.
    /// </summary>
    public enum PensionFundPayscale
    {
        [EnumValueData(Name = "Pension Fund", KeyValue = "<PENSIOND>")]
        PensionFund = 0,
        [EnumValueData(Name = "Pension Fund - Contribution", KeyValue = "<PENSIONC>")]
        PensionFundContribution = 1,
        [EnumValueData(Name = "Employees Pension Fund", KeyValue = "EmployeesPensionFund")]
        EmployeesPensionFund = 2,
        [EnumValueData(Name = "Contribution", KeyValue = "Contribution")]
        Contribution = 3
    }


    /// <summary>
    /// The first nine members take sequential GLAS codes in member order, from MocStatusUpdated 0
    /// with "GLAS00000001" to MocEscalated 8 with "GLAS00000009". For these members the number in
    /// the key is the integer value plus one.
    /// </summary>
    public enum MocAuditEventType
    {
        [EnumValueData(Name = "MOC Status Updated", KeyValue = "GLAS00000001")]
        MocStatusUpdated = 0,
        [EnumValueData(Name = "MOC Created", KeyValue = "GLAS00000002")]
        MocCreated = 1,
        [EnumValueData(Name = "MOC Updated", KeyValue = "GLAS00000003")]
        MocUpdated = 2,
        [EnumValueData(Name = "MOC Implementation Recorded", KeyValue = "GLAS00000004")]
        MocImplementationRecorded = 3,
        [EnumValueData(Name = "MOC Rejected", KeyValue = "GLAS00000005")]
        MocRejected = 4,
        [EnumValueData(Name = "MOC Cancelled", KeyValue = "GLAS00000006")]
        MocCancelled = 5,
        [EnumValueData(Name = "MOC Task Updated", KeyValue = "GLAS00000007")]
        MocTaskUpdated = 6,
        [EnumValueData(Name = "MOC Re-opened", KeyValue = "GLAS00000008")]
        MocReopened = 7,
        [EnumValueData(Name = "MOC Escalated", KeyValue = "GLAS00000009")]
        MocEscalated = 8,
        /// <summary>
        /// From Reopen on, keys switch to plain words, so the plus-one pattern of the codes above
        /// does not extend to these last three members.
        /// </summary>
        [EnumValueData(Name = "Reopen", KeyValue = "Reopen")]
        Reopen = 9,
        [EnumValueData(Name = "External Approval", KeyValue = "ExternalApproval")]
        ExternalApproval = 10,
        [EnumValueData(Name = "STAKEHOLDER COMMENTED", KeyValue = "STAKEHOLDER_COMMENTED")]
        STAKEHOLDER_COMMENTED = 11

    }

    /// <summary>
    /// Keys here do not follow the integer order: IncidentAdded 0 starts at "GLAS00000002", and
    /// WitnessAdded 7 carries "GLAS00000008" after CausationClosed 6, so no key can be computed
    /// from the integer value. The same codes also appear in MocAuditEventType with other meanings;
    /// for example, MocCreated holds "GLAS00000002".
    /// </summary>
    public enum IncidentAuditEventType
    {
        [EnumValueData(Name = "Report Added", KeyValue = "GLAS00000002")]
        IncidentAdded = 0,
        [EnumValueData(Name = "Report Updated", KeyValue = "GLAS00000003")]
        IncidentUpdated = 1,
        [EnumValueData(Name = "Action Added", KeyValue = "GLAS00000004")]
        IncidentActionAdded = 2,
        [EnumValueData(Name = "Action Updated", KeyValue = "GLAS00000005")]
        IncidentActionUpdated = 3,
        [EnumValueData(Name = "Causation Updated", KeyValue = "GLAS00000006")]
        CausationUpdated = 4,
        [EnumValueData(Name = "Causation Added", KeyValue = "GLAS00000007")]
        CausationAdded = 5,
        [EnumValueData(Name = "Causation Closed", KeyValue = "GLAS00000010")]
        CausationClosed = 6,
        [EnumValueData(Name = "Witness Added", KeyValue = "GLAS00000008")]
        WitnessAdded = 7,
        [EnumValueData(Name = "Witness Updated", KeyValue = "GLAS00000009")]
        WitnessUpdated = 8,
        [EnumValueData(Name = "Action Deleted", KeyValue = "GLAS00000010")]
        IncidentActionDeleted = 9,

    }

    /// <summary>
    /// Each of the five reasons takes the next code in a consecutive run, in the same order as the
    /// integer values. The run goes from "GLAS00000149" for Crewing to "GLAS00000153" for Other.
    /// </summary>
    public enum NonPoAuthorisationReason
    {
        [EnumValueData(Name = "Crewing", KeyValue = "GLAS00000149")]
        Crewing = 0,
        [EnumValueData(Name = "Class/Flag/Insurance", KeyValue = "GLAS00000150")]
        ClassFlagInsurance = 1,
        [EnumValueData(Name = "Group Company", KeyValue = "GLAS00000151")]
        GroupCompany = 2,
        [EnumValueData(Name = "Owner Suppliers", KeyValue = "GLAS00000152")]
        OwnerSuppliers = 3,
        [EnumValueData(Name = "Other", KeyValue = "GLAS00000153")]
        Other = 4,
    }
    /// <summary>
    /// For RequireProjectCode through RequireVessel the KeyValue is a power of two (1, 2, 4 and so
    /// on up to 256), while the integer value counts 0 to 8. For example, UseInMarine is 2 as an
    /// integer but "4" as a key, so the two cannot be swapped when stored or compared.
    /// </summary>
    public enum InventoryReasonAttribute
    {
        [EnumValueData(Name = "Require Project Code", KeyValue = "1")]
        RequireProjectCode = 0,
        [EnumValueData(Name = "Require Unit Cost", KeyValue = "2")]
        RequireUnitCost = 1,
        [EnumValueData(Name = "Use In Marine", KeyValue = "4")]
        UseInMarine = 2,
        [EnumValueData(Name = "Use In Procurement", KeyValue = "8")]
        UseInProcurement = 3,
        [EnumValueData(Name = "Allocating Account Code", KeyValue = "16")]
        AllocatingAccountCode = 4,
        [EnumValueData(Name = "P.O. Receiving Code", KeyValue = "32")]
        POReceivingCode = 5,
        [EnumValueData(Name = "Transferring Code", KeyValue = "64")]
        TransferringCode = 6,
        [EnumValueData(Name = "Require Warehouse", KeyValue = "128")]
        RequireWarehouse = 7,
        [EnumValueData(Name = "Require Vessel", KeyValue = "256")]
        RequireVessel = 8,
        /// <summary>
        /// The last two members use keys equal to their integer values, "9" and "10".
        /// </summary>
        [EnumValueData(Name = "Manual Stock Adjustment", KeyValue = "9")]
        ManualStockAdjustment = 9,
        [EnumValueData(Name = "Is Sub Account", KeyValue = "10")]
        IsSubAccount = 10
    }
    /// <summary>
    /// Members have no explicit values, so the compiler numbers them from zero in declaration
    /// order: All is 0, BudgetJustification is 1 and SupplierRejectReason is 6. Inserting or moving
    /// a member renumbers every member after it and changes the meaning of any integer already
    /// stored.
    /// </summary>
    public enum ReasonType
    {
        /// <summary>
        /// All is the only member in these enums without a KeyValue. The single-letter keys B, R
        /// and E follow it, while the last three members use full words as keys.
        /// </summary>
        [EnumValueData(Name = "")]
        All,
        [EnumValueData(Name = "BudgetJustification", KeyValue = "B")]
        BudgetJustification,
        [EnumValueData(Name = "Rejection", KeyValue = "R")]
        Rejection,
        [EnumValueData(Name = "ExcludeBudget", KeyValue = "E")]
        ExcludeBudget,
        [EnumValueData(Name = "Budget Justification Reasons", KeyValue = "BudgetJustificationReasons")]
        BudgetJustificationReasons,
        [EnumValueData(Name = "Rejection Reasons Purchasing Financial", KeyValue = "RejectionReasonsPurchasingFinancial")]
        RejectionReasonsPurchasingFinancial,
        [EnumValueData(Name = "Supplier Reject Reason", KeyValue = "SupplierRejectReason")]
        SupplierRejectReason
    }
    /// <summary>
    /// The four GLAS-coded members run from "GLAS00000001" to "GLAS00000004" in integer order,
    /// while RAWAR uses its own name as its key. These codes also occur in MocAuditEventType and
    /// IncidentAuditEventType, so reading one needs the enum type as well.
    /// </summary>
    public enum RAAuditLogEventType
    {
        [EnumValueData(Name = "RA Created", KeyValue = "GLAS00000001")]
        RACreated = 0,
        [EnumValueData(Name = "RA Updated", KeyValue = "GLAS00000002")]
        RAUpdated = 1,
        [EnumValueData(Name = "Hazard Added", KeyValue = "GLAS00000003")]
        HazardAdded = 2,
        [EnumValueData(Name = "Hazard Updated", KeyValue = "GLAS00000004")]
        HazardUpdated = 3,
        [EnumValueData(Name = "RAWAR", KeyValue = "RAWAR")]
        RAWAR = 4
    }
    /// <summary>
    /// Keys skip numbers here: "GLAS00000001", "GLAS00000002", "GLAS00000005" and "GLAS00000007".
    /// The codes in between and after belong to InsuranceClaimAuditLogType, so the two claim enums
    /// together use no key twice.
    /// </summary>
    public enum InsuranceClaimLogType
    {
        [EnumValueData(Name = "Claim Added", KeyValue = "GLAS00000001")]
        ClaimAdded = 0,
        [EnumValueData(Name = "Claim Updated", KeyValue = "GLAS00000002")]
        ClaimUpdated = 1,
        [EnumValueData(Name = "Claim Action Added", KeyValue = "GLAS00000005")]
        DocumentAdded = 2,
        [EnumValueData(Name = "Claim Action Added", KeyValue = "GLAS00000007")]
        DocumentDeleted = 3,

    }
    /// <summary>
    /// Link and unlink members come in pairs with adjacent keys: Linked and Unlinked take
    /// "GLAS00000008" and "GLAS00000009", and LinkedDefect and UnlinkedDefect take "GLAS00000010"
    /// and "GLAS00000011".
    /// </summary>
    public enum InsuranceClaimAuditLogType
    {
        [EnumValueData(Name = "Claim Action Added", KeyValue = "GLAS00000003")]
        ClaimActionAdded = 0,
        [EnumValueData(Name = "Claim Action Updated", KeyValue = "GLAS00000004")]
        ClaimActionUpdated = 1,
        [EnumValueData(Name = "Linked", KeyValue = "GLAS00000008")]
        Linked = 2,
        [EnumValueData(Name = "Unlinked", KeyValue = "GLAS00000009")]
        Unlinked = 3,
        [EnumValueData(Name = "Linked Defect", KeyValue = "GLAS00000010")]
        LinkedDefect = 4,
        [EnumValueData(Name = "Unlinked Defect", KeyValue = "GLAS00000011")]
        UnlinkedDefect = 5
    }
    /// <summary>
    /// Every key is a plain word, usually the member name without spaces, and the explicit values
    /// run from 0 to 30 with no gaps.
    /// </summary>
    public enum SearchFleetRequestType
    {
        [EnumValueData(Name = "Fetch NRS Fleet", KeyValue = "FetchNRSFleet")]
        FetchNRSFleet = 0,
        /// <summary>
        /// The key writes "with" in lower case, unlike the member name
        /// FetchAccountFleetWithAcctDept, so a case-sensitive comparison has to use
        /// "FetchAccountFleetwithAcctDept" exactly as written.
        /// </summary>
        [EnumValueData(Name = "Fetch Account Fleet With Accountt Department", KeyValue = "FetchAccountFleetwithAcctDept")]
        FetchAccountFleetWithAcctDept = 1,
        [EnumValueData(Name = "Fleet", KeyValue = "Fleet")]
        Fleet = 2,
        [EnumValueData(Name = "Fleet Users", KeyValue = "FleetUsers")]
        FleetUsers = 3,
        [EnumValueData(Name = "Account Fleet", KeyValue = "AccountFleet")]
        AccountFleet = 4,
        [EnumValueData(Name = "Get Fleets", KeyValue = "GetFleets")]
        GetFleets = 5,
        [EnumValueData(Name = "Fleet Vessels", KeyValue = "FleetVessels")]
        FleetVessels = 6,
        [EnumValueData(Name = "With Vessels", KeyValue = "WithVessels")]
        WithVessels = 7,
        [EnumValueData(Name = "Acc Payroll Operations", KeyValue = "AccPayrollOperations")]
        AccPayrollOperations = 8,
        [EnumValueData(Name = "Both", KeyValue = "Both")]
        Both = 9,
        [EnumValueData(Name = "Get Only Company", KeyValue = "GetOnlyCompany")]
        GetOnlyCompany = 10,
        [EnumValueData(Name = "Bunker", KeyValue = "Bunker")]
        Bunker = 11,
        [EnumValueData(Name = "Owned By", KeyValue = "OwnedBy")]
        OwnedBy = 12,
        /// <summary>
        /// ALL (13) and All (24) are separate members whose names and keys differ only in letter
        /// case. A case-insensitive lookup by key or by name cannot tell them apart.
        /// </summary>
        [EnumValueData(Name = "ALL", KeyValue = "ALL")]
        ALL = 13,
        [EnumValueData(Name = "Get All Fleets For Management Company", KeyValue = "GetAllFleetsForManagementCompany")]
        GetAllFleetsForManagementCompany = 14,
        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel = 15,
        [EnumValueData(Name = "With Fleet Types", KeyValue = "WithFleetTypes")]
        WithFleetTypes = 16,
        [EnumValueData(Name = "Name Code", KeyValue = "NameCode")]
        NameCode = 17,
        [EnumValueData(Name = "All Fleets", KeyValue = "AllFleets")]
        AllFleets = 18,
        [EnumValueData(Name = "Medallia Filter", KeyValue = "MedalliaFilter")]
        MedalliaFilter = 19,
        [EnumValueData(Name = "Company", KeyValue = "Company")]
        Company = 20,
        [EnumValueData(Name = "Short", KeyValue = "Short")]
        Short = 21,
        [EnumValueData(Name = "All Fleet Wise", KeyValue = "AllFleetWise")]
        AllFleetWise = 22,
        /// <summary>
        /// The key keeps the underscores of the member name while Name replaces them with spaces;
        /// Excel_Files_Fleet follows the same pattern.
        /// </summary>
        [EnumValueData(Name = "Running Cost Fleet Report", KeyValue = "Running_Cost_Fleet_Report")]
        Running_Cost_Fleet_Report = 23,
        [EnumValueData(Name = "All", KeyValue = "All")]
        All = 24,
        [EnumValueData(Name = "Excel Files Fleet", KeyValue = "Excel_Files_Fleet")]
        Excel_Files_Fleet = 25,
        [EnumValueData(Name = "Management Tools", KeyValue = "ManagementTools")]
        ManagementTools = 26,
        [EnumValueData(Name = "Get Vessel Group", KeyValue = "GetVesselGroup")]
        GetVesselGroup = 27,
        [EnumValueData(Name = "Chart", KeyValue = "Chart")]
        Chart = 28,
        [EnumValueData(Name = "User Fleets", KeyValue = "UserFleets")]
        UserFleets = 29,
        [EnumValueData(Name = "Acc Closing Fleets", KeyValue = "AccClosingFleets")]
        AccClosingFleets = 30
    }

    /// <summary>
    /// Three members name third parties with unrelated keys: ThirdPartyAgent maps to "TPAOFF", TPA
    /// to "TPA" and THIRD_PARTY_AGENCY to "THIRD_PARTY_AGENCY". Each has to be matched by its exact
    /// key rather than by a shared prefix.
    /// </summary>
    public enum SiteInfoTypes
    {
        [EnumValueData(Name = "Third Party Agent", KeyValue = "TPAOFF")]
        ThirdPartyAgent = 0,
        [EnumValueData(Name = "Vessel", KeyValue = "VESSEL")]
        Vessel = 1,
        [EnumValueData(Name = "TPA", KeyValue = "TPA")]
        TPA = 2,
        [EnumValueData(Name = "IPMS", KeyValue = "IPMS")]
        IPMS = 3,
        [EnumValueData(Name = "THIRD PARTY AGENCY", KeyValue = "THIRD_PARTY_AGENCY")]
        THIRD_PARTY_AGENCY = 4,
        [EnumValueData(Name = "Global", KeyValue = "Global")]
        Global = 5,
        [EnumValueData(Name = "Reliever Pool", KeyValue = "RelieverPool")]
        RelieverPool = 6,
        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client = 7
    }

    /// <summary>
    /// Both categories carry GLAS codes, "GLAS00000262" and "GLAS00000090", which do not appear in
    /// the audit enums above.
    /// </summary>
    public enum PortActivityCategory
    {
        [EnumValueData(Name = "Certificate", KeyValue = "GLAS00000262")]
        Certificate = 0,
        [EnumValueData(Name = "Insurance Claim", KeyValue = "GLAS00000090")]
        InsuranceClaim = 1
    }



    /// <summary>
    /// Values start at 4 and skip numbers, and each key is the integer written as text, so Bandings
    /// 4 has the key "4". No member has the value 0, so default(SeniorityType), which an
    /// uninitialised field of this type holds, matches none of the named members.
    /// </summary>
    public enum SeniorityType
    {
        [EnumValueData(Name = "Bandings", KeyValue = "4")]
        Bandings = 4,
        [EnumValueData(Name = "ContractBased", KeyValue = "8")]
        ContractBased = 8,
        [EnumValueData(Name = "Contract Banding", KeyValue = "9")]
        ContractBanding = 9,
        [EnumValueData(Name = "Banding", KeyValue = "10")]
        Banding = 10
    }
    /// <summary>
    /// For AccountsPayable through OtherInvoiceAccruals the key is one more than the integer:
    /// AccountsPayable 0 has "1" and OtherInvoiceAccruals 5 has "6". From General_Ledger on the key
    /// equals the integer, so Invoice 10 has "10". No single rule converts between integer and key
    /// across the whole enum.
    /// </summary>
    public enum LockProcessModule
    {
        [EnumValueData(Name = "AccountsPayable", KeyValue = "1")]
        AccountsPayable = 0,
        [EnumValueData(Name = "GeneralLedger", KeyValue = "2")]
        GeneralLedger = 1,
        [EnumValueData(Name = "SalesInvoice", KeyValue = "3")]
        SalesInvoice = 2,
        [EnumValueData(Name = "AccountsReceivable", KeyValue = "4")]
        AccountsReceivable = 3,
        [EnumValueData(Name = "PoOrdersAndInvoiceAccruals", KeyValue = "5")]
        PoOrdersAndInvoiceAccruals =4,
        [EnumValueData(Name = "OtherInvoiceAccruals", KeyValue = "6")]
        OtherInvoiceAccruals =5,
        [EnumValueData(Name = "General Ledger", KeyValue = "6")]
        General_Ledger = 6,
        [EnumValueData(Name = "Sales Invoice", KeyValue = "7")]
        Sales_Invoice = 7,
        [EnumValueData(Name = "Purchase Ledger", KeyValue = "8")]
        Purchase_Ledger = 8,
        [EnumValueData(Name = "Accounts Receivable", KeyValue = "9")]
        Accounts_Receivable = 9,
        [EnumValueData(Name = "Invoice", KeyValue = "10")]
        Invoice = 10,
        [EnumValueData(Name = "Saved Po Order And Invoice Accrual", KeyValue = "11")]
        SavedPoOrderAndInvoiceAccrual = 11,
        [EnumValueData(Name = "Saved Other Invoice Accrual", KeyValue = "12")]
        SavedOtherInvoiceAccrual = 12,
        [EnumValueData(Name = "General Ledger Journal", KeyValue = "13")]
        GeneralLedgerJournal = 13,
        [EnumValueData(Name = "Saved Sales Invoices", KeyValue = "14")]
        SavedSalesInvoices = 14,
        [EnumValueData(Name = "Accounts Payable GRN Posted Invoice", KeyValue = "15")]
        AccountsPayableGRN_PostedInvoice = 15,
        [EnumValueData(Name = "Accounts Receivable Receipt", KeyValue = "16")]
        AccountsReceivableReceipt = 16
    }

}
