/*
 * Lists message categories whose KeyValue repeats the Name text exactly, spaces included.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum HTML5Messages
    {
        [EnumValueData(Name = "Profile", KeyValue = "Profile")]
        Profile=0,

        [EnumValueData(Name = "NAN", KeyValue = "NAN")]
        NAN=1,

        [EnumValueData(Name = "Availability Request", KeyValue = "Availability Request")]
        AvailabilityRequest=2,

        [EnumValueData(Name = "Banking", KeyValue = "Banking")]
        Banking=3,

        [EnumValueData(Name = "Allotment", KeyValue = "Allotment")]
        Allotment=4,

        /// <summary>
        /// Keys here are free text. Earningdeduction keys as "Earning &amp; deduction", with spaces
        /// and an ampersand, and Unsafemoment keys as "Unsafe moment". For these multiword members
        /// the key never equals the identifier.
        /// </summary>
        [EnumValueData(Name = "Earning & deduction", KeyValue = "Earning & deduction")]
        Earningdeduction=5,

        [EnumValueData(Name = "Cash advance", KeyValue = "Cash advance")]
        Cashadvance=6,

        [EnumValueData(Name = "Unsafe moment", KeyValue = "Unsafe moment")]
        Unsafemoment=7,
    }
}
