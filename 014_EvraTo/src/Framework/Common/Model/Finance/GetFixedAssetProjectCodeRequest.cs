/*
 * Request payload that pairs a CoyId with a FixedAssetsHeaderRequest. HeaderRequest stays null
 * unless the caller assigns it.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetFixedAssetProjectCodeRequest
    {
        public string CoyId { get; set; }
        public FixedAssetsHeaderRequest HeaderRequest { get; set; }
    }
}
