/*
 * Data contract giving a count per illness classification for a vessel: VesId and ImcId keys, the
 * classification's short code and name, its TotalCount, a SortOrder and the report type id.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class IllnessClassificationDetail
    {
        [DataMember]
        public string VesId { get; set; }

        [DataMember]
        public string ImcId { get; set; }

        [DataMember]
        public string ClassificationShortCode { get; set; }

        [DataMember]
        public int TotalCount { get; set; }

        [DataMember]
        public int SortOrder { get; set; }

        [DataMember]
        public string Classification { get; set; }

        [DataMember]
        public string ReportTypeId { get; set; }
    }
}
