
/*
 * Links a component, by PtrId, to one alternate number and its id, with a Deleted flag.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentAlternateNumberDetail
    {
        public string VadId { get; set; }
        public string PtrId { get; set; }
        public string AlternateNumberId { get; set; }
        public string AlternateNumber { get; set; }
        public bool Deleted { get; set; }
    }
}
