/*
 * Extra catering and rating hours plus overlap percentages for officers and ratings. All four are
 * nullable, so a missing figure stays distinct from 0.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOvertimeAndOverlapDetail
    {
        [DataMember]
        public decimal? AdditionalCateringHours { get; set; }
        [DataMember]
        public decimal? AdditionalRatingHours { get; set; }
        [DataMember]
        public decimal? OverlapPercentageOfficers { get; set; }
        [DataMember]
        public decimal? OverlapPercentageRatings { get; set; }
    }
}
