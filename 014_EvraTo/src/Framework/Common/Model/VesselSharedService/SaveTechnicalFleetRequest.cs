/*
 * Saves a technical fleet from a FleetDetail plus the vessel management ids that go with it.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Security;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class SaveTechnicalFleetRequest
    {
        public FleetDetail FleetDetail { get; set; }
        public List<string> VesselManagementIds { get; set; }
    }
}
