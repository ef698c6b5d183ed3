/*
 * Carries one crew complement row of a budget option across a data contract boundary. A row is a
 * rank on a vessel type, with its nationality, contract length, pay scale year and sort keys, tied
 * back to a bid, an option number and a budget start year. Every property is a plain auto-property
 * marked as a data member, so the class holds no logic and keeps no invariants of its own.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOptionCrewComplement
    {
        [DataMember]
        public string CrewComplementId { get; set; }
        [DataMember]
        public string VesselTypeId { get; set; }
        [DataMember]
        public string RankId { get; set; }
        [DataMember]
        public string RankDescription { get; set; }
        [DataMember]
        public bool IsOfficer { get; set; }
        [DataMember]
        public string NationalityId { get; set; }
        [DataMember]
        public string Nationality { get; set; }
        [DataMember]
        public int ContractLength { get; set; }
        [DataMember]
        public string PayScaleYearId { get; set; }
        [DataMember]
        public string PayScaleYear { get; set; }
        [DataMember]
        public bool IsSeniorOfficer { get; set; }
        [DataMember]
        public string RankType { get; set; }
        /// <summary>
        /// These two sort keys are nullable, so a rank with no sort order reaches the receiver as
        /// null rather than 0. SortOrder further down is a non-nullable decimal and defaults to 0.
        /// </summary>
        [DataMember]
        public long? RankSortOrder { get; set; }
        [DataMember]
        public int? RankCategorySortOrder { get; set; }
        [DataMember]
        public string BidId { get; set; }
        [DataMember]
        public int BudgetFromYear { get; set; }
        [DataMember]
        public string OptionNumber { get; set; }
        [DataMember]
        public string VesselSubTypeId { get; set; }
        [DataMember]
        public string OldCrewComplementId { get; set; }
        [DataMember]
        public string ChhId { get; set; }
        [DataMember]
        public string AccId { get; set; }
        [DataMember]
        public decimal SortOrder { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
    }
}
