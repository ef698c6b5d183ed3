/*
 * Request payload carrying a single FileName string and no other state.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetMtsInterfaceHistoryExclusionsListRequest
    {
        public string FileName { get; set; }
    }
}
