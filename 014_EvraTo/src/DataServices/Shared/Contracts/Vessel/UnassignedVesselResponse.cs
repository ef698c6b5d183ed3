/*
 * Describes a vessel with its auxiliary code, management start date, office type and management
 * detail id; the start date may be null.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class UnassignedVesselResponse
    {
        public string VesselName { get; set; }
        public string AuxiliaryCode { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public string OfficeTypeId { get; set; }
        public string OfficeTypeDescription { get; set; }
        public string VesselManagementDetailId { get; set; }
    }
}
