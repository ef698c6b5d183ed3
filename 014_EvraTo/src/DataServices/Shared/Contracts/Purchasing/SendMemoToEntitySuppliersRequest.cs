/*
 * Carries a memo title and message, the supplier order IDs to send it to, a notes flag and a
 * category ID.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class SendMemoToEntitySuppliersRequest
    {
        public string Title { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Despite the singular name this holds a list of IDs, and it stays null until assigned.
        /// </summary>
        public List<string> SupplierOrderId { get; set; }

        public bool IncludeOrderNotes { get; set; }

        public string CategoryId { get; set; }
    }
}
