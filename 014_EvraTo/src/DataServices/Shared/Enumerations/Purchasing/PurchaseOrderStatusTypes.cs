/*
 * Lists purchase order statuses, each tagged through EnumValueData with a display name and a
 * space-free key string, such as "In Buyer Desk" and "InBuyerDesk".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Purchase Order Status Types.
    /// </summary>
    public enum PurchaseOrderStatusTypes
    {
        /// <summary>
        /// No values are written, so numbers follow declaration order from 0: All is 0, Open is 4
        /// and AwaitingConfirmationOfExchangeRate is 9. Inserting or reordering a member shifts
        /// every later number.
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "In Buyer Desk", KeyValue = "InBuyerDesk")]
        InBuyerDesk,

        [EnumValueData(Name = "Outstanding", KeyValue = "Outstanding")]
        Outstanding,

        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        [EnumValueData(Name = "Requisition", KeyValue = "Requisition")]
        Requisition,

        [EnumValueData(Name = "External In Progress", KeyValue = "ExternalInProgress")]
        ExternalInProgress,

        [EnumValueData(Name = "Order Posted", KeyValue = "OrderPosted")]
        OrderPosted,

        [EnumValueData(Name = "All Active", KeyValue = "AllActive")]
        AllActive,

        [EnumValueData(Name = "Awaiting Confirmation Of Exchange Rate", KeyValue = "AwaitingConfirmationOfExchangeRate")]
        AwaitingConfirmationOfExchangeRate
    }
}
