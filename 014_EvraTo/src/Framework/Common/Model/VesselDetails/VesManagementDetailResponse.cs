/*
 * Three camel-case string fields, coyId, vesselId and welnerenAuxCode, each null until set.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesManagementDetailResponse
    {
        public string coyId { get; set; }
        public string vesselId { get; set; }
        public string welnerenAuxCode { get; set; }
    }
}
