/*
 * Pairs a list of vessel ids with the single ParentHrpId they share.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class OverlapHobReportVesselDetailsResponse
    {
        public List<string> VesselIds { get; set; }

        public string ParentHrpId { get; set; }
        
    }
}
