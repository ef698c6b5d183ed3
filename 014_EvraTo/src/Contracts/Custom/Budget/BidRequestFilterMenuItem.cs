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
        /// <summary>
        /// The node's other filter values by filter type name (e.g. the vessel type under a year node).
        /// </summary>
        public Dictionary<string, object> OtherIdentifiers { get; set; }
    }
}
