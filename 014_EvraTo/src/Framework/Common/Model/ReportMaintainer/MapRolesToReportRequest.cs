/*
 * Maps the listed RoleIds to the one report named by ReportId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class MapRolesToReportRequest
    {
        public string ReportId { get; set; }
        public List<string> RoleIds { get; set; }
    }
}
