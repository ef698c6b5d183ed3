using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    public class BidRequestFilterMenuItem
    {
        public string DisplayText { get; set; }
        public bool HasChildren { get; set; }
        public string Identifier { get; set; }
        public List<BidRequestFilterMenuItem> Children { get; set; }
        public BidRequestFilterMenuItemType MenuItemType { get; set; }
    }
}
