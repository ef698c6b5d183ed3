/*
 * Lists thirty-eight stages of a purchase order, each annotated with EnumValueData whose KeyValue
 * equals the identifier. Values follow declaration order, Requisition = 0 through Requested = 37,
 * so Requisition is the default. Many of these names also appear in EntityPurchaseOrderStatus with
 * other numbers: Requisition is 0 here but 88 there, and Open is 31 here but 0 there. Casting a
 * number from one enum to the other therefore lands on a different member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Entity Purchase Order Stage.
    /// </summary>
    public enum EntityPurchaseOrderStage
    {
        [EnumValueData(Name = "Requisition", KeyValue = "Requisition")]
        Requisition,

        [EnumValueData(Name = "Order Requisition", KeyValue = "OrderRequisition")]
        OrderRequisition,

        [EnumValueData(Name = "Enquiry", KeyValue = "Enquiry")]
        Enquiry,

        [EnumValueData(Name = "Request For Quotation", KeyValue = "RequestForQuotation")]
        RequestForQuotation,

        [EnumValueData(Name = "Order Placed", KeyValue = "OrderPlaced")]
        OrderPlaced,

        [EnumValueData(Name = "Purchase", KeyValue = "Purchase")]
        Purchase,

        [EnumValueData(Name = "Close Entity Order", KeyValue = "CloseEntityOrder")]
        CloseEntityOrder,

        [EnumValueData(Name = "PO Delivery", KeyValue = "PODelivery")]
        PODelivery,

        [EnumValueData(Name = "PO Approved", KeyValue = "POApproved")]
        POApproved,

        [EnumValueData(Name = "PO Saved", KeyValue = "POSaved")]
        POSaved,

        [EnumValueData(Name = "PO Awaiting Approval", KeyValue = "POAwaitingApproval")]
        POAwaitingApproval,

        [EnumValueData(Name = "Ordering", KeyValue = "Ordering")]
        Ordering,

        [EnumValueData(Name = "Approval", KeyValue = "Approval")]
        Approval,

        [EnumValueData(Name = "Add Info", KeyValue = "AddInfo")]
        AddInfo,

        /// <summary>
        /// Value 14. It is an ordinary member in the middle of the list, not a union of the other
        /// stages, since the enum has no [Flags] and its values are consecutive.
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Sent", KeyValue = "Sent")]
        Sent,

        /// <summary>
        /// Value 16; Purchase (5), Purchasing (24) and Order (23) are separate members with their
        /// own keys.
        /// </summary>
        [EnumValueData(Name = "Purchase Order", KeyValue = "PurchaseOrder")]
        PurchaseOrder,

        [EnumValueData(Name = "Goods Receipt", KeyValue = "GoodsReceipt")]
        GoodsReceipt,

        /// <summary>
        /// Value 18; Quotation (22) is a separate member with its own key.
        /// </summary>
        [EnumValueData(Name = "Quote", KeyValue = "Quote")]
        Quote,

        [EnumValueData(Name = "Pending Delivery", KeyValue = "PendingDelivery")]
        PendingDelivery,

        [EnumValueData(Name = "Approved Orders", KeyValue = "ApprovedOrders")]
        ApprovedOrders,

        [EnumValueData(Name = "Invoice", KeyValue = "Invoice")]
        Invoice,

        [EnumValueData(Name = "Quotation", KeyValue = "Quotation")]
        Quotation,

        [EnumValueData(Name = "Order", KeyValue = "Order")]
        Order,

        [EnumValueData(Name = "Purchasing", KeyValue = "Purchasing")]
        Purchasing,

        [EnumValueData(Name = "Raising", KeyValue = "Raising")]
        Raising,

        [EnumValueData(Name = "Received", KeyValue = "Received")]
        Received,

        [EnumValueData(Name = "Estimated", KeyValue = "Estimated")]
        Estimated,

        [EnumValueData(Name = "Delivered", KeyValue = "Delivered")]
        Delivered,

        /// <summary>
        /// Value 29; CloseEntityOrder (6) is a separate member with a different key.
        /// </summary>
        [EnumValueData(Name = "Close", KeyValue = "Close")]
        Close,

        [EnumValueData(Name = "Placed", KeyValue = "Placed")]
        Placed,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        [EnumValueData(Name = "Sub Amend", KeyValue = "SubAmend")]
        SubAmend,

        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Registered", KeyValue = "Registered")]
        Registered,

        [EnumValueData(Name = "Approved Requisition", KeyValue = "ApprovedRequisition")]
        ApprovedRequisition,

        [EnumValueData(Name = "Tender", KeyValue = "Tender")]
        Tender,

        /// <summary>
        /// Last member, value 37; appending new stages after it keeps stored numbers stable.
        /// </summary>
        [EnumValueData(Name = "Requested", KeyValue = "Requested")]
        Requested
    }
}
