/*
 * Filters crew cost data by vessel, an optional budget year and search text.
 */
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class OtherCrewCostsRequest
    {
        public string VesselId { get; set; } = default!;
        public int? BudgetYear { get; set; } = default!;
        public string SearchText { get; set; } = default!;
    }
}
