/*
 * Lists required company types. The first two have coded keys, and the last two use their
 * identifiers as keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RequiredCompanyTypeEnum
    { 
        [EnumValueData(Name = "Landing Form Landed With", KeyValue = "SYST00000242")]
        LandingFormLandedWith,
        [EnumValueData(Name = "Landing Form Forwarded To", KeyValue = "SYST00000243")]
        LandingFormForwardedTo,
        /// <summary>
        /// LandedWith and LandingFormLandedWith are separate values with different keys.
        /// </summary>
        [EnumValueData(Name = "Landed With", KeyValue = "LandedWith")]
        LandedWith,
        [EnumValueData(Name = "Forwarding To", KeyValue = "ForwardingTo")]
        ForwardingTo
    }
}
