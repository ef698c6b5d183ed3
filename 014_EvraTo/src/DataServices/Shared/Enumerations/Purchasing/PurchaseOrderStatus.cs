/*
 * Purchase order statuses, each tagged through EnumValueData with a display Name and a KeyValue.
 * Every member has an explicit number, running 0 to 270 in declaration order, so reordering the
 * source lines leaves the values unchanged. Members 0 to 25 use one- or two-letter codes as keys,
 * 26 uses the text NULL, and from 27 on each key is spelled as the member name. PurchaseOrderStage
 * lists some of these members under its stages through PurchaseStatus. Every member from 0 to 25
 * except OrderCancelled appears in those lists, and so does Cancelled at 78.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Purchase Order Status.
    /// </summary>
    public enum PurchaseOrderStatus
    {
        /// <summary>
        /// DeliveryToAgent is 0, so default(PurchaseOrderStatus) gives this member and not Default.
        /// Under the key DA, it is listed by both the PurchaseOrder and Processing stages, as are
        /// DeliveryToVessel and DeliveryToWarehouse.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "DA", Name = "Delivery to Agent")]
        DeliveryToAgent = 0,

        [EnumValueDataAttribute(KeyValue = "DV", Name = "Delivery to Vessel")]
        DeliveryToVessel = 1,

        [EnumValueDataAttribute(KeyValue = "DW", Name = "Delivery to Warehouse")]
        DeliveryToWarehouse = 2,

        /// <summary>
        /// EnquiryOutstanding (EO) and EnquiryInProgress (EP) are two of the six statuses listed by
        /// the Enquiry stage.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "EO", Name = "Enquiry Outstanding")]
        EnquiryOutstanding = 3,

        [EnumValueDataAttribute(KeyValue = "EP", Name = "Enquiry in progress")]
        EnquiryInProgress = 4,

        /// <summary>
        /// FreightOrder, key FO, is the only status listed by the FreightOrder and FrieghtOrder
        /// stages.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "FO", Name = "Freight Order")]
        FreightOrder = 5,

        [EnumValueDataAttribute(KeyValue = "NR", Name = "Not Received")]
        NotReceived = 6,

        /// <summary>
        /// OrderIssued is the one member among 0 to 25 whose key is a single letter, O.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "O", Name = "Order Issued")]
        OrderIssued = 7,

        [EnumValueDataAttribute(KeyValue = "OH", Name = "On Hold")]
        OnHold = 8,

        [EnumValueDataAttribute(KeyValue = "OX", Name = "Order Ready Ex-Works")]
        OrderReadyEx_Works = 9,

        [EnumValueDataAttribute(KeyValue = "PD", Name = "Part Order Received by Vessel")]
        PartOrderReceivedByVessel = 10,

        [EnumValueDataAttribute(KeyValue = "PF", Name = "Pro-Forma Invoice Received")]
        ProFormaInvoiceReceived = 11,

        /// <summary>
        /// DraftOfRequisition has the key PL rather than letters from its own name. Together with
        /// Requisition (RE) and Rejected (RJ), it makes up the Requisition stage's list.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "PL", Name = "Draft of Requisition")]
        DraftOfRequisition = 12,

        [EnumValueDataAttribute(KeyValue = "RA", Name = "Received by Agent")]
        ReceivedByAgent = 13,

        [EnumValueDataAttribute(KeyValue = "RE", Name = "Requisition")]
        Requisition = 14,

        [EnumValueDataAttribute(KeyValue = "RJ", Name = "Rejected")]
        Rejected = 15,

        [EnumValueDataAttribute(KeyValue = "RT", Name = "Received in Transit")]
        ReceivedInTransit = 16,

        /// <summary>
        /// ReceivedByVessel (RV) is listed by the PurchaseOrder stage but not by Processing. It is
        /// the one difference between the two lists.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "RV", Name = "Received by Vessel")]
        ReceivedByVessel = 17,

        /// <summary>
        /// The key SW is also the key of the member SW at 253, so a lookup by key alone cannot tell
        /// the two apart.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "SW", Name = "Stored at Warehouse")]
        StoredAtWarehouse = 18,

        /// <summary>
        /// TenderAwaitingAuthorisation (TA) and TenderReadyForOrder (TR) are both listed by the
        /// AuthorisedEnquiry and AuthorisedOrder stages.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "TA", Name = "Tender Awaiting Authorisation")]
        TenderAwaitingAuthorisation = 19,

        [EnumValueDataAttribute(KeyValue = "TH", Name = "Tender Awaiting Technical Information")]
        TenderAwaitingTechnicalInformation = 20,

        [EnumValueDataAttribute(KeyValue = "TI", Name = "Tender Issued")]
        TenderIssued = 21,

        [EnumValueDataAttribute(KeyValue = "TR", Name = "Tender Ready for Order")]
        TenderReadyForOrder = 22,

        /// <summary>
        /// The member name, the Name Tender Declined and the key TX share no words. Code that
        /// starts from the text must use TX or Tender Declined, not UnableToQuote.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "TX", Name = "Tender Declined")]
        UnableToQuote = 23,

        /// <summary>
        /// OrderCancelled, key ZZ, is the only member from 0 to 25 that no PurchaseOrderStage
        /// member lists. The stages use Cancelled (78) for cancellation instead.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "ZZ", Name = "Order Cancelled")]
        OrderCancelled = 24,

        /// <summary>
        /// TenderAwaitingReview is numbered 25, after OrderCancelled, although its key TQ groups it
        /// with the tender codes. It is listed by the Enquiry stage.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "TQ", Name = "Tender Awaiting Review")]
        TenderAwaitingReview = 25,

        /// <summary>
        /// The KeyValue is the four-letter text NULL, not a null reference. Despite its name, this
        /// member is 26, and default(PurchaseOrderStatus) is DeliveryToAgent at 0.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "NULL", Name = "NULL")]
        Default = 26,

        /// <summary>
        /// From here on, each key is spelled as the member name. Authorized (27) is a separate
        /// member from Authorised (238).
        /// </summary>
        [EnumValueData(Name = "Authorized", KeyValue = "Authorized")]
        Authorized = 27,

        [EnumValueData(Name = "Color Quote", KeyValue = "ColorQuote")]
        ColorQuote = 28,

        [EnumValueData(Name = "Goods Services Invoiced", KeyValue = "GoodsServicesInvoiced")]
        GoodsServicesInvoiced = 29,

        [EnumValueData(Name = "Gearing Handling Confirmed", KeyValue = "GearingHandlingConfirmed")]
        GearingHandlingConfirmed = 30,

        [EnumValueData(Name = "Waiting For Approval", KeyValue = "WaitingForApproval")]
        WaitingForApproval = 31,

        [EnumValueData(Name = "Awaiting Agent Expected Delivered", KeyValue = "AwaitingAgentExpectedDelivered")]
        AwaitingAgentExpectedDelivered = 32,

        /// <summary>
        /// ORDERED (33) and Ordered (85) differ only in letter case, in both name and key.
        /// </summary>
        [EnumValueData(Name = "ORDERED", KeyValue = "ORDERED")]
        ORDERED = 33,

        [EnumValueData(Name = "SENT", KeyValue = "SENT")]
        SENT = 34,

        [EnumValueData(Name = "Invoiced", KeyValue = "Invoiced")]
        Invoiced = 35,

        [EnumValueData(Name = "Analyst Invoice Check", KeyValue = "AnalystInvoiceCheck")]
        AnalystInvoiceCheck = 36,

        [EnumValueData(Name = "Awaiting Export Approval", KeyValue = "AwaitingExportApproval")]
        AwaitingExportApproval = 37,

        [EnumValueData(Name = "Awaiting Import Approval", KeyValue = "AwaitingImportApproval")]
        AwaitingImportApproval = 38,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved = 39,

        [EnumValueData(Name = "Awaiting Payment", KeyValue = "AwaitingPayment")]
        AwaitingPayment = 40,

        [EnumValueData(Name = "Paid", KeyValue = "Paid")]
        Paid = 41,

        [EnumValueData(Name = "Received", KeyValue = "Received")]
        Received = 42,

        [EnumValueData(Name = "Raised", KeyValue = "Raised")]
        Raised = 43,

        [EnumValueData(Name = "Expected Delivered", KeyValue = "ExpectedDelivered")]
        ExpectedDelivered = 44,

        /// <summary>
        /// SUBMITTED (45), Submitted (60), SubmittedForApproval (100) and Submitted_for_Approval
        /// (127) are four distinct members. The last two have Names that differ only in the case of
        /// For.
        /// </summary>
        [EnumValueData(Name = "SUBMITTED", KeyValue = "SUBMITTED")]
        SUBMITTED = 45,

        [EnumValueData(Name = "Split Requisition", KeyValue = "SplitRequisition")]
        SplitRequisition = 46,

        [EnumValueData(Name = "Receiving Revoked", KeyValue = "ReceivingRevoked")]
        ReceivingRevoked = 47,

        [EnumValueData(Name = "Receiving Quotations", KeyValue = "ReceivingQuotations")]
        ReceivingQuotations = 48,

        [EnumValueData(Name = "Raise Purchase Order", KeyValue = "RaisePurchaseOrder")]
        RaisePurchaseOrder = 49,

        [EnumValueData(Name = "Order Confirmed", KeyValue = "OrderConfirmed")]
        OrderConfirmed = 50,

        [EnumValueData(Name = "Enquired", KeyValue = "Enquired")]
        Enquired = 51,

        [EnumValueData(Name = "Leave Note", KeyValue = "LeaveNote")]
        LeaveNote = 52,

        [EnumValueData(Name = "Quoted", KeyValue = "Quoted")]
        Quoted = 53,

        [EnumValueData(Name = "Awaiting Technical Details", KeyValue = "AwaitingTechnicalDetails")]
        AwaitingTechnicalDetails = 54,

        [EnumValueData(Name = "Preferred Supplier", KeyValue = "PreferredSupplier")]
        PreferredSupplier = 55,

        [EnumValueData(Name = "Un Transmitted", KeyValue = "UnTransmitted")]
        UnTransmitted = 56,

        [EnumValueData(Name = "Not Taken", KeyValue = "NotTaken")]
        NotTaken = 57,

        [EnumValueData(Name = "Technical Queries", KeyValue = "TechnicalQueries")]
        TechnicalQueries = 58,

        [EnumValueData(Name = "SMP Pending", KeyValue = "SMPPending")]
        SMPPending = 59,

        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted = 60,

        [EnumValueData(Name = "Order Registered Inshore", KeyValue = "OrderRegisteredInshore")]
        OrderRegisteredInshore = 61,

        [EnumValueData(Name = "Order Submitted To Suppler", KeyValue = "OrderSubmittedToSuppler")]
        OrderSubmittedToSuppler = 62,

        [EnumValueData(Name = "New", KeyValue = "New")]
        New = 63,

        /// <summary>
        /// InProgress (64) and In_Progress (125) share the Name In Progress, but their keys differ,
        /// so only the key or the member picks one out.
        /// </summary>
        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress = 64,

        [EnumValueData(Name = "Under Review By Principal", KeyValue = "UnderReviewByPrincipal")]
        UnderReviewByPrincipal = 65,

        [EnumValueData(Name = "Provisional Approved", KeyValue = "ProvisionalApproved")]
        ProvisionalApproved = 66,

        [EnumValueData(Name = "Regrading In Progress", KeyValue = "RegradingInProgress")]
        RegradingInProgress = 67,

        [EnumValueData(Name = "Spare Quote Requested", KeyValue = "SpareQuoteRequested")]
        SpareQuoteRequested = 68,

        [EnumValueData(Name = "PR Order Regraded", KeyValue = "PROrderRegraded")]
        PROrderRegraded = 69,

        [EnumValueData(Name = "Additional Spare Details Shared", KeyValue = "AdditionalSpareDetailsShared")]
        AdditionalSpareDetailsShared = 70,

        [EnumValueData(Name = "PR Order Received", KeyValue = "PROrderReceived")]
        PROrderReceived = 71,

        [EnumValueData(Name = "PR Order Rejected", KeyValue = "PROrderRejected")]
        PROrderRejected = 72,

        [EnumValueData(Name = "Final Approved", KeyValue = "FinalApproved")]
        FinalApproved = 73,

        [EnumValueData(Name = "PA Rejected", KeyValue = "PARejected")]
        PARejected = 74,

        [EnumValueData(Name = "Amended", KeyValue = "Amended")]
        Amended = 75,

        [EnumValueData(Name = "Spare Parts Not Ordered", KeyValue = "SparePartsNotOrdered")]
        SparePartsNotOrdered = 76,

        [EnumValueData(Name = "Partially Received", KeyValue = "PartiallyReceived")]
        PartiallyReceived = 77,

        /// <summary>
        /// Cancelled is the cancellation status that the PurchaseOrder and Processing stages list.
        /// OrderCancelled (24), Cancel (122), CancelledPO (128), CancelOrder (141), Canceled (142)
        /// and CANCELED (213) are separate members that no stage lists.
        /// </summary>
        [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
        Cancelled = 78,

        [EnumValueData(Name = "Pending Approval", KeyValue = "PendingApproval")]
        PendingApproval = 79,

        [EnumValueData(Name = "Pending Ministration", KeyValue = "PendingMinistration")]
        PendingMinistration = 80,

        [EnumValueData(Name = "Processed", KeyValue = "Processed")]
        Processed = 81,

        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active = 82,

        [EnumValueData(Name = "In Process", KeyValue = "InProcess")]
        InProcess = 83,

        [EnumValueData(Name = "Part Delivered", KeyValue = "PartDelivered")]
        PartDelivered = 84,

        [EnumValueData(Name = "Ordered", KeyValue = "Ordered")]
        Ordered = 85,

        [EnumValueData(Name = "Pending Delivery", KeyValue = "PendingDelivery")]
        PendingDelivery = 86,

        [EnumValueData(Name = "Pending Invoice", KeyValue = "PendingInvoice")]
        PendingInvoice = 87,

        [EnumValueData(Name = "Pending Vessel Delivery", KeyValue = "PendingVesselDelivery")]
        PendingVesselDelivery = 88,

        [EnumValueData(Name = "Pending Vessel Delivery Ack", KeyValue = "PendingVesselDeliveryAck")]
        PendingVesselDeliveryAck = 89,

        [EnumValueData(Name = "Pending Supplier Acceptance", KeyValue = "PendingSupplierAcceptance")]
        PendingSupplierAcceptance = 90,

        [EnumValueData(Name = "Supplier Acceptance", KeyValue = "SupplierAcceptance")]
        SupplierAcceptance = 91,

        [EnumValueData(Name = "Pending Special", KeyValue = "PendingSpecial")]
        PendingSpecial = 92,

        [EnumValueData(Name = "Service Hiring", KeyValue = "ServiceHiring")]
        ServiceHiring = 93,

        [EnumValueData(Name = "Documents Required", KeyValue = "DocumentsRequired")]
        DocumentsRequired = 94,

        [EnumValueData(Name = "Documents Check", KeyValue = "DocumentsCheck")]
        DocumentsCheck = 95,

        [EnumValueData(Name = "Deleted", KeyValue = "Deleted")]
        Deleted = 96,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending = 97,

        [EnumValueData(Name = "Issued", KeyValue = "Issued")]
        Issued = 98,

        /// <summary>
        /// Draft (99) and DRAFT (109) differ only in letter case.
        /// </summary>
        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft = 99,

        [EnumValueData(Name = "Submitted For Approval", KeyValue = "SubmittedForApproval")]
        SubmittedForApproval = 100,

        [EnumValueData(Name = "Denied", KeyValue = "Denied")]
        Denied = 101,

        [EnumValueData(Name = "Not Approved", KeyValue = "NotApproved")]
        NotApproved = 102,

        [EnumValueData(Name = "Pending Supplier Approval", KeyValue = "PendingSupplierApproval")]
        PendingSupplierApproval = 103,

        [EnumValueData(Name = "On Order", KeyValue = "OnOrder")]
        OnOrder = 104,

        [EnumValueData(Name = "Dissaprovedwithreason", KeyValue = "Dissaprovedwithreason")]
        Dissaprovedwithreason = 105,

        [EnumValueData(Name = "Submitedtoaccounts", KeyValue = "Submitedtoaccounts")]
        Submitedtoaccounts = 106,

        [EnumValueData(Name = "Floated", KeyValue = "Floated")]
        Floated = 107,

        [EnumValueData(Name = "Submitedtooffice", KeyValue = "Submitedtooffice")]
        Submitedtooffice = 108,

        [EnumValueData(Name = "DRAFT", KeyValue = "DRAFT")]
        DRAFT = 109,

        [EnumValueData(Name = "All", KeyValue = "All")]
        All = 110,

        [EnumValueData(Name = "RFQ", KeyValue = "RFQ")]
        RFQ = 111,

        [EnumValueData(Name = "Resolved", KeyValue = "Resolved")]
        Resolved = 112,

        [EnumValueData(Name = "Selected Supplier", KeyValue = "SelectedSupplier")]
        SelectedSupplier = 113,

        [EnumValueData(Name = "Authorised By ME", KeyValue = "AuthorisedByME")]
        AuthorisedByME = 114,

        [EnumValueData(Name = "Supp Quote Approval Pending", KeyValue = "SuppQuoteApprovalPending")]
        SuppQuoteApprovalPending = 115,

        [EnumValueData(Name = "Quote Approved", KeyValue = "QuoteApproved")]
        QuoteApproved = 116,

        [EnumValueData(Name = "Quote Expired", KeyValue = "QuoteExpired")]
        QuoteExpired = 117,

        [EnumValueData(Name = "Quote Rejected", KeyValue = "QuoteRejected")]
        QuoteRejected = 118,

        [EnumValueData(Name = "Supplier Stand By", KeyValue = "SupplierStandBy")]
        SupplierStandBy = 119,

        [EnumValueData(Name = "All Quotes Rejected", KeyValue = "AllQuotesRejected")]
        AllQuotesRejected = 120,

        [EnumValueData(Name = "Shipped", KeyValue = "Shipped")]
        Shipped = 121,

        [EnumValueData(Name = "Cancel", KeyValue = "Cancel")]
        Cancel = 122,

        [EnumValueData(Name = "Enquiry Sent", KeyValue = "EnquirySent")]
        EnquirySent = 123,

        [EnumValueData(Name = "TQ Attached", KeyValue = "TQAttached")]
        TQAttached = 124,

        [EnumValueData(Name = "In Progress", KeyValue = "In_Progress")]
        In_Progress = 125,

        [EnumValueData(Name = "Attached Supplier", KeyValue = "AttachedSupplier")]
        AttachedSupplier = 126,

        [EnumValueData(Name = "Submitted for Approval", KeyValue = "Submitted_for_Approval")]
        Submitted_for_Approval = 127,

        [EnumValueData(Name = "Cancelled PO", KeyValue = "CancelledPO")]
        CancelledPO = 128,

        [EnumValueData(Name = "Ats Pending Auth", KeyValue = "AtsPendingAuth")]
        AtsPendingAuth = 129,

        [EnumValueData(Name = "Ats Authorised", KeyValue = "AtsAuthorised")]
        AtsAuthorised = 130,

        [EnumValueData(Name = "In Transmit", KeyValue = "InTransmit")]
        InTransmit = 131,

        [EnumValueData(Name = "Transmitted", KeyValue = "Transmitted")]
        Transmitted = 132,

        [EnumValueData(Name = "Confirmed", KeyValue = "Confirmed")]
        Confirmed = 133,

        [EnumValueData(Name = "Dispatched", KeyValue = "Dispatched")]
        Dispatched = 134,

        [EnumValueData(Name = "Delay", KeyValue = "Delay")]
        Delay = 135,

        [EnumValueData(Name = "Back Ordered", KeyValue = "BackOrdered")]
        BackOrdered = 136,

        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed = 137,

        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed = 138,

        [EnumValueData(Name = "Void", KeyValue = "Void")]
        Void = 139,

        [EnumValueData(Name = "Delivered", KeyValue = "Delivered")]
        Delivered = 140,

        [EnumValueData(Name = "Cancel Order", KeyValue = "CancelOrder")]
        CancelOrder = 141,

        [EnumValueData(Name = "Canceled", KeyValue = "Canceled")]
        Canceled = 142,

        [EnumValueData(Name = "In Progress Partially", KeyValue = "InProgressPartially")]
        InProgressPartially = 143,

        [EnumValueData(Name = "Quote Notification", KeyValue = "QuoteNotification")]
        QuoteNotification = 144,

        [EnumValueData(Name = "Awaiting Quote", KeyValue = "AwaitingQuote")]
        AwaitingQuote = 145,

        [EnumValueData(Name = "Traded With Us", KeyValue = "TradedWithUs")]
        TradedWithUs = 146,

        [EnumValueData(Name = "Request Quote", KeyValue = "RequestQuote")]
        RequestQuote = 147,

        [EnumValueData(Name = "Requested", KeyValue = "Requested")]
        Requested = 148,

        [EnumValueData(Name = "No Content", KeyValue = "NoContent")]
        NoContent = 149,

        [EnumValueData(Name = "Invoice Arrived Cargo Still On Board", KeyValue = "InvoiceArrivedCargoStillOnBoard")]
        InvoiceArrivedCargoStillOnBoard = 150,

        [EnumValueData(Name = "Part Invoiced", KeyValue = "PartInvoiced")]
        PartInvoiced = 151,

        [EnumValueData(Name = "Awaiting Order Quote Comments", KeyValue = "AwaitingOrderQuoteComments")]
        AwaitingOrderQuoteComments = 152,

        [EnumValueData(Name = "Received Quotation", KeyValue = "ReceivedQuotation")]
        ReceivedQuotation = 153,

        [EnumValueData(Name = "FO Approved", KeyValue = "FOApproved")]
        FOApproved = 154,

        [EnumValueData(Name = "Enquiries Sent", KeyValue = "EnquiriesSent")]
        EnquiriesSent = 155,

        [EnumValueData(Name = "Warehousing Issued", KeyValue = "WarehousingIssued")]
        WarehousingIssued = 156,

        [EnumValueData(Name = "Part Rcvd", KeyValue = "PartRcvd")]
        PartRcvd = 157,

        [EnumValueData(Name = "Part Issd", KeyValue = "PartIssd")]
        PartIssd = 158,

        [EnumValueData(Name = "Issd", KeyValue = "Issd")]
        Issd = 159,

        /// <summary>
        /// Quote (160) is distinct from Quoted (53), Quotation (252) and the several Quote-prefixed
        /// statuses, and each has its own key.
        /// </summary>
        [EnumValueData(Name = "Quote", KeyValue = "Quote")]
        Quote = 160,

        [EnumValueData(Name = "Appr", KeyValue = "Appr")]
        Appr = 161,

        [EnumValueData(Name = "Requisition In Progress", KeyValue = "RequisitionInProgress")]
        RequisitionInProgress = 162,

        [EnumValueData(Name = "Order Ready", KeyValue = "OrderReady")]
        OrderReady = 163,

        [EnumValueData(Name = "Other Terms", KeyValue = "OtherTerms")]
        OtherTerms = 164,

        [EnumValueData(Name = "Goods Received On Site", KeyValue = "GoodsReceivedOnSite")]
        GoodsReceivedOnSite = 165,

        [EnumValueData(Name = "Goods Received By Agent", KeyValue = "GoodsReceivedByAgent")]
        GoodsReceivedByAgent = 166,

        [EnumValueData(Name = "Readyto Ship", KeyValue = "ReadytoShip")]
        ReadytoShip = 167,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open = 168,

        [EnumValueData(Name = "App2", KeyValue = "App2")]
        App2 = 169,

        /// <summary>
        /// GoodsReceiptCompleted (170) and GoodReceiptCompleted (175) differ by one letter and are
        /// separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "Goods Receipt Completed", KeyValue = "GoodsReceiptCompleted")]
        GoodsReceiptCompleted = 170,

        [EnumValueData(Name = "Goods Receipt Rejected", KeyValue = "GoodsReceiptRejected")]
        GoodsReceiptRejected = 171,

        [EnumValueData(Name = "Goods Receipt Processing", KeyValue = "GoodsReceiptProcessing")]
        GoodsReceiptProcessing = 172,

        [EnumValueData(Name = "Quantity Discrepancy", KeyValue = "QuantityDiscrepancy")]
        QuantityDiscrepancy = 173,

        [EnumValueData(Name = "Received Partially", KeyValue = "ReceivedPartially")]
        ReceivedPartially = 174,

        [EnumValueData(Name = "Good Receipt Completed", KeyValue = "GoodReceiptCompleted")]
        GoodReceiptCompleted = 175,

        /// <summary>
        /// PartialyDelivered (176), PartialDelivered (188) and PartDelivered (84) are three
        /// distinct members with distinct keys.
        /// </summary>
        [EnumValueData(Name = "Partialy Delivered", KeyValue = "PartialyDelivered")]
        PartialyDelivered = 176,

        /// <summary>
        /// The Name differs from the key only by the space before Rejection.
        /// </summary>
        [EnumValueData(Name = "Closedwithremarkadditionalcommentsarerequiredfor Rejection", KeyValue = "ClosedwithremarkadditionalcommentsarerequiredforRejection")]
        ClosedwithremarkadditionalcommentsarerequiredforRejection = 177,

        [EnumValueData(Name = "Closed Successful", KeyValue = "ClosedSuccessful")]
        ClosedSuccessful = 178,

        [EnumValueData(Name = "Outof Stock", KeyValue = "OutofStock")]
        OutofStock = 179,

        [EnumValueData(Name = "Pending Authorisation Enquiry", KeyValue = "PendingAuthorisationEnquiry")]
        PendingAuthorisationEnquiry = 180,

        [EnumValueData(Name = "Proposed", KeyValue = "Proposed")]
        Proposed = 181,

        [EnumValueData(Name = "Yet To Be Split", KeyValue = "YetToBeSplit")]
        YetToBeSplit = 182,

        [EnumValueData(Name = "Held", KeyValue = "Held")]
        Held = 183,

        [EnumValueData(Name = "Validated Good", KeyValue = "ValidatedGood")]
        ValidatedGood = 184,

        [EnumValueData(Name = "Client Authorized Good", KeyValue = "ClientAuthorizedGood")]
        ClientAuthorizedGood = 185,

        [EnumValueData(Name = "Order Raised Good", KeyValue = "OrderRaisedGood")]
        OrderRaisedGood = 186,

        [EnumValueData(Name = "Client Authorized Amended", KeyValue = "ClientAuthorizedAmended")]
        ClientAuthorizedAmended = 187,

        [EnumValueData(Name = "Partial Delivered", KeyValue = "PartialDelivered")]
        PartialDelivered = 188,

        [EnumValueData(Name = "Enquiry", KeyValue = "Enquiry")]
        Enquiry = 189,

        [EnumValueData(Name = "Order Raised", KeyValue = "OrderRaised")]
        OrderRaised = 190,

        [EnumValueData(Name = "Delete Requisition", KeyValue = "DeleteRequisition")]
        DeleteRequisition = 191,

        [EnumValueData(Name = "Retrospective Requisition", KeyValue = "RetrospectiveRequisition")]
        RetrospectiveRequisition = 192,

        [EnumValueData(Name = "All Sending", KeyValue = "AllSending")]
        AllSending = 193,

        [EnumValueData(Name = "All Processing", KeyValue = "AllProcessing")]
        AllProcessing = 194,

        [EnumValueData(Name = "Partial Processing", KeyValue = "PartialProcessing")]
        PartialProcessing = 195,

        [EnumValueData(Name = "All Error", KeyValue = "AllError")]
        AllError = 196,

        [EnumValueData(Name = "Partial Error", KeyValue = "PartialError")]
        PartialError = 197,

        [EnumValueData(Name = "All Delivered", KeyValue = "AllDelivered")]
        AllDelivered = 198,

        [EnumValueData(Name = "Warehouse Discharged", KeyValue = "WarehouseDischarged")]
        WarehouseDischarged = 199,

        [EnumValueData(Name = "Validated Export", KeyValue = "ValidatedExport")]
        ValidatedExport = 200,

        [EnumValueData(Name = "Forwarded", KeyValue = "Forwarded")]
        Forwarded = 201,

        [EnumValueData(Name = "Client Rejected", KeyValue = "ClientRejected")]
        ClientRejected = 202,

        [EnumValueData(Name = "Supplier Auto Rejected", KeyValue = "SupplierAutoRejected")]
        SupplierAutoRejected = 203,

        [EnumValueData(Name = "Auto Emailed Supplier", KeyValue = "AutoEmailedSupplier")]
        AutoEmailedSupplier = 204,

        [EnumValueData(Name = "Auto Sent Interface", KeyValue = "AutoSentInterface")]
        AutoSentInterface = 205,

        [EnumValueData(Name = "Order Authorised", KeyValue = "OrderAuthorised")]
        OrderAuthorised = 206,

        [EnumValueData(Name = "Resubmitted", KeyValue = "Resubmitted")]
        Resubmitted = 207,

        /// <summary>
        /// PartReceived (208), PartRcvd (157), PartiallyReceived (77) and ReceivedPartially (174)
        /// are all separate members with their own keys.
        /// </summary>
        [EnumValueData(Name = "Part Received", KeyValue = "PartReceived")]
        PartReceived = 208,

        [EnumValueData(Name = "Private Dealer Created", KeyValue = "PrivateDealerCreated")]
        PrivateDealerCreated = 209,

        [EnumValueData(Name = "Confirming", KeyValue = "Confirming")]
        Confirming = 210,

        [EnumValueData(Name = "Ready At Ex Works", KeyValue = "ReadyAtExWorks")]
        ReadyAtExWorks = 211,

        [EnumValueData(Name = "Created", KeyValue = "Created")]
        Created = 212,

        [EnumValueData(Name = "CANCELED", KeyValue = "CANCELED")]
        CANCELED = 213,

        [EnumValueData(Name = "Aw Pur Status", KeyValue = "AwPurStatus")]
        AwPurStatus = 214,

        [EnumValueData(Name = "Provisional Pot", KeyValue = "ProvisionalPot")]
        ProvisionalPot = 215,

        [EnumValueData(Name = "Enquiry Purchase Accepted", KeyValue = "EnquiryPurchaseAccepted")]
        EnquiryPurchaseAccepted = 216,

        [EnumValueData(Name = "Requisitions Purcahes Accepted", KeyValue = "RequisitionsPurcahesAccepted")]
        RequisitionsPurcahesAccepted = 217,

        [EnumValueData(Name = "Tender Awarded", KeyValue = "TenderAwarded")]
        TenderAwarded = 218,

        [EnumValueData(Name = "Not Quoted", KeyValue = "NotQuoted")]
        NotQuoted = 219,

        [EnumValueData(Name = "Tender Authorized", KeyValue = "TenderAuthorized")]
        TenderAuthorized = 220,

        [EnumValueData(Name = "Tender Awarded Colon3rd Party Validation", KeyValue = "TenderAwardedColon3rdPartyValidation")]
        TenderAwardedColon3rdPartyValidation = 221,

        [EnumValueData(Name = "Pending Review", KeyValue = "PendingReview")]
        PendingReview = 222,

        [EnumValueData(Name = "Free Of Charge", KeyValue = "FreeOfCharge")]
        FreeOfCharge = 223,

        /// <summary>
        /// None is 224. It is unrelated to Default (26) and to the zero value, DeliveryToAgent.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None = 224,

        [EnumValueData(Name = "Incomplete", KeyValue = "Incomplete")]
        Incomplete = 225,

        [EnumValueData(Name = "Query Closed", KeyValue = "QueryClosed")]
        QueryClosed = 226,

        [EnumValueData(Name = "Query Completed", KeyValue = "QueryCompleted")]
        QueryCompleted = 227,

        [EnumValueData(Name = "Waitingfor Quote", KeyValue = "WaitingforQuote")]
        WaitingforQuote = 228,

        [EnumValueData(Name = "Goods Received Expected Delivery", KeyValue = "GoodsReceivedExpectedDelivery")]
        GoodsReceivedExpectedDelivery = 229,

        [EnumValueData(Name = "Goods Received Partial Outstanding", KeyValue = "GoodsReceivedPartialOutstanding")]
        GoodsReceivedPartialOutstanding = 230,

        [EnumValueData(Name = "Ammend Required", KeyValue = "AmmendRequired")]
        AmmendRequired = 231,

        [EnumValueData(Name = "Partially Approved", KeyValue = "PartiallyApproved")]
        PartiallyApproved = 232,

        [EnumValueData(Name = "Served", KeyValue = "Served")]
        Served = 233,

        [EnumValueData(Name = "Saved", KeyValue = "Saved")]
        Saved = 234,

        [EnumValueData(Name = "Ammend Approved", KeyValue = "AmmendApproved")]
        AmmendApproved = 235,

        [EnumValueData(Name = "Create Memo", KeyValue = "CreateMemo")]
        CreateMemo = 236,

        [EnumValueData(Name = "Awaiting Approval", KeyValue = "AwaitingApproval")]
        AwaitingApproval = 237,

        /// <summary>
        /// Authorised (238) is separate from Authorized (27) and AuthorisedByME (114).
        /// </summary>
        [EnumValueData(Name = "Authorised", KeyValue = "Authorised")]
        Authorised = 238,

        [EnumValueData(Name = "Accepted By Supplier", KeyValue = "AcceptedBySupplier")]
        AcceptedBySupplier = 239,

        [EnumValueData(Name = "Rejected By Vessel", KeyValue = "RejectedByVessel")]
        RejectedByVessel = 240,

        [EnumValueData(Name = "Rejected Quotation", KeyValue = "RejectedQuotation")]
        RejectedQuotation = 241,

        [EnumValueData(Name = "Quote Awaiting Approval", KeyValue = "QuoteAwaitingApproval")]
        QuoteAwaitingApproval = 242,

        [EnumValueData(Name = "Enquiry Reopened", KeyValue = "EnquiryReopened")]
        EnquiryReopened = 243,

        [EnumValueData(Name = "Awaiting Amendments", KeyValue = "AwaitingAmendments")]
        AwaitingAmendments = 244,

        [EnumValueData(Name = "Preferred", KeyValue = "Preferred")]
        Preferred = 245,

        [EnumValueData(Name = "Pending Authorisation", KeyValue = "PendingAuthorisation")]
        PendingAuthorisation = 246,

        [EnumValueData(Name = "Technical Awaiting", KeyValue = "TechnicalAwaiting")]
        TechnicalAwaiting = 247,

        [EnumValueData(Name = "Declined", KeyValue = "Declined")]
        Declined = 248,

        [EnumValueData(Name = "In Transit", KeyValue = "InTransit")]
        InTransit = 249,

        [EnumValueData(Name = "Shipped By Hand", KeyValue = "ShippedByHand")]
        ShippedByHand = 250,

        [EnumValueData(Name = "Requisition Sent", KeyValue = "RequisitionSent")]
        RequisitionSent = 251,

        [EnumValueData(Name = "Quotation", KeyValue = "Quotation")]
        Quotation = 252,

        /// <summary>
        /// Both the Name and the KeyValue are SW, the same key that StoredAtWarehouse (18) uses.
        /// </summary>
        [EnumValueData(Name = "SW", KeyValue = "SW")]
        SW = 253,

        [EnumValueData(Name = "Pending Certificate", KeyValue = "PendingCertificate")]
        PendingCertificate = 254,

        [EnumValueData(Name = "Draft To Vessel", KeyValue = "DraftToVessel")]
        DraftToVessel = 255,

        [EnumValueData(Name = "Sent To Vessel", KeyValue = "SentToVessel")]
        SentToVessel = 256,

        [EnumValueData(Name = "Sent To Warehouse", KeyValue = "SentToWarehouse")]
        SentToWarehouse = 257,

        [EnumValueData(Name = "Doc Outstanding Budget", KeyValue = "DocOutstandingBudget")]
        DocOutstandingBudget = 258,

        [EnumValueData(Name = "Approved Direct Del Material Duty Paid", KeyValue = "ApprovedDirectDelMaterialDutyPaid")]
        ApprovedDirectDelMaterialDutyPaid = 259,

        [EnumValueData(Name = "Warehouse Transfer", KeyValue = "WarehouseTransfer")]
        WarehouseTransfer = 260,

        [EnumValueData(Name = "Delivery", KeyValue = "Delivery")]
        Delivery = 261,

        [EnumValueData(Name = "Approved For Closure", KeyValue = "ApprovedForClosure")]
        ApprovedForClosure = 262,

        [EnumValueData(Name = "Closed Forfeit", KeyValue = "ClosedForfeit")]
        ClosedForfeit = 263,

        [EnumValueData(Name = "Fully Closed", KeyValue = "FullyClosed")]
        FullyClosed = 264,

        [EnumValueData(Name = "Fully Invoiced", KeyValue = "FullyInvoiced")]
        FullyInvoiced = 265,

        [EnumValueData(Name = "Goods Received Partial", KeyValue = "GoodsReceivedPartial")]
        GoodsReceivedPartial = 266,

        [EnumValueData(Name = "Goods Received Complete", KeyValue = "GoodsReceivedComplete")]
        GoodsReceivedComplete = 267,

        [EnumValueData(Name = "Invoiced Partial", KeyValue = "InvoicedPartial")]
        InvoicedPartial = 268,

        [EnumValueData(Name = "Invoiced Complete", KeyValue = "InvoicedComplete")]
        InvoicedComplete = 269,

        /// <summary>
        /// This is the highest value, 270. A new member needs its own explicit number, because C#
        /// accepts two members with the same value without error.
        /// </summary>
        [EnumValueData(Name = "Payment Or Partial Payment Allocation", KeyValue = "PaymentOrPartialPaymentAllocation")]
        PaymentOrPartialPaymentAllocation = 270
    }
}
