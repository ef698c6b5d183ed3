/*
 * Groups for missing crew appraisals, each with a display name and a text key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Appraisal Missing Type.
    /// </summary>
    public enum CrewAppraisalMissingType
    {
        /// <summary>
        /// SigningOff is value 0 and so the default.
        /// </summary>
        [EnumValueData(Name = "Signing Off", KeyValue = "SigningOff")]
        SigningOff,

        [EnumValueData(Name = "Signed Off", KeyValue = "SignedOff")]
        SignedOff,

        [EnumValueData(Name = "Total Crew With Service", KeyValue = "TotalCrewWithService")]
        TotalCrewWithService
    }
}
