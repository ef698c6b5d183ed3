using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The stage of an entity sales order; the key is the order's stage id.
    /// </summary>
    public enum EntitySalesOrderStage
    {
        [EnumValueData(Name = "Sales Quote", KeyValue = "SalesQuote")]
        SalesQuote,

        [EnumValueData(Name = "Sales Order", KeyValue = "SalesOrder")]
        SalesOrder
    }
}
