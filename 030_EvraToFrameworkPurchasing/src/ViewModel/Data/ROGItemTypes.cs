/*
 * Two item kinds keyed "1" and "2", one above their implicit ordinals 0 and 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public enum ROGItemTypes
    {
        [EnumValueData(KeyValue = "1", Name = "Order Line")]
        OrderLine,
        [EnumValueData(KeyValue = "2", Name = "Landing Basket Item")]
        LandingBasketItem,
    }
}
