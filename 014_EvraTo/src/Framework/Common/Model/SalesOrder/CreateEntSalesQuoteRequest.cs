/*
 * Wraps one sales quote header together with a RefetchAfterSave flag.
 */
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class CreateEntSalesQuoteRequest
    {
        public CreateEntitySalesQuoteDetail EntSalesQuoteRequest { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
