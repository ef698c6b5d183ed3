/*
 * Error search filter: a nullable date range plus voucher and account strings.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class TravelInterfaceErrorRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Voucher { get; set; }
        public string Account { get; set; }

    }
}
