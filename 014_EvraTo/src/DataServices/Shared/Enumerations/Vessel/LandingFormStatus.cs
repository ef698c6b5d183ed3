/*
 * Lists four landing form statuses with values 0 to 3 and New as the default; PENDING and OPENED
 * keep upper-case Names and keys, unlike New and Received.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Landing Form Status.
    /// </summary>
    public enum LandingFormStatus
    {
        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "PENDING", KeyValue = "PENDING")]
        PENDING,

        [EnumValueData(Name = "OPENED", KeyValue = "OPENED")]
        OPENED,

        [EnumValueData(Name = "Received", KeyValue = "Received")]
        Received
    }
}
