/*
 * One payment against a sales invoice: the paid date, payrun number, currency id and a double
 * amount.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesInvoicePaymentDetailResponse
    {
        public DateTime paidDate { get; set; }
        public string payrunNo { get; set; }
        public string currencyId { get; set; }
        public double paidAmount { get; set; }
    }
}
