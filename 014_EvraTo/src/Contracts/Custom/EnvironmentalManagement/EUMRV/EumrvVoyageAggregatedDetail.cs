/*
 * Holds one aggregated value labelled by AggregatedDetailPoint, with an integer SortOrder.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EumrvVoyageAggregatedDetail 
    {
        public string AggregatedDetailPoint { get; set; }
        public decimal AggregationValue { get; set; }
        public int SortOrder { get; set; }
    }
}
