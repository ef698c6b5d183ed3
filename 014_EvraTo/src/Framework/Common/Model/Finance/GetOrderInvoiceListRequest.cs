/*
 * Request payload keyed by AccountingCompanyId and OrderNumber. The AccrualDate is nullable, so
 * the caller may leave it unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetOrderInvoiceListRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public DateTime? AccrualDate { get; set; }
    }
}
