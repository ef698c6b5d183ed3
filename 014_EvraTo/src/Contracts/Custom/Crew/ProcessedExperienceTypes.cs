using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// The kinds of processed experience a crew member's summary asks for. The service is asked by
    /// member name (GetCrewProcessedExperience sends ToString of each) and answers with the kind in
    /// ExperienceTypeId, so each member's key is its name.
    /// </summary>
    public enum ProcessedExperienceTypes
    {
        [EnumValueData(Name = "Service", KeyValue = "Service")]
        Service,
        [EnumValueData(Name = "VMSExperience", KeyValue = "VMSExperience")]
        VMSExperience,
        [EnumValueData(Name = "VesselGenericType", KeyValue = "VesselGenericType")]
        VesselGenericType,
        [EnumValueData(Name = "VesselType", KeyValue = "VesselType")]
        VesselType
    }
}
