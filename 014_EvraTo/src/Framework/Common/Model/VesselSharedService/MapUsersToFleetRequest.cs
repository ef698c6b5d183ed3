/*
 * Maps a list of user ids onto the fleet given by FleetId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class MapUsersToFleetRequest
    {
        public string FleetId { get; set; }
        public List<string> UserIds { get; set; }
    }
}
