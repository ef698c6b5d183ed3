/*
 * Returns one fixed cost assumption: its cost and detail identifiers, the cost split-up and rank
 * category it applies to, and the assumed cost as a non-nullable decimal.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class FixedInvAssumptionResponse
    {
        [DataMember]
        public string FixInvCostId { get; set; }
        [DataMember]
        public string FixInvDetId { get; set; }
        [DataMember]
        public string CostsplitupId { get; set; }
        [DataMember]
        public string RankCategoryId { get; set; }
        [DataMember]
        public decimal FixInvAssumCost { get; set; }
    }
}
