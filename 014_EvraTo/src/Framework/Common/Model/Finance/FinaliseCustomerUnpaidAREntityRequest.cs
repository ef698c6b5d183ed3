/*
 * Wraps a FinaliseInvoiceRequest with a dictionary from sale voucher key to a nullable received
 * amount.
 */
using EvraTo.Contracts.Custom.Accounts;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FinaliseCustomerUnpaidAREntityRequest
    {
        public FinaliseInvoiceRequest Detail { get; set; }
        public Dictionary<string, decimal?> SaleVoucherAmountReceived { get; set; }
    }
}
