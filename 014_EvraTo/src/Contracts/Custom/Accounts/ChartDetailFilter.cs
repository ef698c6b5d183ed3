/*
 * Filters chart detail lookups by chart header, currency, base currency, company and a list of
 * account identifiers; that list stays null unless assigned.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ChartDetailFilter
    {
        public string ChartHeaderId { get; set; }
        public string CurrencyId { get; set; }
        public string BaseCurrencyId { get; set; }
        public string CoyId { get; set; }
        public List<string> AccountIds { get; set; }
    }
}
