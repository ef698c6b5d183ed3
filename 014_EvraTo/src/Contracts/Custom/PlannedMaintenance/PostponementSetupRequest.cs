/*
 * Holds only a vessel id for the postponement setup request.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PostponementSetupRequest
    {
        public string VesselId { get; set; }
    }
}
