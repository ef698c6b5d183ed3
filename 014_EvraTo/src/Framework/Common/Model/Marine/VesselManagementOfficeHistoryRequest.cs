/*
 * History query keyed by VesselId, WelnerenId and VlkIdServiceType, with EventTypeIdsToExclude as
 * a list that is null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine
{
    public class VesselManagementOfficeHistoryRequest
    {
        public string VesselId { get; set; }
        public string WelnerenId { get; set; }
        public string VlkIdServiceType { get; set; }
        public List<string> EventTypeIdsToExclude { get; set; }
    }
}
