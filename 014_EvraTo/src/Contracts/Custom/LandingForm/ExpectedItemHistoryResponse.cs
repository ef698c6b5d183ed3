/*
 * One history row; nullable LandedOrReceivedDate and Quantity let a row lack a value rather than
 * show zero.
 */
using System;

namespace EvraTo.Contracts.Custom.LandingForm
{
    public class ExpectedItemHistoryResponse
    {
        public string Type { get; set; }

        public string PortName { get; set; }

        public string CountryName { get; set; }

        public DateTime? LandedOrReceivedDate { get; set; }

        public int? Quantity { get; set; }
    }
}
