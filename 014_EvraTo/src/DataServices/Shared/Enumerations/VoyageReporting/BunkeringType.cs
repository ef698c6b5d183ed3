/*
 * Lists bunkering event types with their display names and keys. Values are implicit, running from
 * zero for Bunkering to five for DEBUNKERING.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Type of Bunkering event.
    /// </summary>
    public enum BunkeringType
    {
        /// <summary>
        /// Bunkering.
        /// </summary>
        [EnumValueData(Name = "Bunkering", KeyValue = "GLAS00000052")]
        Bunkering,

        /// <summary>
        /// Debunkering.
        /// </summary>
        [EnumValueData(Name = "Debunkering", KeyValue = "GLAS00000053")]
        Debunkering,
        [EnumValueData(Name = "Loading", KeyValue = "Loading")]
        Loading,
        [EnumValueData(Name = "Receipts", KeyValue = "Receipts")]
        Receipts,
        /// <summary>
        /// BUNKERING and DEBUNKERING differ from Bunkering and Debunkering only in case. They are
        /// separate members with values 4 and 5, and their keys are their own names rather than
        /// GLAS codes.
        /// </summary>
        [EnumValueData(Name = "BUNKERING", KeyValue = "BUNKERING")]
        BUNKERING,
        [EnumValueData(Name = "DEBUNKERING", KeyValue = "DEBUNKERING")]
        DEBUNKERING
    };
}
