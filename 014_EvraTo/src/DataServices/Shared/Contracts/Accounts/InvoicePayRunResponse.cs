/*
 * Returns a pay run number with its nullable paid date.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class InvoicePayRunResponse
    {
        public string PayRunNo { get; set; }
        public DateTime? PaidDate { get; set; }
    }
}
