/*
 * Eleven fields, values 0 to 10, each with a Name equal to its member name and a KeyValue that is
 * a group code shared by several fields, as SpaMe1Rtt to SpaMe3Rtt all carry "ME".
 */
namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum VoyageRunningHourFields
    {
        [EnumValueData(Name = "SpaMe1Rtt", KeyValue = "ME")]
        SpaMe1Rtt = 0,

        [EnumValueData(Name = "SpaMe2Rtt", KeyValue = "ME")]
        SpaMe2Rtt = 1,

        [EnumValueData(Name = "SpaMe3Rtt", KeyValue = "ME")]
        SpaMe3Rtt = 2,

        [EnumValueData(Name = "SpaDg1Rtt", KeyValue = "DG")]
        SpaDg1Rtt = 3,

        [EnumValueData(Name = "SpaDg2Rtt", KeyValue = "DG")]
        SpaDg2Rtt = 4,

        [EnumValueData(Name = "SpaDg3Rtt", KeyValue = "DG")]
        SpaDg3Rtt = 5,

        [EnumValueData(Name = "SpaDg4Rtt", KeyValue = "DG")]
        SpaDg4Rtt = 6,

        [EnumValueData(Name = "SpaDg5Rtt", KeyValue = "DG")]
        SpaDg5Rtt = 7,

        /// <summary>
        /// Only these last three keys end in 1 (SG1, TG1, FWG1), so they differ from the SG, TG and
        /// FWG KeyValues of VoyageEngineType.
        /// </summary>
        [EnumValueData(Name = "SpaShgRtt", KeyValue = "SG1")]
        SpaShgRtt = 8,

        [EnumValueData(Name = "SpaTraRtt", KeyValue = "TG1")]
        SpaTraRtt = 9,

        [EnumValueData(Name = "SpaFwgRtt", KeyValue = "FWG1")]
        SpaFwgRtt = 10
    }
}
