/*
 * Sludge, slop and bilge capacities as float values, defaulting to zero.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class DischargeTanksCapacity
    {
        public float SludgeCapacity { get; set; }

        public float SlopCapacity { get; set; }

        public float BilgeCapacity { get; set; }
    }
}
