/*
 * Crew cost scope filter with a nullable active flag and a scope id.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class GetCrewCostScopeRequest
    {
        public Nullable<bool> IsActive { get; set; }
        public string IncludeScopeId { get; set; }
    }
}
