/*
 * Returns one order row from an entity order search, with ids and descriptions for its stage,
 * status, type and account code, plus CoyId, CoyName and a separate CompanyId and CompanyName.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityOrderSearchResponse
    {
        public string OrderId { get; set; }
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string AccountCode { get; set; }
        public string OrderNumber { get; set; }
        public string OrderName { get; set; }
        public string StageId { get; set; }
        public string StageDescription { get; set; }
        public string StatusId { get; set; }
        public string StatusDescription { get; set; }
        public string TypeId { get; set; }
        public string TypeDescription { get; set; }
        public string OrderPriorityId { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }

        /// <summary>
        /// Both dates are nullable; an order without a requisition or order date carries null here.
        /// </summary>
        public DateTime? OrderDate { get; set; }
        public DateTime? RequisitionDate { get; set; }

        public string AccountCodeDescription { get; set; }
    }
}
