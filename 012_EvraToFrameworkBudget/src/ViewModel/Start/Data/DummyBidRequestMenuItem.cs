/*
 * A behaviour-free property bag for one node of a bid request menu tree; HasChildren is a separate
 * flag that nothing here keeps in step with Children.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class DummyBidRequestMenuItem
    {
        public List<DummyBidRequestMenuItem> Children { get; set; }
        public string DisplayText { get; set; }
        public bool HasChildren { get; set; }
        public string Identifier { get; set; }
        public Dictionary<string, object> OtherIdentifiers { get; set; }
        public Enumerations.DummyBidRequestMenuItemType DummyBidRequestMenuItemType { get; set; }
    }
}
