/*
 * Asks for the account details of one client chart header, filtered by CldPosting and search text
 * and sorted by SortDetail.
 */
using EvraTo.Framework.Common.Model;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ClientChartAccountDetailRequest
    {
        public string ClientChartHeaderId { get; set; }
        public string CldPosting { get; set; }
        public string SearchParameter { get; set; }
        public PagingSortsFieldCore SortDetail { get; set; }
    }
}
