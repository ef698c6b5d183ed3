/*
 * Has the same shape as the chart-of-accounts parent update, but is scoped by ClientChartHeaderId
 * instead.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class UpdateClientChartAccountParentRequest
    {
        public string ClientChartHeaderId { get; set; }

        public string ParentAccountId { get; set; }

        public List<string> ChildAccountIds { get; set; }
    }
}
