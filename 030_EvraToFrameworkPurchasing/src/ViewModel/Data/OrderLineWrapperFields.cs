/*
 * Single member ENQ, whose key and display name are both "ENQ".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public enum OrderLineWrapperFields
    {
        [EnumValueData(KeyValue = "ENQ", Name = "ENQ")]
        ENQ
    }
}
