/*
 * Lists the emission kinds, each tagged with a display Name and a KeyValue that repeats the member
 * name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EmissionType
    {
        [EnumValueData(Name = "EEOI", KeyValue = "EEOI")]
        EEOI,

        [EnumValueData(Name = "Carbon Dioxide", KeyValue = "Co2")]
        Co2,
        [EnumValueData(Name = "Nitrogen Oxide", KeyValue = "Nox")]
        Nox,
        [EnumValueData(Name = "Sulphur Dioxide", KeyValue = "So2")]
        So2,
        /// <summary>
        /// The blank line does not detach this attribute, and it still applies to PM.
        /// </summary>
        [EnumValueData(Name = "Particulate Material", KeyValue = "PM")]

        PM
    }
}
