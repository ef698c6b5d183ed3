using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Request for an activity report on one vessel over a date range; the dates are not nullable,
    /// so unset ones serialize as DateTime.MinValue.
    /// </summary>
    public class VoyageActivityReportRequest
    {
        /// <summary>
        /// Property identifying the UserMenuItem
        /// </summary>
        public UserMenuItem Item { get; set; }

        /// <summary>
        /// Property identifying the VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Property identifying the DateFrom
        /// </summary>
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// Property identifying the DateTo
        /// </summary>
        public DateTime DateTo { get; set; }
    }
}
