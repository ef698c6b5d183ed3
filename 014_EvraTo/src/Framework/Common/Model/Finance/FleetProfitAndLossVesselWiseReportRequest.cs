/*
 * Requests a vessel-wise profit and loss report for a fleet, RdhId and company up to an optional
 * date. It carries nullable display options, a nullable rounding value, and Excel and
 * separate-report switches.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FleetProfitAndLossVesselWiseReportRequest
    {
        public string FleetId { get; set; }
        public string RdhId { get; set; }
        public string COY_ID { get; set; }
        public DateTime? ToDate { get; set; }
        public bool? IsShowAccountCode { get; set; }
        public bool? IsShowLogo { get; set; }
        public bool? IsPublishReport { get; set; }
        public string VesselReportName { get; set; }
        public int? RoundOffTo { get; set; }
        public bool IsExcel { get; set; }   
        public bool IsSeparateReport { get; set; }

    }
}
