/*
 * List of order IDs and a DwoId for requisitions to map.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetRequisitionToMapRequest
    {
        public List<string> OrderIds { get; set; }

        public string DwoId { get; set; }
    }
}
