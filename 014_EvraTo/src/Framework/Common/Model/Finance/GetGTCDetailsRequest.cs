/*
 * Requests GTC details for an optional date range and for companies, CMPs and payment runs.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetGTCDetailsRequest
    {
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Each of these is one string despite its plural name; this class defines no separator.
        /// </summary>
        public string CoyIds { get; set; }
        public string CmpIds { get; set; }
        public string PayRunNos { get; set; }
    }
}
