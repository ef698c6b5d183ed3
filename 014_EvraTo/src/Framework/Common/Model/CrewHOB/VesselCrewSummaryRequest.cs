/*
 * Summary request keyed by HrpId, CplId and vessel, with optional report dates and the same reset
 * and refresh flags as SaveHobReportCrewDetailsRequest.
 */
using System;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class VesselCrewSummaryRequest
    {
        public string HrpId { get; set; }

        public string CplId { get; set; }

        public string VesselId { get; set; }

        public DateTime? HobReportStartDate { get; set; }

        public DateTime? HobReportEndDate { get; set; }

        public bool ResetCrewDetailsForHobReport { get; set; }

        public bool RefreshUnconfirmedCrew { get; set; }
    }
}
