/*
 * Links several defect work-order ids to one PosId of one vessel.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class DefectActivityLinkRequest
    {
        public string VesId { get; set; }

        public List<string> DefectWorkOrderIds { get; set; }

        public string PosId { get; set; }
    }
}
