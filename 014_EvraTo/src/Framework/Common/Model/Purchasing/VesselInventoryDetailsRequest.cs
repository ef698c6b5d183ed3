/*
 * Requests inventory details for a list of VIV_IDs; the list is null until set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesselInventoryDetailsRequest
    {
        public List<string> VIV_IDs { get; set; }
    }
}
