/*
 * Preview figures for a sea passage: steaming time as text, distance, average speed, total
 * distance and distance to go as optional floats, and the activity name and date.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class SeaPassageReportPreview
    {
        #region Public Properties

        public string SteamingTime { get; set; }

        public float? Distance { get; set; }

        public float? AverageSpeed { get; set; }

        public float? TotalDistance { get; set; }

        public float? DistanceToGo { get; set; }

        public string ActivityName { get; set; }

        public DateTime? ActivityDate { get; set; }

        #endregion
    }
}
