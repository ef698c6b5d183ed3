/*
 * Lists whether a discharge happens at sea or at port. The keys "0" and "1" equal the members'
 * implicit underlying values.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DischargeMethod
    {
        [EnumValueData(Name = "At Sea", KeyValue = "0")]
        AtSea,
        [EnumValueData(Name = "At Port", KeyValue = "1")]
        AtPort,
    }
}
