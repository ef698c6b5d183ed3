/*
 * Wraps a FinaliseInvoiceRequest with a string-keyed map of amounts received.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselARFinaliseInvoiceRequest
    {
        public FinaliseInvoiceRequest FinaliseDetail { get; set; }

        /// <summary>
        /// The dictionary values are nullable, so a key can map to null.
        /// </summary>
        public Dictionary<string, decimal?> SaleVoucherAmountReceived { get; set; }
    }
}
