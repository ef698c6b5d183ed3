/*
 * Pairs a fleet report search with paging. FleetReportSearchRequest narrows the results by RdhId,
 * ChhId and RepType, all plain strings.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FleetReportRequest
    {
        public FleetReportSearchRequest fleetReportSearchRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }

    public class FleetReportSearchRequest
    {
        public string  RdhId { get; set; }
        public string ChhId { get; set; }
        public string RepType { get; set;}
    }
}
