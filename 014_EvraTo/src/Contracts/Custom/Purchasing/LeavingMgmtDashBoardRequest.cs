/*
 * Two free strings, a menu item and an input id, sent as one request.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class LeavingMgmtDashBoardRequest
    {
        public string MenuItem { get; set; }
        public string InputId { get; set; }
    }
}
