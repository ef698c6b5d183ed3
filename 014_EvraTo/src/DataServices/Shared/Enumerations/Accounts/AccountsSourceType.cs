/*
 * Enumerates 107 source types, from InvoicingAgentPO at 0 to FederalEntity at 106, each carrying
 * an EnumValueData attribute with a spaced display Name and a KeyValue that keeps the identifier's
 * exact spelling. No member sets a number, so each value is its position in the list. Inserting,
 * removing or moving one line renumbers every member after it, while appending at the end leaves
 * existing values alone. Many entries spell a similar word in different ways, and each spelling
 * remains its own member with its own key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Accounts Source Type.
    /// </summary>
    public enum AccountsSourceType
    {
        /// <summary>
        /// InvoicingAgentPO is 0, so default(AccountsSourceType) and an uninitialized field of this
        /// type both read as InvoicingAgentPO.
        /// </summary>
        [EnumValueData(Name = "Invoicing Agent PO", KeyValue = "InvoicingAgentPO")]
        InvoicingAgentPO,

        [EnumValueData(Name = "Client Invoice", KeyValue = "ClientInvoice")]
        ClientInvoice,

        [EnumValueData(Name = "Cash", KeyValue = "Cash")]
        Cash,

        /// <summary>
        /// CREDITNOTE (3) and CreditNote (99) have keys that differ only in letter case, so only a
        /// case-sensitive match on KeyValue separates them. CreditMemo (47), AMSCreditNote (72) and
        /// MOACreditNote (73) are further separate members.
        /// </summary>
        [EnumValueData(Name = "CREDITNOTE", KeyValue = "CREDITNOTE")]
        CREDITNOTE,

        [EnumValueData(Name = "Invoice", KeyValue = "Invoice")]
        Invoice,

        [EnumValueData(Name = "Sales Invoices", KeyValue = "SalesInvoices")]
        SalesInvoices,

        /// <summary>
        /// PurchaseInvoices (6) and PurchaseInvoice (30) are distinct members whose keys differ
        /// only by a trailing letter.
        /// </summary>
        [EnumValueData(Name = "Purchase Invoices", KeyValue = "PurchaseInvoices")]
        PurchaseInvoices,

        [EnumValueData(Name = "Invoice Upload Service", KeyValue = "InvoiceUploadService")]
        InvoiceUploadService,

        [EnumValueData(Name = "B2 Be Invoicing", KeyValue = "B2BeInvoicing")]
        B2BeInvoicing,

        [EnumValueData(Name = "Recept Order", KeyValue = "ReceptOrder")]
        ReceptOrder,

        [EnumValueData(Name = "ABC", KeyValue = "ABC")]
        ABC,

        [EnumValueData(Name = "Blue Folder", KeyValue = "BlueFolder")]
        BlueFolder,

        [EnumValueData(Name = "Manual Invoicing", KeyValue = "ManualInvoicing")]
        ManualInvoicing,

        [EnumValueData(Name = "FAL", KeyValue = "FAL")]
        FAL,

        [EnumValueData(Name = "Orca", KeyValue = "Orca")]
        Orca,

        [EnumValueData(Name = "TDI", KeyValue = "TDI")]
        TDI,

        [EnumValueData(Name = "EDI", KeyValue = "EDI")]
        EDI,

        [EnumValueData(Name = "Easy Flow", KeyValue = "EasyFlow")]
        EasyFlow,

        /// <summary>
        /// Manual (18) and Electronic (19) number only within this enum. Same-named members of
        /// other enums in this namespace have their own numbers; for example,
        /// AccountsPaymentMethod.Manual is 6.
        /// </summary>
        [EnumValueData(Name = "Manual", KeyValue = "Manual")]
        Manual,

        [EnumValueData(Name = "Electronic", KeyValue = "Electronic")]
        Electronic,

        [EnumValueData(Name = "Sea Web", KeyValue = "SeaWeb")]
        SeaWeb,

        [EnumValueData(Name = "Case Sync", KeyValue = "CaseSync")]
        CaseSync,

        [EnumValueData(Name = "AP Payment", KeyValue = "APPayment")]
        APPayment,

        [EnumValueData(Name = "Adjustment", KeyValue = "Adjustment")]
        Adjustment,

        [EnumValueData(Name = "Store", KeyValue = "Store")]
        Store,

        [EnumValueData(Name = "Stocktransfer", KeyValue = "Stocktransfer")]
        Stocktransfer,

        /// <summary>
        /// ShipSurePurchasing (26) and ShipSureAccounts (27) are two separate members with separate
        /// keys.
        /// </summary>
        [EnumValueData(Name = "Ship Sure Purchasing", KeyValue = "ShipSurePurchasing")]
        ShipSurePurchasing,

        [EnumValueData(Name = "Ship Sure Accounts", KeyValue = "ShipSureAccounts")]
        ShipSureAccounts,

        [EnumValueData(Name = "Obca Invoice", KeyValue = "ObcaInvoice")]
        ObcaInvoice,

        [EnumValueData(Name = "Payroll Invoice Header", KeyValue = "PayrollInvoiceHeader")]
        PayrollInvoiceHeader,

        [EnumValueData(Name = "Purchase Invoice", KeyValue = "PurchaseInvoice")]
        PurchaseInvoice,

        [EnumValueData(Name = "Maintenance Invoice", KeyValue = "MaintenanceInvoice")]
        MaintenanceInvoice,

        [EnumValueData(Name = "Agent", KeyValue = "Agent")]
        Agent,

        [EnumValueData(Name = "Vessel Revenue", KeyValue = "VesselRevenue")]
        VesselRevenue,

        [EnumValueData(Name = "TE", KeyValue = "TE")]
        TE,

        [EnumValueData(Name = "TEDIT", KeyValue = "TEDIT")]
        TEDIT,

        /// <summary>
        /// Crew (36) and CREWW (80) are separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        /// <summary>
        /// DISB (37) and Disb (82) have keys differing only in letter case, so they are distinct
        /// only under a case-sensitive comparison.
        /// </summary>
        [EnumValueData(Name = "DISB", KeyValue = "DISB")]
        DISB,

        /// <summary>
        /// SDR (38) and SDRY (83) are separate members whose keys differ by one trailing letter.
        /// </summary>
        [EnumValueData(Name = "SDR", KeyValue = "SDR")]
        SDR,

        [EnumValueData(Name = "PADV", KeyValue = "PADV")]
        PADV,

        [EnumValueData(Name = "PADVRA", KeyValue = "PADVRA")]
        PADVRA,

        [EnumValueData(Name = "Post Fixture", KeyValue = "PostFixture")]
        PostFixture,

        [EnumValueData(Name = "Contract", KeyValue = "Contract")]
        Contract,

        [EnumValueData(Name = "Ballast Water", KeyValue = "BallastWater")]
        BallastWater,

        [EnumValueData(Name = "Oil Record Book", KeyValue = "OilRecordBook")]
        OilRecordBook,

        [EnumValueData(Name = "Entry Queue", KeyValue = "EntryQueue")]
        EntryQueue,

        [EnumValueData(Name = "Job Invoice", KeyValue = "JobInvoice")]
        JobInvoice,

        /// <summary>
        /// CreditMemo (47) and DebitMemo (48) are adjacent, while MEMO (88) is a separate
        /// upper-case member.
        /// </summary>
        [EnumValueData(Name = "Credit Memo", KeyValue = "CreditMemo")]
        CreditMemo,

        [EnumValueData(Name = "Debit Memo", KeyValue = "DebitMemo")]
        DebitMemo,

        [EnumValueData(Name = "Charter Account", KeyValue = "CharterAccount")]
        CharterAccount,

        [EnumValueData(Name = "Commission Account", KeyValue = "CommissionAccount")]
        CommissionAccount,

        [EnumValueData(Name = "Agent Invoice", KeyValue = "AgentInvoice")]
        AgentInvoice,

        /// <summary>
        /// AgentADV (52), AgentAdvance (84) and AgentAdvanceRefund (85) are three separate members,
        /// and AgentADV's key keeps its upper-case ending.
        /// </summary>
        [EnumValueData(Name = "Agent ADV", KeyValue = "AgentADV")]
        AgentADV,

        [EnumValueData(Name = "Ap Invoice", KeyValue = "ApInvoice")]
        ApInvoice,

        [EnumValueData(Name = "Activity Job Cost", KeyValue = "ActivityJobCost")]
        ActivityJobCost,

        [EnumValueData(Name = "Budgeted Expenses", KeyValue = "BudgetedExpenses")]
        BudgetedExpenses,

        [EnumValueData(Name = "Inventory Item Ordered", KeyValue = "InventoryItemOrdered")]
        InventoryItemOrdered,

        /// <summary>
        /// WorkshopJobItemCost (57) and WorkshopestJobPrice (64) are separate members. The Name of
        /// each repeats its identifier's spelling with spaces added.
        /// </summary>
        [EnumValueData(Name = "Workshop Job Item Cost", KeyValue = "WorkshopJobItemCost")]
        WorkshopJobItemCost,

        [EnumValueData(Name = "Crew Over Time On Sign Off", KeyValue = "CrewOverTimeOnSignOff")]
        CrewOverTimeOnSignOff,

        [EnumValueData(Name = "Order Item Ordered", KeyValue = "OrderItemOrdered")]
        OrderItemOrdered,

        /// <summary>
        /// CrewPayments (60), CrewDailyCost (62) and CrewExpenses (65) are separate from
        /// CrewOverTimeOnSignOff (58) and from Crew (36).
        /// </summary>
        [EnumValueData(Name = "Crew Payments", KeyValue = "CrewPayments")]
        CrewPayments,

        [EnumValueData(Name = "Hotel Invoice", KeyValue = "HotelInvoice")]
        HotelInvoice,

        [EnumValueData(Name = "Crew Daily Cost", KeyValue = "CrewDailyCost")]
        CrewDailyCost,

        [EnumValueData(Name = "Tool Pool", KeyValue = "ToolPool")]
        ToolPool,

        [EnumValueData(Name = "Workshopest Job Price", KeyValue = "WorkshopestJobPrice")]
        WorkshopestJobPrice,

        [EnumValueData(Name = "Crew Expenses", KeyValue = "CrewExpenses")]
        CrewExpenses,

        [EnumValueData(Name = "Misc Entry", KeyValue = "MiscEntry")]
        MiscEntry,

        [EnumValueData(Name = "Leave Claim", KeyValue = "LeaveClaim")]
        LeaveClaim,

        [EnumValueData(Name = "GL", KeyValue = "GL")]
        GL,

        /// <summary>
        /// ProvEstimate (69) and PostEst (100) are separate members.
        /// </summary>
        [EnumValueData(Name = "Prov Estimate", KeyValue = "ProvEstimate")]
        ProvEstimate,

        /// <summary>
        /// INVDebitInvoice (70) and INVCreditInvoice (71) are separate from INV (89) and from
        /// Invoice (4).
        /// </summary>
        [EnumValueData(Name = "INV Debit Invoice", KeyValue = "INVDebitInvoice")]
        INVDebitInvoice,

        [EnumValueData(Name = "INV Credit Invoice", KeyValue = "INVCreditInvoice")]
        INVCreditInvoice,

        [EnumValueData(Name = "AMS Credit Note", KeyValue = "AMSCreditNote")]
        AMSCreditNote,

        [EnumValueData(Name = "MOA Credit Note", KeyValue = "MOACreditNote")]
        MOACreditNote,

        [EnumValueData(Name = "Non PO Invoice", KeyValue = "NonPOInvoice")]
        NonPOInvoice,

        /// <summary>
        /// OnHire (75) and OffHire (93) are not adjacent, so neither number can be derived from the
        /// other.
        /// </summary>
        [EnumValueData(Name = "On Hire", KeyValue = "OnHire")]
        OnHire,

        [EnumValueData(Name = "Order Invoice", KeyValue = "OrderInvoice")]
        OrderInvoice,

        [EnumValueData(Name = "Free Text Invoice", KeyValue = "FreeTextInvoice")]
        FreeTextInvoice,

        [EnumValueData(Name = "PO", KeyValue = "PO")]
        PO,

        /// <summary>
        /// Budget (79) and BudgetedExpenses (55) are separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "Budget", KeyValue = "Budget")]
        Budget,

        [EnumValueData(Name = "CREWW", KeyValue = "CREWW")]
        CREWW,

        /// <summary>
        /// CashBook (81) is separate from Cash (2).
        /// </summary>
        [EnumValueData(Name = "Cash Book", KeyValue = "CashBook")]
        CashBook,

        [EnumValueData(Name = "Disb", KeyValue = "Disb")]
        Disb,

        [EnumValueData(Name = "SDRY", KeyValue = "SDRY")]
        SDRY,

        [EnumValueData(Name = "Agent Advance", KeyValue = "AgentAdvance")]
        AgentAdvance,

        [EnumValueData(Name = "Agent Advance Refund", KeyValue = "AgentAdvanceRefund")]
        AgentAdvanceRefund,

        /// <summary>
        /// VPurchasingInvoiceHeader (86) and VAccountsInvoiceHeader (87) are separate from
        /// PayrollInvoiceHeader (29).
        /// </summary>
        [EnumValueData(Name = "V Purchasing Invoice Header", KeyValue = "VPurchasingInvoiceHeader")]
        VPurchasingInvoiceHeader,

        [EnumValueData(Name = "V Accounts Invoice Header", KeyValue = "VAccountsInvoiceHeader")]
        VAccountsInvoiceHeader,

        [EnumValueData(Name = "MEMO", KeyValue = "MEMO")]
        MEMO,

        [EnumValueData(Name = "INV", KeyValue = "INV")]
        INV,

        /// <summary>
        /// TrqInv (90) and TrqAdj (91) are adjacent separate members, and Adjustment (23) has no
        /// numeric tie to TrqAdj.
        /// </summary>
        [EnumValueData(Name = "Trq Inv", KeyValue = "TrqInv")]
        TrqInv,

        [EnumValueData(Name = "Trq Adj", KeyValue = "TrqAdj")]
        TrqAdj,

        [EnumValueData(Name = "Standard Resupply", KeyValue = "StandardResupply")]
        StandardResupply,

        [EnumValueData(Name = "Off Hire", KeyValue = "OffHire")]
        OffHire,

        /// <summary>
        /// DryDock (94) and DryDockJobs (96) are separate members, with AllotmentApproval (95)
        /// between them.
        /// </summary>
        [EnumValueData(Name = "Dry Dock", KeyValue = "DryDock")]
        DryDock,

        [EnumValueData(Name = "Allotment Approval", KeyValue = "AllotmentApproval")]
        AllotmentApproval,

        [EnumValueData(Name = "Dry Dock Jobs", KeyValue = "DryDockJobs")]
        DryDockJobs,

        /// <summary>
        /// Invoicing (97) is distinct from ManualInvoicing (12) and B2BeInvoicing (8).
        /// </summary>
        [EnumValueData(Name = "Invoicing", KeyValue = "Invoicing")]
        Invoicing,

        [EnumValueData(Name = "Owner Direct Invoice", KeyValue = "OwnerDirectInvoice")]
        OwnerDirectInvoice,

        [EnumValueData(Name = "Credit Note", KeyValue = "CreditNote")]
        CreditNote,

        [EnumValueData(Name = "Post Est", KeyValue = "PostEst")]
        PostEst,

        [EnumValueData(Name = "Brokerage", KeyValue = "Brokerage")]
        Brokerage,

        /// <summary>
        /// ClaimsSupplement (102), CommissionBonus (103) and CharterInHire (104) are separate from
        /// CommissionAccount (50) and CharterAccount (49).
        /// </summary>
        [EnumValueData(Name = "Claims Supplement", KeyValue = "ClaimsSupplement")]
        ClaimsSupplement,

        [EnumValueData(Name = "Commission Bonus", KeyValue = "CommissionBonus")]
        CommissionBonus,

        [EnumValueData(Name = "Charter In Hire", KeyValue = "CharterInHire")]
        CharterInHire,

        [EnumValueData(Name = "Restricted", KeyValue = "Restricted")]
        Restricted,

        /// <summary>
        /// FederalEntity is last at 106. New members added after it take 107 onward without
        /// shifting any existing value.
        /// </summary>
        [EnumValueData(Name = "Federal Entity", KeyValue = "FederalEntity")]
        FederalEntity
    }
}
