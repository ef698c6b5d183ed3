/*
 * Row record for a report, carrying dates, status and type (each as an id plus a description),
 * vessel identity, office and fleet. All members are auto-properties, so setting them raises no
 * change notification despite the BaseViewModel base.
 */
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    public class HazOccReportTechManager : BaseViewModel
    {
        public string Classification { get; set; }

        /// <summary>
        /// Only CloseDate may be null. IncidentDate and ReportDate are value types and read
        /// DateTime.MinValue when never set.
        /// </summary>
        public DateTime? CloseDate { get; set; }

        public string ImrId { get; set; }

        public DateTime IncidentDate { get; set; }

        public DateTime ReportDate { get; set; }

        public string ReportStatusDesc { get; set; }

        public string ReportStatusId { get; set; }

        public string ReportTypeDesc { get; set; }

        public string ReportTypeId { get; set; }

        public string ShipRefNo { get; set; }

        public string VesId { get; set; }

        public string VesselName { get; set; }

        public string Office { get; set; }

        public string Fleet { get; set; }
    }
}
