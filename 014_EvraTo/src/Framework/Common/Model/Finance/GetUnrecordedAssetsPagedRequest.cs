/*
 * Request payload with a CoyId and a ChartHeaderId, plus a nested UnrecordedAssetsRequest that
 * stays null unless the caller assigns it.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetUnrecordedAssetsPagedRequest
    {
        public string CoyId { get; set; }
        public string ChartHeaderId { get; set; }        
        public UnrecordedAssetsRequest AssetsRequest { get; set; }
    }
}
