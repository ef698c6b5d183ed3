/*
 * Request wrapper that pairs an auxiliary search filter with a flag about paging.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class AccCompanyEntityAuxDetailRequest
    {
        public AcccompanyAuxSearch SearchRequest { get; set; } = default!;
        public bool IsPagingNotRequire { get; set; }
    }
}
