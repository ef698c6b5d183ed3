/*
 * One memo on an order, covering sender and sender role, recipient, title, message, category and
 * reply state, plus the order number, CoyId and CompanyId it belongs to.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class OrderMemoDetail
    {
        public string MorId { get; set; }
        /// <summary>
        /// Id of the memo this one replies to; IsReplied is a separate nullable flag and is not
        /// derived from it.
        /// </summary>
        public string RepliedToMemoId { get; set; }
        public DateTime? MemoDate { get; set; }
        public string Title { get; set; }
        public OrderMemoType? Category { get; set; }
        public string From { get; set; }
        public string SenderRole { get; set; }        
        public string To { get; set; }
        public bool? IsReplied { get; set; }
        public string Message { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Nullable RecipientType enum, held apart from the free-text To and ReceiverName fields.
        /// </summary>
        public RecipientType? Recipient { get; set; }
        public string MemoToUserId { get; set; }
        public string CompanyId { get; set; }
        public string ReceiverName { get; set; }
    }
}
