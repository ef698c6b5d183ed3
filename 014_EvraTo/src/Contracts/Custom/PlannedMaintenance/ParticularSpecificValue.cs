/*
 * Holds one parameter value as text, its three ids and a flag that marks it deleted.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ParticularSpecificValue
    {
        public string ParameterValue { get; set; }

        public string PpsId { get; set; }

        public string PpvId { get; set; }

        public string PtrId { get; set; }

        public bool IsDeleted { get; set; }
    }
}
