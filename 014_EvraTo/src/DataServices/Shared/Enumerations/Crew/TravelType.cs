/*
 * Maps each way a crew member travels to a display name and a string key. No member sets a value,
 * so each one's integer is its position, and each key is that same number as text, from "0" for
 * OnSigner to "14" for SignOff.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Travel Type.
    /// </summary>
    public enum TravelType
    {
        /// <summary>
        /// As the first member, OnSigner (0) is the default value; None sits at 8.
        /// </summary>
        [EnumValueData(Name = "On Signer", KeyValue = "0")]
        OnSigner,

        [EnumValueData(Name = "Onboard Relief", KeyValue = "1")]
        OnboardRelief,

        [EnumValueData(Name = "Off Signer Relief", KeyValue = "2")]
        OffSignerRelief,

        [EnumValueData(Name = "Joining", KeyValue = "3")]
        Joining,

        /// <summary>
        /// Onsigner (4) and OnSigner (0) differ only in letter case, as do Offsigner (5) and
        /// OffSigner (11); their numeric keys keep them apart.
        /// </summary>
        [EnumValueData(Name = "Onsigner", KeyValue = "4")]
        Onsigner,

        [EnumValueData(Name = "Offsigner", KeyValue = "5")]
        Offsigner,

        [EnumValueData(Name = "On Signer Transport Union To Union", KeyValue = "6")]
        OnSignerTransportUnionToUnion,

        [EnumValueData(Name = "Off Signer Transport Union To Union", KeyValue = "7")]
        OffSignerTransportUnionToUnion,

        [EnumValueData(Name = "None", KeyValue = "8")]
        None,

        [EnumValueData(Name = "Relieving", KeyValue = "9")]
        Relieving,

        [EnumValueData(Name = "Passenger", KeyValue = "10")]
        Passenger,

        [EnumValueData(Name = "Off Signer", KeyValue = "11")]
        OffSigner,

        [EnumValueData(Name = "Repatriation", KeyValue = "12")]
        Repatriation,

        [EnumValueData(Name = "Sign On", KeyValue = "13")]
        SignOn,

        [EnumValueData(Name = "Sign Off", KeyValue = "14")]
        SignOff
    }
}
