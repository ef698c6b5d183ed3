/*
 * Holds one line of a vessel cost analysis: an AccId and description, five decimal figures, and
 * the ChhId and ParentId strings.
 */
using System.Runtime.Serialization;
using System.Web;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselCostAnalysisItemResponse
    {
        [DataMember]
        public string AccId { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// All five figures are plain stored values. Total and Variance are not computed from
        /// Accrual, Actual or Budget in this class, so whoever fills it sets each one.
        /// </summary>
        [DataMember]
        public decimal Accrual { get; set; }
        [DataMember]
        public decimal Actual { get; set; }
        [DataMember]
        public decimal Budget { get; set; }
        [DataMember]
        public decimal Total { get; set; }
        [DataMember]
        public decimal Variance { get; set; }
        [DataMember]
        public string ChhId { get; set; }
        [DataMember]
        public string ParentId { get; set; }
    }
}
