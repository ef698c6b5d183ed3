/*
 * Describes one engine parameter reported by a validity check. It carries the raw value as a
 * string, with its error message and the engine's identity.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance
{
    public class InvalidEngineParameterDetails
    {
        public string EngineId { get; set; }
        public string EngineName { get; set; }
        public string Location { get; set; }
        public string ParameterName { get; set; }
        public string Value { get; set; }
        public string ErrorMessage { get; set; }

        public string Type { get; set; }

        public string Maker { get; set; }
    }
}
