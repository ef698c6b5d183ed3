/*
 * Request naming a lineup, lists of on-signer and off-signer crew ids, and one more string,
 * LineupItravelApiDetailsInXMd, whose format this class does not define.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class DownloadLineupReportRequest
    {
        public string LineupId { get; set; }

        public List<string> OnSignerCrewIds { get; set; }

        public List<string> OffSignerCrewIds { get; set; }

        public string LineupItravelApiDetailsInXMd { get; set; }
    }
}
