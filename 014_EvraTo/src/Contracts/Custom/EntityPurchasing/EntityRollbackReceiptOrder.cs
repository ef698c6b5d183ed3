/*
 * Requests rollback of receipts for chosen lines of one order, given by CoyId, OrderNo,
 * OrderLineIds and an RgrniVoucherNumber.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityRollbackReceiptOrder
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public List<string> OrderLineIds { get; set; }
        public string RgrniVoucherNumber { get; set; }
    }
}
