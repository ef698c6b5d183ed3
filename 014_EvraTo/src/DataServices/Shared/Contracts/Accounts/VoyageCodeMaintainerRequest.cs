/*
 * Carries a company id, an optional date range and a voyage code as request values.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class VoyageCodeMaintainerRequest
    {
        public string CoyId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string VoyCode { get; set; }
    }
}
