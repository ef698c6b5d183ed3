/*
 * Names an accounting company and a payment method; PayMethod serializes to JSON as its enum name
 * rather than its number.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    public class GetCrewInvoicesToFinaliseRequest
    {
        public string AccountingCompanyId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public AccountsPaymentMethod PayMethod { get; set; }
    }
}
