/*
 * One air fare cost entry: cost, header and detail ids, the cost split-up id, and the trading area
 * and nationality it is tied to.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class TravelAirfairCostDetail
    {
        [DataMember]
        public string AirFairCostId { get; set; }

        [DataMember]
        public string AirFairHeaderId { get; set; }
    
        [DataMember]
        public string AirFairDetId { get; set; }

        [DataMember]
        public string CostSplitupId { get; set; }

        /// <summary>
        /// Nullable; null means no cost was supplied, distinct from 0.
        /// </summary>
        [DataMember]
        public decimal? AirfairCost { get; set; }

        [DataMember]
        public string TradingAreaId { get; set; }

        [DataMember]
        public string NationalityId { get; set; }
    }
}
