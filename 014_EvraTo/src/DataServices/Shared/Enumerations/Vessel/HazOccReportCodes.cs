/*
 * Lists report codes 1 to 7, each with a display Name and a coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum HazOccReportCodes
    {
        /// <summary>
        /// The key numbers do not follow the value order; Incident at 2 keys higher than NearMiss
        /// at 3. A key therefore cannot be derived from the integer, and 0 has no member.
        /// </summary>
        [EnumValueData(Name = "Accident", KeyValue = "INCMAN000021")]
        Accident = 1,

        [EnumValueData(Name = "Incident", KeyValue = "INCMAN000028")]
        Incident =2,

        [EnumValueData(Name = "Near Miss", KeyValue = "INCMAN000003")]
        NearMiss= 3,

        [EnumValueData(Name = "Observation", KeyValue = "INCMAN000035")]
        Observation = 4,

        [EnumValueData(Name = "Illness", KeyValue = "INCMAN000037")]
        Illness = 5,

        [EnumValueData(Name = "ObservationObservation-Mobile", KeyValue = "INCMAN000046")]
        ObservationMobile = 6,

        [EnumValueData(Name = "Offhire", KeyValue = "INCMAN000071")]
        Offhire = 7,
        
    }
}
