/*
 * Maps the listed ModuleIds to the one report named by ReportId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class MapModuleToReportRequest
    {
        public string ReportId { get; set; }
        public List<string> ModuleIds { get; set; }
    }
}
