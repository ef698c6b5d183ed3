/*
 * Returns a nullable total budget together with its currency id.
 */
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class OtherCrewCostsResponse
    {
        
        public decimal? TotalBudget { get; set; } = default!;
        public string CurrencyId { get; set; } = default!;

    }
}
