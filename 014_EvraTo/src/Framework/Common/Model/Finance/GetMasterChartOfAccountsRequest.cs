/*
 * Filters master charts by description and ChartHeaderStatus; the enum is not nullable, so its
 * zero value applies when unset.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetMasterChartOfAccountsRequest
    {
        public string ChartDescription { get; set; }
        public ChartHeaderStatus Status { get; set; }
    }
}
