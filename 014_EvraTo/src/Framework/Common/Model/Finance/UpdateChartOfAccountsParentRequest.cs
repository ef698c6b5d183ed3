/*
 * Names one ParentAccountId and the ChildAccountIds to place under it, scoped to one
 * ChartHeaderId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class UpdateChartOfAccountsParentRequest
    {
        public string ChartHeaderId { get; set; }

        public string ParentAccountId { get; set; }

        public List<string> ChildAccountIds { get; set; }
    }
}
