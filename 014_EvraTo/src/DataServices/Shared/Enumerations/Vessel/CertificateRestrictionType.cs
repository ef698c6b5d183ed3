/*
 * Lists four certificate restriction kinds with display Names and keys; values run from 0 for
 * KeelLaid to 3 for MaximumNoOfPassengers, and KeelLaid is what an unset field holds.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Certificate Restriction Type.
    /// </summary>
    public enum CertificateRestrictionType
    {
        [EnumValueData(Name = "Keel Laid", KeyValue = "KeelLaid")]
        KeelLaid,

        [EnumValueData(Name = "GT", KeyValue = "GT")]
        GT,

        [EnumValueData(Name = "LBP", KeyValue = "LBP")]
        LBP,

        [EnumValueData(Name = "Maximum No Of Passengers", KeyValue = "MaximumNoOfPassengers")]
        MaximumNoOfPassengers
    }
}
