/*
 * Saves a batch of order lines as the OrderLineDetails list for one order. The order is named by
 * accounting company and order number, and a RefetchAfterSave flag is included.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveOrderLinesRequest
    {
        public List<OrderLineDetails> OrderLineDetails { get; set; } 
        public string AccountingCompanyId { get; set; } 
        public string OrderNumber { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
