/*
 * Request payload carrying a single FileName string and no other state.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetMtsInterfaceHistoryTransactionsListRequest
    {
        public string FileName { get; set; }
    }
}
