/*
 * Describes one engine point tied to a lube oil record by LubOilId, with the point's name and
 * short code, an analysis identifier and a nullable analysis number.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class LOAnalysisDetail
    {
        [DataMember]
        public string LubOilId { get; set; }
        [DataMember]
        public string EnginePointId { get; set; }
        [DataMember]
        public string EnginePointName { get; set; }
        [DataMember]
        public string LOAnalysisId { get; set; }
        [DataMember]
        public decimal? LOAnalysisNumber { get; set; }
        [DataMember]
        public string EnginePointShortCode { get; set; }
    }
}
