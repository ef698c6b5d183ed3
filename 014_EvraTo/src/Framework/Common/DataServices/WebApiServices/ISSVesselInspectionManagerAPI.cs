/*
 * Declares asynchronous inspection operations for finding attachments, rating and
 * section-attachment hierarchies, photograph inclusion and outstanding findings. Both hierarchy
 * queries take the same rating request type and return the same detail type. Photograph inclusion
 * answers with an UpdateResponse wrapping a bool. Outstanding findings come back inside a
 * PagedResponse.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.InspectionManager;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSVesselInspectionManagerAPI
    {
        Task<List<InspFindingAttachmentResponse>> GetInspFindingAttachments(InspFindingAttachmentRequest request, CancellationToken token);
        Task<List<InspectionRatingDetail>> GetInspectionRatingHierarchy(InspectionReportRatingRequest request, CancellationToken token);
        Task<List<InspectionRatingDetail>> GetInspectionSectionAttachmentHierarchy(InspectionReportRatingRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> IncludeAllPhotographsInReport(IncludeSectionPhotographRequest request, CancellationToken token);

        Task<PagedResponse<List<InspectionFindingResponse>>> GetOutstandingFindings(OutstandingFindingRequest request, CancellationToken token);
    }
}
