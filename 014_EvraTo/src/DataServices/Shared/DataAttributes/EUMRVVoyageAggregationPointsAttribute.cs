using System;

namespace EvraTo.DataServices.Shared.DataAttributes
{
    /// <summary>
    /// The place of an EU MRV voyage aggregation point in the displayed order.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class EUMRVVoyageAggregationPointsAttribute : Attribute
    {
        public int SortOrder { get; set; }
    }
}
