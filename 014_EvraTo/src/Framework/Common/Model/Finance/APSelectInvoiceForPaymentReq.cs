/*
 * Request body for selecting invoices to pay: an accounting company, a string list of invoices, a
 * payment account, a bank and an InvoicePaymentTypeEnum.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class APSelectInvoiceForPaymentReq
    {
        public string AccountingCompanyId { get; set; }
        public List<string> InvoiceListForPayment { get; set; }
        public string paymentAccountId { get; set; }
        public string bankId { get; set; }
        /// <summary>
        /// An unset paymentType holds the enum's zero value.
        /// </summary>
        public InvoicePaymentTypeEnum paymentType { get; set; } 
    }
}
