/*
 * Paged filter over group reports. Status ids and group ids each arrive as a single string,
 * alongside one report id and a flag for inactive reports.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HobGroupReportsDetailsRequest : BasePagedRequest
    {
        public string ReportStatusIds { get; set; }

        public string HobReportId { get; set; }

        /// <summary>
        /// Non-nullable, so it is false when not supplied.
        /// </summary>
        public bool IncludeInactiveReport { get; set; }

        public string HobGroupIds { get; set; }
    }
}
