/*
 * Saves fleet details from a FleetDetail plus a list of vessel management ids, the same shape as
 * the other fleet saves.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Security;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class SaveFleetDetailsRequest
    {
        public FleetDetail FleetDetail { get; set; }
        public List<string> VesselManagementIds { get; set; }
    }
}
