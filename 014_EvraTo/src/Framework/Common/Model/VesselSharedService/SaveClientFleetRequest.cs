/*
 * Saves a client fleet from a Fleet DTO rather than a FleetDetail, together with vessel management
 * ids.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class SaveClientFleetRequest
    {
        public Fleet FleetRequest { get; set; }
        public List<string> VesselManagementIds { get; set; }
    }
}
