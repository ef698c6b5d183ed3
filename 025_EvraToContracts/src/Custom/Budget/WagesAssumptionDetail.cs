/*
 * One wage assumption cost row: rank, CtsId, the wage scale detail and cost ids, VmgId, and an
 * optional cost.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class WagesAssumptionDetail
    {
        [DataMember]
        public string RankId { get; set; }

        [DataMember]
        public string CtsId { get; set; }
    
        /// <summary>
        /// Null when no cost has been set.
        /// </summary>
        [DataMember]
        public decimal? Cost { get; set; }

        [DataMember]
        public string WageScaleDetailId { get; set; }

        [DataMember]
        public string WageScaleCostId { get; set; }

        [DataMember]
        public string VmgId { get; set; }
    }
}
