/*
 * Saves an accounts fleet from a FleetDetail plus the list of vessel management ids that go with
 * it.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Security;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class SaveAccountsFleetRequest
    {
        public FleetDetail FleetDetail { get; set; }
        public List<string> VesselManagementIds { get; set; }
    }
}
