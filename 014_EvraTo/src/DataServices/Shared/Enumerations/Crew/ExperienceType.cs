/*
 * Nine experience categories, each tagged with a spaced display Name and a KeyValue equal to its
 * identifier. No member sets a number, so C# numbers them 0 to 8 in declaration order
 * (VesselExperience 0, Company 8), and inserting or moving a member shifts every later value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Experience Type.
    /// </summary>
    public enum ExperienceType
    {
        [EnumValueData(Name = "Vessel Experience", KeyValue = "VesselExperience")]
        VesselExperience,

        [EnumValueData(Name = "Rank Experience", KeyValue = "RankExperience")]
        RankExperience,

        /// <summary>
        /// Vessels, VesselsType and Ranks are separate members from Vessel, VesselType and Rank
        /// below, each with its own key.
        /// </summary>
        [EnumValueData(Name = "Vessels", KeyValue = "Vessels")]
        Vessels,

        [EnumValueData(Name = "Vessels Type", KeyValue = "VesselsType")]
        VesselsType,

        [EnumValueData(Name = "Ranks", KeyValue = "Ranks")]
        Ranks,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Vessel Type", KeyValue = "VesselType")]
        VesselType,

        [EnumValueData(Name = "Rank", KeyValue = "Rank")]
        Rank,

        [EnumValueData(Name = "Company", KeyValue = "Company")]
        Company
    }
}
