/*
 * Bundles a vessel id and a management id with the office services, responsibility services and
 * mapped fleets being transferred.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class TransferManagementOfficeServiceRequest
    {
        public string VesselId { get; set; }

        public string VesselManagementId { get; set; }

        /// <summary>
        /// Each of these lists starts null when not supplied.
        /// </summary>
        public List<VesselManagementOfficeService> OfficeServices { get; set; }


        public List<VesselManagementResponsibilityService> ResponsibilityServices { get; set; }

        public List<VesselManageFleetDetail> MappedFleets { get; set; }
    }
}
