/*
 * Input for confirming a payment run: the company, reference, payment date, pay run, bank account,
 * payee and currency, and whether a remittance advice email goes out to the CcEmail list.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConfirmPaymentNSRequest
    {        
        public string ParentAccCompanyId { get; set; }
        public string PaymentReferenceNumber { get; set; }
        public bool IsRemittanceAdviceEmailRequested { get; set; }
        public DateTime PaymentDate { get; set; }
        public string ReportIdentifier { get; set; }
        public List<string> CcEmail { get; set; }
        /// <summary>
        /// Here the payment type is a plain string, unlike the enum used by the fetch requests.
        /// </summary>
        public string PaymentType { get; set; }
        public string PayRunNumber { get; set; }
        public string BankAccountNo { get; set; }
        public string PayeeId { get; set; }
        public string InvoiceCurrency { get; set; }
        /// <summary>
        /// Nullable, unlike PaymentDate, which is a non-nullable DateTime and reads as
        /// DateTime.MinValue when not set.
        /// </summary>
        public DateTime? DateStateChange { get; set; }
        public int InvoiceCount { get; set; }
    }
}
