/*
 * Name and type pair with a nullable decimal SortOrder, which is null when no order was supplied.
 */
using System;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    public class PerformanceSummary
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public decimal? SortOrder { get; set; }
    }
}
