/*
 * Holds the three ids used to ask for parent counter meter details.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ParentCounterMeterDetailRequest
    {
        public string VesId { get; set; }

        public string ParentPprId { get; set; }

        public string PtrId { get; set; }
    }
}
