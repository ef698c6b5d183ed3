/*
 * Filter by source, vessel, EntId, attribute and answer type. RequiredMappedEvent defaults to
 * false, while the nullable RequiredActiveOnly may stay null.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentAdditionalDetailEventMappingRequest
    {
        public string SourceId { get; set; }
        public string SourceType { get; set; }
        public string VesselId { get; set; }
        public string EntId { get; set; }
        public string AttributeName { get; set; }
        public string EalIdAnswerType { get; set; }
        public bool? RequiredActiveOnly { get; set; }
        public bool RequiredMappedEvent { get; set; } = false;
    }
}
