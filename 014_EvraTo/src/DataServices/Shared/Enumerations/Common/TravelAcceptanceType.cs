/*
 * A two-member enum numbered from 1, so its default value 0 matches no member. Each KeyValue is
 * the number written as text.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum TravelAcceptanceType
    {
        [EnumValueData(Name = "AwaitingAcceptance", KeyValue = "1")]
        AwaitingAcceptance = 1,
        [EnumValueData(Name = "Accepted", KeyValue = "2")]
        Accepted = 2
    }
}
