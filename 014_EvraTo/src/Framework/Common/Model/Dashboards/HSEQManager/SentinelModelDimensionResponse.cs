/*
 * One node of the sentinel model dimension tree: its id, name, parent id, level, model type and
 * value, and override flag. ChildModelDimensions nests the same type, so a whole tree can come
 * back in one response.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelModelDimensionResponse
    {
        public string ModelDimensionId { get; set; }
        public string ModelDimensionName { get; set; }
        public string ModelDimensionParent { get; set; }
        public int? ModelDimensionLevel { get; set; }
        public string ModelType { get; set; }
        public decimal? ModelTypeValue { get; set; }
        public bool IsOverride { get; set; }
        public List<SentinelModelDimensionResponse> ChildModelDimensions { get; set; }
    }
}
