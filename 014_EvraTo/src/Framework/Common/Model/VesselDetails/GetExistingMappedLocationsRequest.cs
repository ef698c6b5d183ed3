/*
 * Vessel ID and a list of location group IDs whose mapped locations are fetched.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetExistingMappedLocationsRequest
    {
        public string VesselId { get; set; }
        public List<string> LocationGroupId { get; set; }
    }
}
