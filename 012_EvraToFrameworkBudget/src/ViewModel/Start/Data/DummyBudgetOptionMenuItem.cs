/*
 * A behaviour-free property bag for one budget option menu node, holding its text, identifier,
 * parent identifier, depth level, type and child nodes.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class DummyBudgetOptionMenuItem
    {
        public List<DummyBudgetOptionMenuItem> Children { get; set; }
        public string DisplayText { get; set; }
        public bool HasChildren { get; set; }
        public string Identifier { get; set; }
        public string ParentId { get; set; }
        public Enumerations.BudgetOptionMenuItem BudgetOptionMenuItemType { get; set; }
        public int Level { get; set; }
    }
}
