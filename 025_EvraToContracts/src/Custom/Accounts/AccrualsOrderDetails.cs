/*
 * Identifies one purchase order for accrual lookup by company id, order number and order id.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AccrualsOrderDetails
    {
        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string OrderNo { get; set; }

        [DataMember]
        public string OrderId { get; set; }
    }
}
