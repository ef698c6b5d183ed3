/*
 * Filters awaiting approvals for one CoyId by credit note, disputed and show-all flags, plus the
 * selected menu item.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesSrMgmtAwaitingApprovalReq
    {
        public string CoyId { get; set; }
        public bool IsCreditNote { get; set; }
        public bool IsDisputed { get; set; }
        public bool IsShowAllAwaiting { get; set; }
        public UserMenuItem SelectedMenuItem { get; set; }
    }
}
