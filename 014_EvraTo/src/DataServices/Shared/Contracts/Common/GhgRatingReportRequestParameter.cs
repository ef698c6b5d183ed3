/*
 * Parameters for a GHG rating report: an optional month and the customer, fleet, key account and
 * office it covers, each given as an id paired with a display name.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class GhgRatingReportRequestParameter
    {
        public DateTime? MonthDate { get; set; }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string FleetId { get; set; }
        public string FleetName { get; set; }
        public string KeyAccountId { get; set; }
        public string KeyAccountName { get; set; }
        public string OfficeId { get; set; }
        public string OfficeName { get; set; }
    }
}
