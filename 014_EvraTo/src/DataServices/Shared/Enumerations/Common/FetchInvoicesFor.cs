/*
 * Two invoice-fetch choices whose KeyValue matches the member identifier; only the second has a
 * spaced display Name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum FetchInvoicesFor
    {
        [EnumValueData(Name = "UnpaidEntAR", KeyValue = "UnpaidEntAR")]
        UnpaidEntAR,
        [EnumValueData(Name = "Entity Outstanding Invoices", KeyValue = "EntityOutstandingInvoices")]
        EntityOutstandingInvoices
    }
}
