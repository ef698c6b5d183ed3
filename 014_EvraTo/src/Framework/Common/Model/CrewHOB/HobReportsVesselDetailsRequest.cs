/*
 * Paged request narrowing by report status ids, vessel, group, report and HvsId. ReportStatusIds
 * is one string rather than a list.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HobReportsVesselDetailsRequest : BasePagedRequest
    {
        public string ReportStatusIds { get; set; }

        public string VesselId { get; set; }

        public string HobGroupId { get; set; }

        public string HobReportId { get; set; }

        public string HvsId { get; set; }
    }
}
