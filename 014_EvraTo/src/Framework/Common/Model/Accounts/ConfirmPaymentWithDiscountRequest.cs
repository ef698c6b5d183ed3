/*
 * Wraps a list of ConfirmPaymentRequest items as one request body.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{

    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Accounts;

    public class ConfirmPaymentWithDiscountRequest
    {
        public List<ConfirmPaymentRequest> ConfirmPayment { get; set; } 
    }
}
