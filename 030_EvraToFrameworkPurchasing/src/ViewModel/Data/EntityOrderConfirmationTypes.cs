/*
 * Two order-closing choices whose keys and multi-line display texts match the last two members of
 * Enumerations.OrderConfirmationTypes exactly, without the draft and authorise options.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public enum EntityOrderConfirmationTypes
    {
        [EnumValueData(KeyValue = "Partial Delivery", Name = "If you are awaiting remaining parts and expecting them later,\nmark order as Partial Delivery (PD)")]
        PartialDeleivery,
        [EnumValueData(KeyValue = "Close Order", Name = "If you are not expecting any further deliveries, mark\norder as closed (RV)")]
        CloseOrder,
    }
}
