/*
 * One customer's summary row: RNR and HOB line counts, customer ids, name and type, error text,
 * schedule and HOB cut-off dates, and a default-customer flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RNRAndHOBSummaryResponse
    {
        public int? RnrlineCount { get; set; }
        public int? HoblineCount { get; set; }
        /// <summary>
        /// String properties start empty, while counts, dates and the flag are nullable and start
        /// null.
        /// </summary>
        public string CustomerCompanyId { get; set; } = string.Empty;
        public string CustomerCmpName { get; set; } = string.Empty;
        public string Errors { get; set; } = string.Empty;
        public DateTime? ScheduleDate { get; set; }
        public string CustomerType { get; set; } = string.Empty;
        public DateTime? HOBCutOffDate { get; set; }
        public string CustomerCoyId { get; set; } = string.Empty;
        public string HbsId { get; set; } = string.Empty;
        public bool? IsDefaultCustomer { get; set; }
    }
}
