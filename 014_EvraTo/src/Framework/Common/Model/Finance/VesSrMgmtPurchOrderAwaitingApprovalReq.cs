/*
 * Filters purchase orders awaiting approval for one CoyId by senior, client, proforma and show-all
 * flags, with the selected UserMenuItem.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesSrMgmtPurchOrderAwaitingApprovalReq
    {
        public string CoyId { get; set; }
        /// <summary>
        /// Each flag is an independent bool, so several can be true at once.
        /// </summary>
        public bool IsSenior { get; set; }
        public bool IsClient { get; set; }
        public bool IsProforma { get; set; }
        public bool IsShowAllAwaiting { get; set; }
        public UserMenuItem SelectedMenuItem { get; set; }
    }
}
