/*
 * Pairs a payment type id with its description.
 */
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class PaymentTypeDetail
    {
        public string IptId { get; set; } = default!;
        public string IptDesc { get; set; } = default!;
    }
}
