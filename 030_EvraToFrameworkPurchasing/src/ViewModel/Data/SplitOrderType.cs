/*
 * Two choices keyed by member name; only DeliveryDays gets a spaced display name, "Delivery Days".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public enum SplitOrderType
    {
        [EnumValueData(KeyValue = "Price", Name = "Price")]
        Price,
        [EnumValueData(KeyValue = "DeliveryDays", Name = "Delivery Days")]
        DeliveryDays,
    }
}
