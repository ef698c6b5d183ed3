/*
 * Batches ElectronicPaymentRequest items for XML generation, with one IsDiscountInvoice flag that
 * applies to the whole batch.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GeneratePaymentXMLRequest
    {
        public List<ElectronicPaymentRequest> ElectronicPaymentRequests { get; set; }
        public bool IsDiscountInvoice { get; set; }
    }
}
