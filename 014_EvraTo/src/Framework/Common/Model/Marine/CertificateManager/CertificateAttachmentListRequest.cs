/*
 * Describes a paged request for a vessel's certificate attachment list, adding a vessel id and a
 * flag to widen the list to all certificates.
 */
namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class CertificateAttachmentListRequest : BaseContracts.BasePagedRequest
    {
        public string VesselId { get; set; }
        public bool AllCertificate { get; set; }
    }
}
