/*
 * Lists fifteen email source values, each annotated with EnumValueData whose KeyValue repeats the
 * identifier. Values are implicit, ReIssueOrder = 0 through Delivery = 14, so ReIssueOrder is also
 * what an unassigned field of this type holds.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Communication Email Source.
    /// </summary>
    public enum CommunicationEmailSource
    {
        [EnumValueData(Name = "Re Issue Order", KeyValue = "ReIssueOrder")]
        ReIssueOrder,

        /// <summary>
        /// Value 1; OrderChangeStatus (10) uses the same words in another order and is a separate
        /// member with its own key.
        /// </summary>
        [EnumValueData(Name = "Change Order Status", KeyValue = "ChangeOrderStatus")]
        ChangeOrderStatus,

        /// <summary>
        /// Value 2; OrderIssue (11) likewise stays distinct from it in number and key.
        /// </summary>
        [EnumValueData(Name = "Issue Order", KeyValue = "IssueOrder")]
        IssueOrder,

        [EnumValueData(Name = "Entity Order", KeyValue = "EntityOrder")]
        EntityOrder,

        [EnumValueData(Name = "Entity Extra", KeyValue = "EntityExtra")]
        EntityExtra,

        [EnumValueData(Name = "Rectification", KeyValue = "Rectification")]
        Rectification,

        [EnumValueData(Name = "Email", KeyValue = "Email")]
        Email,

        [EnumValueData(Name = "Order Status Update", KeyValue = "OrderStatusUpdate")]
        OrderStatusUpdate,

        [EnumValueData(Name = "Dispatch Direct Message", KeyValue = "DispatchDirectMessage")]
        DispatchDirectMessage,

        [EnumValueData(Name = "Manual", KeyValue = "Manual")]
        Manual,

        [EnumValueData(Name = "Order Change Status", KeyValue = "OrderChangeStatus")]
        OrderChangeStatus,

        [EnumValueData(Name = "Order Issue", KeyValue = "OrderIssue")]
        OrderIssue,

        [EnumValueData(Name = "Purchase Order", KeyValue = "PurchaseOrder")]
        PurchaseOrder,

        [EnumValueData(Name = "Purchase Order Detail", KeyValue = "PurchaseOrderDetail")]
        PurchaseOrderDetail,

        [EnumValueData(Name = "Delivery", KeyValue = "Delivery")]
        Delivery
    }
}
