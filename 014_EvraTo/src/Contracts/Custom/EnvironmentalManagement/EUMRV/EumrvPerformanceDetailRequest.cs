/*
 * Selects performance detail by vessel id, EvhId and a PerformancePoint passed as a plain string.
 */
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EumrvPerformanceDetailRequest
    {
        public string VesselId { get; set; }
        public string EvhId { get; set; }
        public string PerformancePoint { get; set; }
    }
}
