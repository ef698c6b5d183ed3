/*
 * Request data made of a vessel id and one flag, neither checked. The flag reads false when
 * omitted.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RetrieveComponentDetailRequest
    {
        public string VesselId { get; set; }

        public bool IsFromHotelMaintenance { get; set; }
    }
}
