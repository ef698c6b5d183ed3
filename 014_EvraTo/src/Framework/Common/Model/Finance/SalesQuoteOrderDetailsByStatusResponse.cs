/*
 * One dashboard sales quote or order row: company, order number, quotation and customer names,
 * currency, total, project and two dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesQuoteOrderDetailsByStatusResponse
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string QuotationName { get; set; }
        public string CustName { get; set; }
        public string Cur { get; set; }
        public decimal TotalAmount { get; set; }
        public string ProjectCode { get; set; }
        public string ProjectDesc { get; set; }
        /// <summary>
        /// Both dates are non-nullable and default to DateTime.MinValue when absent.
        /// </summary>
        public DateTime OrderDate { get; set; }
        public DateTime ExpectedDate { get; set; }
    }
}
