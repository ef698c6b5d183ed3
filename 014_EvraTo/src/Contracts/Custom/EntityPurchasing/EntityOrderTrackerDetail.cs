/*
 * Holds the dates of an order's steps, from creation through request, authorisation, order and due
 * delivery to receipt, each nullable.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityOrderTrackerDetail
    {
        public DateTime? CreatedDate { get; set; }
        public DateTime? RequestedDate { get; set; }
        public DateTime? AuthoriseDate { get; set; }
        public DateTime? OrderDate { get; set; }
        public DateTime? DueForDeliveryDate { get; set; }
        public DateTime? ReceivedDate { get; set; }
    }
}
