/*
 * Vessel ID and a list of location IDs to delete; an unset list is null.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class DeleteLocationsRequest
    {
        public string VesselId { get; set; }
        public List<string> LocationIds { get; set; }
    }
}
