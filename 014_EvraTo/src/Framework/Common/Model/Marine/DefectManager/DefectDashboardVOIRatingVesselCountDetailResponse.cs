/*
 * Holds five fixed vessel counters, one per VOIRating1 to VOIRating5, as non-nullable ints that
 * default to 0.
 */
using System.ServiceModel;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectDashboardVOIRatingVesselCountDetailResponse
    {
        public int VOIRating1VesselsCount { get; set; }
        public int VOIRating2VesselsCount { get; set; }
        public int VOIRating3VesselsCount { get; set; }
        public int VOIRating4VesselsCount { get; set; }
        public int VOIRating5VesselsCount { get; set; }
    }
}
