using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The sales order statuses a spare part's sales-order history tells apart; the key is the
    /// status id, as in <see cref="EvraTo.DataServices.Shared.Enumerations.Common.EntitySalesOrderStatus"/>.
    /// </summary>
    public enum EntitySalesOrderStatus
    {
        [EnumValueData(Name = "Closed", KeyValue = "GLAS00000056")]
        SOClosed
    }
}
