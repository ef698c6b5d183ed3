/*
 * Three card states numbered 0 to 2 in the order Agreed, Declined, InProgress, each tied to a
 * KeyValue code that differs from its integer.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum PaymentCardStatus
    {
        [EnumValueData(Name = "Agreed", KeyValue = "GLAS00000163")]
        Agreed = 0,

        [EnumValueData(Name = "Declined", KeyValue = "GLAS00000164")]
        Declined = 1,

        [EnumValueData(Name = "InProgress", KeyValue = "GLAS00000165")]
        InProgress
    }
}
