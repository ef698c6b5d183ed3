/*
 * Lists forty invoice-type members for approval, each tagged by EnumValueData with a Name and a
 * KeyValue. The integers run in declaration order from DirecToAgent at 0 to CostApprovalInvoice at
 * 39. Several members look alike but are separate values with separate keys, so code that handles
 * one does not handle its near twin.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Awaiting Approval Invoice Type Enum.
    /// </summary>
    public enum AwaitingApprovalInvoiceTypeEnum
    {
        /// <summary>
        /// Declared first, so it is value 0 and the default for an unassigned field of this type.
        /// </summary>
        [EnumValueData(Name = "Direc To Agent", KeyValue = "DirecToAgent")]
        DirecToAgent,

        [EnumValueData(Name = "Staging", KeyValue = "Staging")]
        Staging,

        [EnumValueData(Name = "Internal", KeyValue = "Internal")]
        Internal,

        [EnumValueData(Name = "Direc To Owner", KeyValue = "DirecToOwner")]
        DirecToOwner,

        [EnumValueData(Name = "PO", KeyValue = "PO")]
        PO,

        [EnumValueData(Name = "Maintenance", KeyValue = "Maintenance")]
        Maintenance,

        /// <summary>
        /// AgentInvoice (6) is distinct from Agent_Invoices (33) further down. Their keys differ by
        /// the underscore and the plural.
        /// </summary>
        [EnumValueData(Name = "Agent Invoice", KeyValue = "AgentInvoice")]
        AgentInvoice,

        [EnumValueData(Name = "Vessel Revenue Invoice", KeyValue = "VesselRevenueInvoice")]
        VesselRevenueInvoice,

        [EnumValueData(Name = "Memo", KeyValue = "Memo")]
        Memo,

        [EnumValueData(Name = "Purchasing", KeyValue = "Purchasing")]
        Purchasing,

        [EnumValueData(Name = "Credit Note", KeyValue = "CreditNote")]
        CreditNote,

        /// <summary>
        /// DebitNote is 11 and DebitNotes is 20, so a switch on one value misses the other.
        /// </summary>
        [EnumValueData(Name = "Debit Note", KeyValue = "DebitNote")]
        DebitNote,

        [EnumValueData(Name = "Charter Invoice", KeyValue = "CharterInvoice")]
        CharterInvoice,

        [EnumValueData(Name = "Comm Non Tanker Invoice", KeyValue = "CommNonTankerInvoice")]
        CommNonTankerInvoice,

        /// <summary>
        /// Order (14), OrderInvoice (25) and PO (4) are three separate values, each with its own
        /// key.
        /// </summary>
        [EnumValueData(Name = "Order", KeyValue = "Order")]
        Order,

        [EnumValueData(Name = "Requisition", KeyValue = "Requisition")]
        Requisition,

        [EnumValueData(Name = "Misc", KeyValue = "Misc")]
        Misc,

        [EnumValueData(Name = "Leave Claim", KeyValue = "LeaveClaim")]
        LeaveClaim,

        [EnumValueData(Name = "Approval", KeyValue = "Approval")]
        Approval,

        [EnumValueData(Name = "Awaiting Status", KeyValue = "AwaitingStatus")]
        AwaitingStatus,

        [EnumValueData(Name = "Debit Notes", KeyValue = "DebitNotes")]
        DebitNotes,

        [EnumValueData(Name = "AMS", KeyValue = "AMS")]
        AMS,

        [EnumValueData(Name = "MOA", KeyValue = "MOA")]
        MOA,

        [EnumValueData(Name = "Non PO", KeyValue = "NonPO")]
        NonPO,

        [EnumValueData(Name = "Off Hire", KeyValue = "OffHire")]
        OffHire,

        [EnumValueData(Name = "Order Invoice", KeyValue = "OrderInvoice")]
        OrderInvoice,

        [EnumValueData(Name = "Awaiting Text Invoice", KeyValue = "AwaitingTextInvoice")]
        AwaitingTextInvoice,

        [EnumValueData(Name = "Puchasing Invoice", KeyValue = "PuchasingInvoice")]
        PuchasingInvoice,

        [EnumValueData(Name = "Accounts Invoice", KeyValue = "AccountsInvoice")]
        AccountsInvoice,

        [EnumValueData(Name = "Forecast Cost Approval", KeyValue = "ForecastCostApproval")]
        ForecastCostApproval,

        /// <summary>
        /// Invoices (30) is a single plain value. The enum has no Flags attribute, so it cannot
        /// stand for a combination of the other invoice members.
        /// </summary>
        [EnumValueData(Name = "Invoices", KeyValue = "Invoices")]
        Invoices,

        [EnumValueData(Name = "Commitment", KeyValue = "Commitment")]
        Commitment,

        /// <summary>
        /// Agent_Advances and Agent_Invoices keep the underscore in KeyValue but show a space in
        /// Name.
        /// </summary>
        [EnumValueData(Name = "Agent Advances", KeyValue = "Agent_Advances")]
        Agent_Advances,

        [EnumValueData(Name = "Agent Invoices", KeyValue = "Agent_Invoices")]
        Agent_Invoices,

        /// <summary>
        /// These four upper-case members likewise keep underscores in KeyValue and spaces in Name;
        /// for example, VESSEL_AWAITING_INVOICE is 34.
        /// </summary>
        [EnumValueData(Name = "VESSEL AWAITING INVOICE", KeyValue = "VESSEL_AWAITING_INVOICE")]
        VESSEL_AWAITING_INVOICE,

        [EnumValueData(Name = "VENDOR AWAITING INVOICE", KeyValue = "VENDOR_AWAITING_INVOICE")]
        VENDOR_AWAITING_INVOICE,

        [EnumValueData(Name = "RESTRICTED PARTY", KeyValue = "RESTRICTED_PARTY")]
        RESTRICTED_PARTY,

        [EnumValueData(Name = "FEDERAL ENTITIES", KeyValue = "FEDERAL_ENTITIES")]
        FEDERAL_ENTITIES,

        [EnumValueData(Name = "Cost", KeyValue = "Cost")]
        Cost,

        /// <summary>
        /// Highest value, 39. New members added after it leave every earlier integer where it is.
        /// </summary>
        [EnumValueData(Name = "Cost Approval Invoice", KeyValue = "CostApprovalInvoice")]
        CostApprovalInvoice
    }
}
