/*
 * Groups an order number, a company id and free-text closing notes as three string properties, any
 * of which may be null.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CloseOrderDetail
    {
        [DataMember]
        public string OrderNo { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string CloseOrderNotes { get; set; }

    }
}
