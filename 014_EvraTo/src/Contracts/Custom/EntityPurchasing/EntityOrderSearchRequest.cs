/*
 * Carries order search filters for one CoyId, including account code, stage and status, with
 * FromOrderDate and ToOrderDate nullable so either bound can be null.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityOrderSearchRequest
    {
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierId { get; set; }
        public string AccountCode { get; set; }
        public string OrderTitle { get; set; }
        public string StageId { get; set; }
        public string StatusId { get; set; }
        public string TypeId { get; set; }
        public DateTime? FromOrderDate { get; set; }
        public DateTime? ToOrderDate { get; set; }
    }
}
