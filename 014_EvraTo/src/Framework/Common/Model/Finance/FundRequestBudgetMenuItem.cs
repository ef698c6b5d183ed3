/*
 * One node of a fund-request budget menu tree, where Children nests further nodes of the same type
 * and ParentId and Level place the node in the tree.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FundRequestBudgetMenuItem
    {
        public string? Identifier { get; set; }
        public string? Description { get; set; }
        public List<FundRequestBudgetMenuItem>? Children { get; set; }
        public string? DisplayText { get; set; }
        /// <summary>
        /// HasChildren is set on its own and is not computed from Children, so the two can
        /// disagree.
        /// </summary>
        public bool HasChildren { get; set; }
        public string? ParentId { get; set; }
        public string? AccountId { get; set; }
        public int Level { get; set; }
    }
}
