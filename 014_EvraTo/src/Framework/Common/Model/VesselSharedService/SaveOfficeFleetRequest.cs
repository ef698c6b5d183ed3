/*
 * Saves an office fleet; the FleetDetail travels as FleetRequest, with vessel management ids
 * alongside it.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Security;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class SaveOfficeFleetRequest
    {
        public FleetDetail FleetRequest { get; set; }
        public List<string> VesselManagementIds { get; set; }
    }
}
