/*
 * Carries Chh, Cmh and account identifiers plus an account description. None has an initializer,
 * so each stays null until set.
 */
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class OperatingChartAccountRequest
    {
        public string ChhId { get; set; }
        public string CmhId { get; set; }
        public string AccId { get; set; }
        public string AccDesc { get; set; }
        public string CmhAccId { get; set; }
    }
}
