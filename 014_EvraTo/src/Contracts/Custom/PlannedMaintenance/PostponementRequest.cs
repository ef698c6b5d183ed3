/*
 * Holds only a vessel id for the postponement request.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PostponementRequest
    {
        public string VesselId { get; set; }
    }
}
