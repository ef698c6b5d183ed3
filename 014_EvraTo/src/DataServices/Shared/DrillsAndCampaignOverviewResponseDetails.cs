/*
 * Carries one row of a drills and campaign overview: group totals by state, and a single item's
 * vessel, reference, category, due date, interval and status text.
 */
using System;

namespace EvraTo.DataServices.Shared
{
    public class DrillsAndCampaignOverviewResponseDetails
    {
        public string GroupName { get; set; }
        /// <summary>
        /// The four counts are nullable, so null means not counted while 0 means none.
        /// </summary>
        public int? TotalIsNotPlanned { get; set; }
        public int? TotalIsDue { get; set; }
        public int? TotalIsOverdue { get; set; }
        public int? TotalIsReschedule { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public string RefNoDisplay { get; set; }
        public string GroupDescription { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public string Title { get; set; }
        public DateTime? DueDate { get; set; }
        public string IntervalDisplay { get; set; }
        public string RnkDescription { get; set; }
        public string StatusDisplay { get; set; }
    }
}
