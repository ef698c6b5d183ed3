/*
 * Returns a vessel's nullable period and an active flag that is false when unset.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PostponementSetupResponse
    {
        public int? Period { get; set; }

        public string VesselId { get; set; }

        public bool IsActive { get; set; }
    }
}
