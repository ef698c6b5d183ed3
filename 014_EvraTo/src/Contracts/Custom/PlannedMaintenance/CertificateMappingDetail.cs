/*
 * Maps a document to a source record on a vessel by source type and attribute, with document
 * description, group and attribute name text and a deletion flag.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CertificateMappingDetail
    {
        public string CmdId { get; set; }
        public string VesId { get; set; }
        public string MlaIdSourceType { get; set; }
        public string SourceId { get; set; }
        public string DocId { get; set; }
        public string MlaIdAttribute { get; set; }
        public bool IsDeleted { get; set; }
        public string DocDesc { get; set; }
        public string DocGroup { get; set; }
        public string AttributeName { get; set; }
    }
}
