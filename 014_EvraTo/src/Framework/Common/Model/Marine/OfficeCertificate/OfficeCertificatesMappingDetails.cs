/*
 * One mapping entry for an office certificate: MfmID, SourceId, VesselId, VlkId and an IsDeleted
 * flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeCertificate
{
    public class OfficeCertificatesMappingDetails
    {
        public string MfmID { get; set; }
        public string SourceId { get; set; }
        public string VesselId { get; set; }
        public string VlkId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
