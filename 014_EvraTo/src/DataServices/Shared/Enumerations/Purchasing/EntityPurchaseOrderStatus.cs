/*
 * Lists one hundred and eight purchase order statuses, each annotated with EnumValueData giving a
 * display Name and a KeyValue equal to the identifier. Values are implicit, Open = 0 through
 * EnquiryClosed = 107, so every stored number depends on this order and an insert shifts all later
 * members. Several groups share words yet stay distinct in value and key: the received-style
 * members, the closed and delivered ones, and the PD-prefixed set. Where an identifier has
 * underscores, the Name uses spaces and the key keeps the underscores.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Entity Purchase Order Status.
    /// </summary>
    public enum EntityPurchaseOrderStatus
    {
        /// <summary>
        /// Value 0, so default(EntityPurchaseOrderStatus) and any unset field read as Open; in
        /// EntityPurchaseOrderStage, Open is 31.
        /// </summary>
        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        [EnumValueData(Name = "Ordered Awaiting Icapproval", KeyValue = "OrderedAwaitingIcapproval")]
        OrderedAwaitingIcapproval,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Order Cancelled", KeyValue = "OrderCancelled")]
        OrderCancelled,

        /// <summary>
        /// Value 4. Closed_Short_Payment (50), Closed_Incomplete (51), Closed_Credited (52),
        /// Closed_Considered_Complete (54), PDClosed (31), FASTCLOSE (38) and LTSCLOSE (42) are
        /// separate members, so an equality check for Closed alone does not match them.
        /// </summary>
        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,

        /// <summary>
        /// Value 5; OrderCancelled (3) and PDCancelled (27) are different members.
        /// </summary>
        [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
        Cancelled,

        [EnumValueData(Name = "Retired Part Received", KeyValue = "RetiredPartReceived")]
        RetiredPartReceived,

        /// <summary>
        /// Value 7. PartiallyRecieved (20), PartialReceived (46), Part_Received (58) and
        /// PartiallyReceived (81) each have their own number and key, and RecievedOrderDetails (15)
        /// is separate again.
        /// </summary>
        [EnumValueData(Name = "Received", KeyValue = "Received")]
        Received,

        [EnumValueData(Name = "Prepare HRFQ", KeyValue = "PrepareHRFQ")]
        PrepareHRFQ,

        /// <summary>
        /// Value 9; Confirmed (13) and ConfirmedQuote (44) are separate members.
        /// </summary>
        [EnumValueData(Name = "Order Confirmed", KeyValue = "OrderConfirmed")]
        OrderConfirmed,

        /// <summary>
        /// Value 10; TenderAwaitingReview (11) and TenderAwaitingAuthorization (103) are separate
        /// states.
        /// </summary>
        [EnumValueData(Name = "Tender Awaiting Approval", KeyValue = "TenderAwaitingApproval")]
        TenderAwaitingApproval,

        [EnumValueData(Name = "Tender Awaiting Review", KeyValue = "TenderAwaitingReview")]
        TenderAwaitingReview,

        /// <summary>
        /// Value 12; Quoted (43), AwaitingQuotation (85) and QuoteWaitingAuthorization (102) are
        /// distinct members.
        /// </summary>
        [EnumValueData(Name = "Quotation", KeyValue = "Quotation")]
        Quotation,

        [EnumValueData(Name = "Confirmed", KeyValue = "Confirmed")]
        Confirmed,

        [EnumValueData(Name = "Scheduler View", KeyValue = "SchedulerView")]
        SchedulerView,

        [EnumValueData(Name = "Recieved Order Details", KeyValue = "RecievedOrderDetails")]
        RecievedOrderDetails,

        [EnumValueData(Name = "Order Issued", KeyValue = "OrderIssued")]
        OrderIssued,

        [EnumValueData(Name = "Short Landed", KeyValue = "ShortLanded")]
        ShortLanded,

        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "Back Order", KeyValue = "BackOrder")]
        BackOrder,

        [EnumValueData(Name = "Partially Recieved", KeyValue = "PartiallyRecieved")]
        PartiallyRecieved,

        /// <summary>
        /// Begins a contiguous run of PD-prefixed members, values 21 through 36, which ends at
        /// PDTaxed. PDClosed (31) is not Closed (4), and PDCancelled (27) is not Cancelled (5).
        /// </summary>
        [EnumValueData(Name = "PD Purchase Partially Delivered", KeyValue = "PDPurchasePartiallyDelivered")]
        PDPurchasePartiallyDelivered,

        [EnumValueData(Name = "PD Purchase Live", KeyValue = "PDPurchaseLive")]
        PDPurchaseLive,

        [EnumValueData(Name = "PD Purchase Awaiting GRNI Approval", KeyValue = "PDPurchaseAwaitingGRNIApproval")]
        PDPurchaseAwaitingGRNIApproval,

        [EnumValueData(Name = "PD Purchase Approved", KeyValue = "PDPurchaseApproved")]
        PDPurchaseApproved,

        [EnumValueData(Name = "PD Purchase Authorized", KeyValue = "PDPurchaseAuthorized")]
        PDPurchaseAuthorized,

        [EnumValueData(Name = "PD Fully Delivered", KeyValue = "PDFullyDelivered")]
        PDFullyDelivered,

        [EnumValueData(Name = "PD Cancelled", KeyValue = "PDCancelled")]
        PDCancelled,

        [EnumValueData(Name = "PD Partially Delivered", KeyValue = "PDPartiallyDelivered")]
        PDPartiallyDelivered,

        [EnumValueData(Name = "PD Live", KeyValue = "PDLive")]
        PDLive,

        [EnumValueData(Name = "PD Re Issued", KeyValue = "PDReIssued")]
        PDReIssued,

        [EnumValueData(Name = "PD Closed", KeyValue = "PDClosed")]
        PDClosed,

        [EnumValueData(Name = "PD Purchase Fully Delivered", KeyValue = "PDPurchaseFullyDelivered")]
        PDPurchaseFullyDelivered,

        [EnumValueData(Name = "PD Purchase Rolled Back", KeyValue = "PDPurchaseRolledBack")]
        PDPurchaseRolledBack,

        [EnumValueData(Name = "PD Lines Closed", KeyValue = "PDLinesClosed")]
        PDLinesClosed,

        [EnumValueData(Name = "PD Billed", KeyValue = "PDBilled")]
        PDBilled,

        [EnumValueData(Name = "PD Taxed", KeyValue = "PDTaxed")]
        PDTaxed,

        /// <summary>
        /// Value 37; this member and the next five upper-case ones keep Name and KeyValue identical
        /// to the identifier, with no spaces added.
        /// </summary>
        [EnumValueData(Name = "COMPLETEREJECT", KeyValue = "COMPLETEREJECT")]
        COMPLETEREJECT,

        [EnumValueData(Name = "FASTCLOSE", KeyValue = "FASTCLOSE")]
        FASTCLOSE,

        [EnumValueData(Name = "FASTCOMPLETEPENDING", KeyValue = "FASTCOMPLETEPENDING")]
        FASTCOMPLETEPENDING,

        [EnumValueData(Name = "FASTCOMPLETER", KeyValue = "FASTCOMPLETER")]
        FASTCOMPLETER,

        [EnumValueData(Name = "PARTIALCOMPLETEX", KeyValue = "PARTIALCOMPLETEX")]
        PARTIALCOMPLETEX,

        [EnumValueData(Name = "LTSCLOSE", KeyValue = "LTSCLOSE")]
        LTSCLOSE,

        [EnumValueData(Name = "Quoted", KeyValue = "Quoted")]
        Quoted,

        [EnumValueData(Name = "Confirmed Quote", KeyValue = "ConfirmedQuote")]
        ConfirmedQuote,

        [EnumValueData(Name = "Issued", KeyValue = "Issued")]
        Issued,

        [EnumValueData(Name = "Partial Received", KeyValue = "PartialReceived")]
        PartialReceived,

        /// <summary>
        /// Value 47; the Name replaces underscores with spaces while the key keeps them, so "Part
        /// Invoiced" and Part_Invoiced refer to the same member.
        /// </summary>
        [EnumValueData(Name = "Part Invoiced", KeyValue = "Part_Invoiced")]
        Part_Invoiced,

        [EnumValueData(Name = "Invoiced", KeyValue = "Invoiced")]
        Invoiced,

        [EnumValueData(Name = "Awaiting Authorisation", KeyValue = "Awaiting_Authorisation")]
        Awaiting_Authorisation,

        [EnumValueData(Name = "Closed Short Payment", KeyValue = "Closed_Short_Payment")]
        Closed_Short_Payment,

        [EnumValueData(Name = "Closed Incomplete", KeyValue = "Closed_Incomplete")]
        Closed_Incomplete,

        [EnumValueData(Name = "Closed Credited", KeyValue = "Closed_Credited")]
        Closed_Credited,

        [EnumValueData(Name = "Part Issued", KeyValue = "Part_Issued")]
        Part_Issued,

        [EnumValueData(Name = "Closed Considered Complete", KeyValue = "Closed_Considered_Complete")]
        Closed_Considered_Complete,

        /// <summary>
        /// Both this member and PayrollStatus.OnHold display On Hold, but this key is On_Hold and
        /// that one is OnHold.
        /// </summary>
        [EnumValueData(Name = "On Hold", KeyValue = "On_Hold")]
        On_Hold,

        /// <summary>
        /// Value 56 here, but 33 in EntityPurchaseOrderStage and 5 in EntityPurchaseOrderType.
        /// </summary>
        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Authorised", KeyValue = "Authorised")]
        Authorised,

        [EnumValueData(Name = "Part Received", KeyValue = "Part_Received")]
        Part_Received,

        [EnumValueData(Name = "Revoked", KeyValue = "Revoked")]
        Revoked,

        /// <summary>
        /// Value 60; Revoked (59), just above, is a separate member.
        /// </summary>
        [EnumValueData(Name = "FORCEREVOKED", KeyValue = "FORCEREVOKED")]
        FORCEREVOKED,

        [EnumValueData(Name = "Manning Agent Sent", KeyValue = "ManningAgentSent")]
        ManningAgentSent,

        [EnumValueData(Name = "Supplier Requisition", KeyValue = "SupplierRequisition")]
        SupplierRequisition,

        [EnumValueData(Name = "Dispatch To Supplier", KeyValue = "DispatchToSupplier")]
        DispatchToSupplier,

        [EnumValueData(Name = "Pending Issue RFQ", KeyValue = "PendingIssueRFQ")]
        PendingIssueRFQ,

        [EnumValueData(Name = "Entered", KeyValue = "Entered")]
        Entered,

        [EnumValueData(Name = "Ready", KeyValue = "Ready")]
        Ready,

        [EnumValueData(Name = "Ready Ex Works", KeyValue = "ReadyExWorks")]
        ReadyExWorks,

        [EnumValueData(Name = "At LDU", KeyValue = "AtLDU")]
        AtLDU,

        [EnumValueData(Name = "At Warehouse", KeyValue = "AtWarehouse")]
        AtWarehouse,

        [EnumValueData(Name = "With Agent", KeyValue = "WithAgent")]
        WithAgent,

        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,

        [EnumValueData(Name = "Forwarded", KeyValue = "Forwarded")]
        Forwarded,

        [EnumValueData(Name = "Ex Works", KeyValue = "ExWorks")]
        ExWorks,

        [EnumValueData(Name = "Transit", KeyValue = "Transit")]
        Transit,

        /// <summary>
        /// Value 75; PartiallyDelivered (77), PartDelivered (83), PartialDelivered (100) and
        /// PDFullyDelivered (26) are distinct members.
        /// </summary>
        [EnumValueData(Name = "Delivered", KeyValue = "Delivered")]
        Delivered,

        [EnumValueData(Name = "By Pass", KeyValue = "ByPass")]
        ByPass,

        [EnumValueData(Name = "Partially Delivered", KeyValue = "PartiallyDelivered")]
        PartiallyDelivered,

        [EnumValueData(Name = "Returned To Buyer", KeyValue = "ReturnedToBuyer")]
        ReturnedToBuyer,

        /// <summary>
        /// The identifier starts with an underscore because C# names cannot begin with a digit; the
        /// Name drops the underscore and the key keeps it. Its value, 79, comes from its position,
        /// not from the digit in its name.
        /// </summary>
        [EnumValueData(Name = "6 G", KeyValue = "_6G")]
        _6G,

        [EnumValueData(Name = "Placed", KeyValue = "Placed")]
        Placed,

        [EnumValueData(Name = "Partially Received", KeyValue = "PartiallyReceived")]
        PartiallyReceived,

        /// <summary>
        /// Value 82; Closed_Considered_Complete (54) is a different member.
        /// </summary>
        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Part Delivered", KeyValue = "PartDelivered")]
        PartDelivered,

        /// <summary>
        /// Value 84; PendingApproval (92) and Awaiting_Authorisation (49) are separate members with
        /// their own keys.
        /// </summary>
        [EnumValueData(Name = "Waiting For Approval", KeyValue = "WaitingForApproval")]
        WaitingForApproval,

        [EnumValueData(Name = "Awaiting Quotation", KeyValue = "AwaitingQuotation")]
        AwaitingQuotation,

        [EnumValueData(Name = "Procurement Document", KeyValue = "ProcurementDocument")]
        ProcurementDocument,

        [EnumValueData(Name = "Invoicing", KeyValue = "Invoicing")]
        Invoicing,

        /// <summary>
        /// Value 88, against 0 for Requisition in EntityPurchaseOrderStage and 8 in
        /// EntityPurchaseOrderType.
        /// </summary>
        [EnumValueData(Name = "Requisition", KeyValue = "Requisition")]
        Requisition,

        [EnumValueData(Name = "Review", KeyValue = "Review")]
        Review,

        /// <summary>
        /// Value 90; PendingIssueRFQ (64) and PanellingRFQ (91) are distinct members.
        /// </summary>
        [EnumValueData(Name = "Pending RFQ", KeyValue = "PendingRFQ")]
        PendingRFQ,

        [EnumValueData(Name = "Panelling RFQ", KeyValue = "PanellingRFQ")]
        PanellingRFQ,

        [EnumValueData(Name = "Pending Approval", KeyValue = "PendingApproval")]
        PendingApproval,

        [EnumValueData(Name = "Amend Pending", KeyValue = "AmendPending")]
        AmendPending,

        [EnumValueData(Name = "Rejected Or Amendment Required", KeyValue = "RejectedOrAmendmentRequired")]
        RejectedOrAmendmentRequired,

        [EnumValueData(Name = "Po Sent", KeyValue = "PoSent")]
        PoSent,

        [EnumValueData(Name = "Amend Sent", KeyValue = "AmendSent")]
        AmendSent,

        [EnumValueData(Name = "Delayed", KeyValue = "Delayed")]
        Delayed,

        [EnumValueData(Name = "Time Extension Requested", KeyValue = "TimeExtensionRequested")]
        TimeExtensionRequested,

        [EnumValueData(Name = "Final Delivery Pending", KeyValue = "FinalDeliveryPending")]
        FinalDeliveryPending,

        [EnumValueData(Name = "Partial Delivered", KeyValue = "PartialDelivered")]
        PartialDelivered,

        [EnumValueData(Name = "NOQUOTES", KeyValue = "NOQUOTES")]
        NOQUOTES,

        [EnumValueData(Name = "Quote Waiting Authorization", KeyValue = "QuoteWaitingAuthorization")]
        QuoteWaitingAuthorization,

        [EnumValueData(Name = "Tender Awaiting Authorization", KeyValue = "TenderAwaitingAuthorization")]
        TenderAwaitingAuthorization,

        [EnumValueData(Name = "Quotes Declined", KeyValue = "QuotesDeclined")]
        QuotesDeclined,

        /// <summary>
        /// Value 105 here and 2 in EntityPurchaseOrderStage; EnquiryClosed (107) is a separate
        /// member.
        /// </summary>
        [EnumValueData(Name = "Enquiry", KeyValue = "Enquiry")]
        Enquiry,

        [EnumValueData(Name = "Selected", KeyValue = "Selected")]
        Selected,

        /// <summary>
        /// Last member, value 107; new statuses appended after it leave all stored numbers
        /// unchanged.
        /// </summary>
        [EnumValueData(Name = "Enquiry Closed", KeyValue = "EnquiryClosed")]
        EnquiryClosed
    }
}
