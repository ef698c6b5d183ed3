/*
 * Filter values for querying drill campaign history: list filters, two optional flags, a vessel id
 * and an optional date range.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.DrillCampaign
{
    public class DrillCampaignHistoryRequest
    {
        public List<string>? GroupList { get; set; }
        /// <summary>
        /// IsCritical and IsRescheduled are nullable, so null stays distinct from false.
        /// </summary>
        public bool? IsCritical { get; set; }
        public List<string>? TypeList { get; set; }
        public List<string>? ResponsibilityList { get; set; }
        public bool? IsRescheduled { get; set; }
        public string VesId { get; set; }
        public string? VdcId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
