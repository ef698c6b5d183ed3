/*
 * Vessel balance report request for a fleet, with a cut-off date, a rounding setting, a company
 * id, display switches and flags for Excel output and separate reports.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselBalanceFleetVesselWiseReportRequest
    {
        public string FleetId { get; set; }
        public string RdhId { get; set; }
        public bool? IsShowAccountCode { get; set; }
        /// <summary>
        /// Not nullable, so it is zero unless set.
        /// </summary>
        public int RoundOffTo { get; set; }
        public DateTime? ToDate { get; set; }
        public string COY_Id { get; set; }
        public bool? IsShowLogo { get; set; }
        public string VesselReportName { get; set; }
        public bool? IsPublishReport { get; set; }
        public bool IsExcel { get; set; }
        public bool IsSeparateReport { get; set; }
    }
}
