/*
 * Stages of a purchase order, each tagged through EnumValueData with a display Name and a
 * KeyValue. Eight members also carry PurchaseStatus, which names a set of PurchaseOrderStatus
 * members and so links this enum to the status enum. No values are given, so each member's number
 * is its declaration position from 0, up to Received at 83. Inserting a member anywhere but the
 * end renumbers every member after it. The same status can appear under more than one stage, so a
 * status does not map back to exactly one stage.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Purchase Order Stage.
    /// </summary>
    public enum PurchaseOrderStage
    {
        /// <summary>
        /// ReceivedInFull is first, so it is 0 and is what default(PurchaseOrderStage) returns;
        /// None sits at 21.
        /// </summary>
        [EnumValueData(Name = "Received In Full", KeyValue = "ReceivedInFull")]
        ReceivedInFull,

        /// <summary>
        /// Requisition is 1 and lists the statuses with keys PL, RE and RJ: DraftOfRequisition,
        /// Requisition and Rejected.
        /// </summary>
        [EnumValueData(Name = "Requisition", KeyValue = "Requisition")]
        [PurchaseStatus(PurchaseOrderStatus.DraftOfRequisition, PurchaseOrderStatus.Requisition, PurchaseOrderStatus.Rejected)]
        Requisition,

        [EnumValueData(Name = "Goods Received", KeyValue = "GoodsReceived")]
        GoodsReceived,

        [EnumValueData(Name = "Waiting For Payment", KeyValue = "WaitingForPayment")]
        WaitingForPayment,

        [EnumValueData(Name = "Paid", KeyValue = "Paid")]
        Paid,

        [EnumValueData(Name = "Ordered", KeyValue = "Ordered")]
        Ordered,

        [EnumValueData(Name = "Raised", KeyValue = "Raised")]
        Raised,

        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,

        [EnumValueData(Name = "Order", KeyValue = "Order")]
        Order,

        [EnumValueData(Name = "Quotation", KeyValue = "Quotation")]
        Quotation,

        [EnumValueData(Name = "Delivery", KeyValue = "Delivery")]
        Delivery,

        [EnumValueData(Name = "Authorisation", KeyValue = "Authorisation")]
        Authorisation,

        [EnumValueData(Name = "Proforma", KeyValue = "Proforma")]
        Proforma,

        [EnumValueData(Name = "Rfq", KeyValue = "Rfq")]
        Rfq,

        /// <summary>
        /// Enquiry lists six statuses with keys EO, EP, TI, TH, TQ and TX. The last of these is
        /// UnableToQuote, whose Name reads Tender Declined.
        /// </summary>
        [EnumValueData(Name = "Enquiry", KeyValue = "Enquiry")]
        [PurchaseStatus(PurchaseOrderStatus.EnquiryOutstanding, PurchaseOrderStatus.EnquiryInProgress, PurchaseOrderStatus.TenderIssued, PurchaseOrderStatus.TenderAwaitingTechnicalInformation, PurchaseOrderStatus.TenderAwaitingReview, PurchaseOrderStatus.UnableToQuote)]
        Enquiry,

        /// <summary>
        /// AuthorisedEnquiry's KeyValue keeps the space, Authorised Enquiry, as do the keys of
        /// PurchaseOrder and FreightOrder below. AuthorisedOrder lists the same two statuses, TA
        /// and TR, but has the unspaced key AuthorisedOrder.
        /// </summary>
        [EnumValueData(Name = "Authorised Enquiry", KeyValue = "Authorised Enquiry")]
        [PurchaseStatus(PurchaseOrderStatus.TenderAwaitingAuthorisation, PurchaseOrderStatus.TenderReadyForOrder)]
        AuthorisedEnquiry,

        /// <summary>
        /// PurchaseOrder is 16 and lists fourteen statuses, running from order issue through
        /// delivery and receipt to hold and cancellation. Its cancellation entry is Cancelled (78)
        /// rather than OrderCancelled (24, key ZZ), and no stage lists OrderCancelled.
        /// </summary>
        [EnumValueData(Name = "Purchase Order", KeyValue = "Purchase Order")]
        [PurchaseStatus(PurchaseOrderStatus.OrderIssued, PurchaseOrderStatus.ProFormaInvoiceReceived, PurchaseOrderStatus.OrderReadyEx_Works, PurchaseOrderStatus.DeliveryToAgent, PurchaseOrderStatus.DeliveryToVessel, PurchaseOrderStatus.DeliveryToWarehouse, PurchaseOrderStatus.ReceivedByAgent, PurchaseOrderStatus.ReceivedInTransit, PurchaseOrderStatus.StoredAtWarehouse, PurchaseOrderStatus.PartOrderReceivedByVessel, PurchaseOrderStatus.ReceivedByVessel, PurchaseOrderStatus.NotReceived, PurchaseOrderStatus.OnHold, PurchaseOrderStatus.Cancelled)]
        PurchaseOrder,

        /// <summary>
        /// FreightOrder (17) and FrieghtOrder (19) are separate members with different keys. Each
        /// lists only the FreightOrder status, whose key is FO.
        /// </summary>
        [EnumValueData(Name = "Freight Order", KeyValue = "Freight Order")]
        [PurchaseStatus(PurchaseOrderStatus.FreightOrder)]
        FreightOrder,

        [EnumValueData(Name = "Authorised Order", KeyValue = "AuthorisedOrder")]
        [PurchaseStatus(PurchaseOrderStatus.TenderAwaitingAuthorisation, PurchaseOrderStatus.TenderReadyForOrder)]
        AuthorisedOrder,

        [EnumValueData(Name = "Frieght Order", KeyValue = "FrieghtOrder")]
        [PurchaseStatus(PurchaseOrderStatus.FreightOrder)]
        FrieghtOrder,

        /// <summary>
        /// Processing lists the same statuses as PurchaseOrder except ReceivedByVessel, thirteen in
        /// all. A status of ReceivedByVessel is therefore covered by PurchaseOrder but not by
        /// Processing.
        /// </summary>
        [EnumValueData(Name = "Processing", KeyValue = "Processing")]
        [PurchaseStatus(PurchaseOrderStatus.OrderIssued, PurchaseOrderStatus.ProFormaInvoiceReceived, PurchaseOrderStatus.OrderReadyEx_Works, PurchaseOrderStatus.DeliveryToAgent, PurchaseOrderStatus.DeliveryToVessel, PurchaseOrderStatus.DeliveryToWarehouse, PurchaseOrderStatus.ReceivedByAgent, PurchaseOrderStatus.ReceivedInTransit, PurchaseOrderStatus.StoredAtWarehouse, PurchaseOrderStatus.PartOrderReceivedByVessel, PurchaseOrderStatus.NotReceived, PurchaseOrderStatus.OnHold, PurchaseOrderStatus.Cancelled)]
        Processing,

        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Processed", KeyValue = "Processed")]
        Processed,

        [EnumValueData(Name = "In Transit", KeyValue = "InTransit")]
        InTransit,

        [EnumValueData(Name = "Authorise", KeyValue = "Authorise")]
        Authorise,

        [EnumValueData(Name = "Despatch", KeyValue = "Despatch")]
        Despatch,

        [EnumValueData(Name = "Waiting Authorisation", KeyValue = "WaitingAuthorisation")]
        WaitingAuthorisation,

        [EnumValueData(Name = "Freight", KeyValue = "Freight")]
        Freight,

        [EnumValueData(Name = "Requested", KeyValue = "Requested")]
        Requested,

        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Fleet Order", KeyValue = "FleetOrder")]
        FleetOrder,

        [EnumValueData(Name = "Pending Order", KeyValue = "PendingOrder")]
        PendingOrder,

        [EnumValueData(Name = "Fleet Copy", KeyValue = "FleetCopy")]
        FleetCopy,

        [EnumValueData(Name = "Freight Order Generation", KeyValue = "FreightOrderGeneration")]
        FreightOrderGeneration,

        [EnumValueData(Name = "Raised By Operations", KeyValue = "RaisedByOperations")]
        RaisedByOperations,

        [EnumValueData(Name = "Freight Summary", KeyValue = "FreightSummary")]
        FreightSummary,

        [EnumValueData(Name = "PO", KeyValue = "PO")]
        PO,

        [EnumValueData(Name = "Draft Requisition", KeyValue = "DraftRequisition")]
        DraftRequisition,

        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Placed Order", KeyValue = "PlacedOrder")]
        PlacedOrder,

        [EnumValueData(Name = "Awaiting Approval", KeyValue = "AwaitingApproval")]
        AwaitingApproval,

        [EnumValueData(Name = "Inquiry", KeyValue = "Inquiry")]
        Inquiry,

        [EnumValueData(Name = "Authorised", KeyValue = "Authorised")]
        Authorised,

        [EnumValueData(Name = "Smart Split", KeyValue = "SmartSplit")]
        SmartSplit,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        [EnumValueData(Name = "Supply", KeyValue = "Supply")]
        Supply,

        [EnumValueData(Name = "PA", KeyValue = "PA")]
        PA,

        [EnumValueData(Name = "FO", KeyValue = "FO")]
        FO,

        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Issued", KeyValue = "Issued")]
        Issued,

        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,

        [EnumValueData(Name = "Request", KeyValue = "Request")]
        Request,

        [EnumValueData(Name = "ORDER LINES TAB", KeyValue = "ORDER_LINES_TAB")]
        ORDER_LINES_TAB,

        [EnumValueData(Name = "Po Freight", KeyValue = "PoFreight")]
        PoFreight,

        [EnumValueData(Name = "Receipts", KeyValue = "Receipts")]
        Receipts,

        [EnumValueData(Name = "Order Completed", KeyValue = "OrderCompleted")]
        OrderCompleted,

        [EnumValueData(Name = "Purchase Enquiries", KeyValue = "PurchaseEnquiries")]
        PurchaseEnquiries,

        [EnumValueData(Name = "Purchase Quotations", KeyValue = "PurchaseQuotations")]
        PurchaseQuotations,

        [EnumValueData(Name = "Finalise Purchase Order", KeyValue = "FinalisePurchaseOrder")]
        FinalisePurchaseOrder,

        [EnumValueData(Name = "Purchase Requisitions", KeyValue = "PurchaseRequisitions")]
        PurchaseRequisitions,

        [EnumValueData(Name = "List View", KeyValue = "ListView")]
        ListView,

        [EnumValueData(Name = "Confirmed", KeyValue = "Confirmed")]
        Confirmed,

        /// <summary>
        /// REQUISITION, NONE, QUOTE, ORDER and NEW are separate members from Requisition, None,
        /// Quote, Order and New. Their names and keys differ only in letter case, and of these ten
        /// members only Requisition carries PurchaseStatus.
        /// </summary>
        [EnumValueData(Name = "REQUISITION", KeyValue = "REQUISITION")]
        REQUISITION,

        [EnumValueData(Name = "NONE", KeyValue = "NONE")]
        NONE,

        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Fully Received", KeyValue = "FullyReceived")]
        FullyReceived,

        [EnumValueData(Name = "Partially Received", KeyValue = "PartiallyReceived")]
        PartiallyReceived,

        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,

        [EnumValueData(Name = "Quote", KeyValue = "Quote")]
        Quote,

        /// <summary>
        /// In_Progress (71) has the same Name, In Progress, as InProgress (7), but its key is
        /// In_Progress. The Name alone therefore does not identify a single member.
        /// </summary>
        [EnumValueData(Name = "In Progress", KeyValue = "In_Progress")]
        In_Progress,

        [EnumValueData(Name = "Order Quotation", KeyValue = "OrderQuotation")]
        OrderQuotation,

        [EnumValueData(Name = "QUOTE", KeyValue = "QUOTE")]
        QUOTE,

        [EnumValueData(Name = "ORDER", KeyValue = "ORDER")]
        ORDER,

        [EnumValueData(Name = "NEW", KeyValue = "NEW")]
        NEW,

        [EnumValueData(Name = "Procurement Delivery", KeyValue = "ProcurementDelivery")]
        ProcurementDelivery,

        [EnumValueData(Name = "Pricing", KeyValue = "Pricing")]
        Pricing,

        [EnumValueData(Name = "Price Negotiation", KeyValue = "PriceNegotiation")]
        PriceNegotiation,

        [EnumValueData(Name = "Prepare Order", KeyValue = "PrepareOrder")]
        PrepareOrder,

        [EnumValueData(Name = "Authorised Purchase", KeyValue = "AuthorisedPurchase")]
        AuthorisedPurchase,

        [EnumValueData(Name = "PO RFQ", KeyValue = "PO_RFQ")]
        PO_RFQ,

        [EnumValueData(Name = "Received Temp", KeyValue = "ReceivedTemp")]
        ReceivedTemp,

        /// <summary>
        /// Several stage members share names with PurchaseOrderStatus members at different numbers.
        /// For example, Received is 83 here and 42 there, so an integer cast between the two enums
        /// does not keep the member.
        /// </summary>
        [EnumValueData(Name = "Received", KeyValue = "Received")]
        Received
    }
}
