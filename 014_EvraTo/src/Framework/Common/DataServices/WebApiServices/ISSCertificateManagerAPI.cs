/*
 * Declares the asynchronous certificate-manager contract for reading vessel certificates as pages,
 * lists and dashboard summaries, for loading restriction, impact and type lookups, and for editing
 * master and vessel certificates. Every member takes a CancellationToken. Reads return plain
 * contracts or PagedResponse wrappers. Each save, delete and issue call returns an UpdateResponse
 * around the details type it changed. The interface keeps no state and sets no call order.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using System.Threading;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSCertificateManagerAPI
    {
        /// <summary>
        /// The Get and Search variants take the same CertificatePreviewFilter and return the same
        /// paged type.
        /// </summary>
        Task<PagedResponse<List<CertificatePreview>>> GetVesselCertificatesPaged(CertificatePreviewFilter certificatePreviewFilter, CancellationToken cancelToken);

        Task<CertificateDashboardResponse> GetVesselCertificateDashboardDetail(CertificateDashboardRequest request, CancellationToken cancelToken);

        Task<PagedResponse<List<CertificatePreview>>> SearchVesselCertificatesPaged(CertificatePreviewFilter request, CancellationToken cancelToken);

        Task<List<CertificatePreview> > GetIncompleteCertificates(string vesselId, CancellationToken cancelToken);

        /// <summary>
        /// CertificateDashboardRequest is also the argument of the dashboard detail and
        /// linked-order calls.
        /// </summary>
        Task<List<CertificatePendingToImportListDetail>> GetCertificatePendingToImportList(CertificateDashboardRequest request, CancellationToken cancelToken);

        Task<List<CertificateLinkedOrderListDetail>> GetCertificateLinkedOrderList(CertificateDashboardRequest request, CancellationToken cancelToken);

        Task<PagedResponse<List<CertificateAttachmentListResponse>>> GetVesselCertificatesAttachmentList(CertificateAttachmentListRequest request, CancellationToken cancelToken);

        Task<List<CertificateDetailResponse>> GetCertificateListByVessel(string vesselId, CancellationToken cancelToken);

        Task<List<VesselCertificateRestrictionTypeDetails>> GetCertificateRestrictionTypes(CancellationToken cancelToken);

        Task<List<VesselCertificateImpactTypeDetails>> GetCertificateImpactTypes(CancellationToken cancelToken);

        Task<List<VesselCertificateMasterTypeRelationDetails>> GetPartialVesCertificateTypes(string certificateId, CancellationToken cancelToken);

        /// <summary>
        /// This is paired with SaveMasterCertificate and DeleteMasterCertificate. Those two take
        /// separate request types but both return an UpdateResponse of VescertmasterDetails.
        /// </summary>
        Task<VescertmasterDetails> GetMasterCertificateById(string certificateId, CancellationToken cancelToken);

        Task<UpdateResponse<VescertmasterDetails>> SaveMasterCertificate(VescertmasterRequest request, CancellationToken cancelToken);

        Task<UpdateResponse<VescertmasterDetails>> DeleteMasterCertificate(VescertmasterDeleteRequest request, CancellationToken cancelToken);

        /// <summary>
        /// SaveVesselCertificate and IssueVesselCertificate both take a VescertRequest, so the same
        /// request shape serves both a save and an issue.
        /// </summary>
        Task<VescertificateDetails> GetVesselCertificateForEdit(string vesselCertificateId, CancellationToken cancelToken);

        Task<UpdateResponse<VescertificateDetails>> SaveVesselCertificate(VescertRequest request, CancellationToken cancelToken);

        Task<UpdateResponse<VescertificateDetails>> IssueVesselCertificate(VescertRequest request, CancellationToken cancelToken);

        /// <summary>
        /// This is keyed by a vessel certificate log id rather than the vessel certificate id used
        /// by the edit call.
        /// </summary>
        Task<List<CloudDocumentDetails>> GetCertificateDocByVesCertId(string vesselCertificateLogId, CancellationToken cancelToken);

    }
}
