/*
 * Kinds of crew appraisal, each with a display name and a text key equal to the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Appraisal Type.
    /// </summary>
    public enum CrewAppraisalType
    {
        [EnumValueData(Name = "Vessel Appraisal", KeyValue = "VesselAppraisal")]
        VesselAppraisal,

        [EnumValueData(Name = "Superintendent Appraisal", KeyValue = "SuperintendentAppraisal")]
        SuperintendentAppraisal,

        /// <summary>
        /// VMS and MSSP use the same text for display name and key.
        /// </summary>
        [EnumValueData(Name = "VMS", KeyValue = "VMS")]
        VMS,

        [EnumValueData(Name = "MSSP", KeyValue = "MSSP")]
        MSSP
    }
}
