/*
 * Carries what is needed to authorise a quote for an entity order: order, supplier order and
 * account identifiers, an accruals amount, auxiliary detail, an order name and the order lines.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class AuthoriseEntityQuoteRequest
    {
        public string OrderId { get; set; }
        public string SupplierOrderId { get; set; }
        public string AccountId { get; set; }
        public decimal Accruals { get; set; }
        public AuxiliaryDetail AuxiliaryDetail { get; set; }
        public string OrderName { get; set; }
        public List<AddEntityOrderLineDetail> OrderLines { get; set; }
    }
}
