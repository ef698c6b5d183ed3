/*
 * Carries one other-crew cost row across a data contract boundary. It holds the ids that tie the
 * row to a header, a cost split-up and a scope, the assumed cost and remarks, the matching
 * descriptions for display, and flags for deletion and for new split-ups.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System;
    using System.Runtime.Serialization;

    #region Class - OtherCrewCostDetailResponse
    [DataContract]
    public class OtherCrewCostDetailResponse
    {
        #region Properties
        [DataMember]
        public string OtherCrewCostDetailId { get; set; }
        [DataMember]
        public string HeaderId { get; set; }
        [DataMember]
        public string CostSplitupId { get; set; }
        [DataMember]
        public string ScopeId { get; set; }
        /// <summary>
        /// Nullable, so a row with no assumed cost arrives as null rather than zero.
        /// </summary>
        [DataMember]
        public Decimal? AssumptionCost { get; set; }
        [DataMember]
        public string OtherCrewCostRemarks { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        [DataMember]
        public string CostSplitupDescription { get; set; }
        [DataMember]
        public string ScopeDescription { get; set; }
        [DataMember]
        public DateTime? EffectiveFrom { get; set; }        
        [DataMember]
        public bool IsNewSplitup { get; set; }
        #endregion
    }
    #endregion
}
