/*
 * Returns one rank category to nationality mapping by its identifier. Its active and
 * marked-for-delete flags are nullable, so each may be true, false or unset.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class OprChartAccPayScaleRankCategoryNatMappingResponse
    {
        [DataMember]
        public string RankCategoryNatMappingId { get; set; }

        [DataMember]
        public string RankCategoryId { get; set; }

        [DataMember]
        public string NationalityId { get; set; }

        [DataMember]
        public bool? IsRankCategoryNatMappingActive { get; set; }

        [DataMember]
        public bool? IsMarkedForDeleted { get; set; }
    }
}
