/*
 * Seven specifics types, values 0 to 6; members 0 to 4 carry coded KeyValues, while Bunkering and
 * BunkeringLCV use their member names.
 */
namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum VoyageSpecificsType
    {
        [EnumValueData(Name = "BDN Docs Missing", KeyValue = "GLAS00000267")]
        BDNDocsMissing = 0,

        [EnumValueData(Name = "Bunkering Event Missing", KeyValue = "GLAS00000268")]
        BunkeringEventMissing = 1,

        [EnumValueData(Name = "ROB Mismatch", KeyValue = "GLAS00000269")]
        ROBMismatch = 2, 

        [EnumValueData(Name = "Bunkering Quantity Detail Missing", KeyValue = "GLAS00000270")]
        BunkeringQuantityDetailMissing = 3,

        /// <summary>
        /// The Name ends in a trailing space, so an exact comparison with the trimmed text "Reason
        /// For ROB Difference" does not match.
        /// </summary>
        [EnumValueData(Name = "Reason For ROB Difference ", KeyValue = "GLAS00000271")]
        ReasonForROBDifference = 4,
        [EnumValueData(Name = "Bunkering", KeyValue = "Bunkering")]
        Bunkering = 5,
        [EnumValueData(Name = "Bunkering LCV", KeyValue = "BunkeringLCV")]
        BunkeringLCV = 6
    }
}
