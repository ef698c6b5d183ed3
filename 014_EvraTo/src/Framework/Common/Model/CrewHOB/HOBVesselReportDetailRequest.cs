/*
 * Paged request adding CmpCellId and ReportStatusIds. The status ids are passed as one string, not
 * a list.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HOBVesselReportDetailRequest : BasePagedRequest
    {
        public string CmpCellId { get; set; }

        public string ReportStatusIds { get; set; }
    }
}
