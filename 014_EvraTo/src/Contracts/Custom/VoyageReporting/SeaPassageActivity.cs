/*
 * Groups the report rows of one sea passage with its distance, consumption, speed and fuel totals
 * and its start and end ports.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The sea passage activity returned by GetSeaPassageReports.
    /// </summary>
    public class SeaPassageActivity
    {
        /// <summary>
        /// ActivityDetails stays null until assigned.
        /// </summary>
        public List<SeaPassageReportDetails> ActivityDetails { get; set; }
        public float? TotalDistance { get; set; }
        public float? TotalOtherConsumption { get; set; }
        public float? AverageSpeed { get; set; }
        public float? TotalFo { get; set; }
        public float? TotalGo { get; set; }
        /// <summary>
        /// TotalTime is a string while the totals beside it are float?.
        /// </summary>
        public string TotalTime { get; set; }
        public string StartPortName { get; set; }
        public string StartPortCountryCode { get; set; }
        public string EndPortName { get; set; }
        public string EndPortCountryCode { get; set; }
    }
}
