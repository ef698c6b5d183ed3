/*
 * Requests landing page invoice comparisons for an accounting company, with FetchDisputed and an
 * optional UserMenuItemType that StringEnumConverter writes by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class LandingEntityComparatorInvoiceRequest
    {
        public string AccountingCompanyId { get; set; }
        public bool FetchDisputed { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public UserMenuItemType? UserMenuItemType { get; set; }
    }
}
