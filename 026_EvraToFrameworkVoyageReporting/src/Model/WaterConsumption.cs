/*
 * Holds a described row of ROB, consumed and supplied water figures as unvalidated strings.
 */
namespace EvraTo.Framework.VoyageReporting.Model
{
    public class WaterConsumption
    {
        public string Description { get; set; }
        public string ROB { get; set; }
        public string Consumed { get; set; }
        public string Supplied { get; set; }

    }
}
