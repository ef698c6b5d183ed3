/*
 * Carries header data for one port call: EOSP and Faop dates, the latest and next noon report
 * dates, a validation date, editability flags and the berth, with no logic.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The port call header detail returned by GetPortCallHeaderDetail.
    /// </summary>
    public class PortCallHeaderDetail
    {
        public DateTime? EOSP { get; set; }
        public DateTime? FaopDate { get; set; }
        /// <summary>
        /// Both flags are non-nullable and read false until set.
        /// </summary>
        public bool IsNoonReportMandatory { get; set; }
        public DateTime? LastUpdatedDate { get; set; }
        public DateTime? LatestNoonReportDate { get; set; }
        public string LatestNoonReportId { get; set; }
        public DateTime? NextNoonReportDate { get; set; }
        public DateTime? EventDateForValidation { get; set; }
        public bool MakeNoonDateEditable { get; set; }
        public DateTime? LatestRobEventDate { get; set; }
        public string Berth { get; set; }
    }
}
