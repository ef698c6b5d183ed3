/*
 * Declares the asynchronous contract for SEEMP data: lookups, vessel parameters, targets, voyage
 * details, master comments, headers, status, deletion, audit log and control rights. Reads return
 * plain objects or lists. Most saves take a refetchAfterSave flag and return an UpdateResponse
 * wrapping the saved type. Every member accepts a CancellationToken, and records are keyed by
 * string ids such as vesselId, seempId or seempHeaderId.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IVesselSEEMPServiceCoreAPI
    {
        Task<List<SeempAttributeLookup>> GetSeempAttributeLookup(List<SeempAttrbuteLookupCode> lookupCodes, CancellationToken token);
        Task<UpdateResponse<SeempVesselParameters>> SaveSeempVesselParameters(SeempVesselParameters seempVesselDetail,
            bool refetchAfterSave, CancellationToken token);

        Task<SeempVesselParameters> GetSeempVesselParameters(string vesselId, CancellationToken token);
        Task<List<SeempTargetDetail>> GetSeempCategories(CancellationToken token);
        Task<List<SeempTargetDetail>> GetSeempTarget(DateTime startDate, DateTime endDate, CancellationToken token);
        Task<UpdateResponse<List<SeempTargetDetail>>> SaveSeempTarget(List<SeempTargetDetail> seempTargets,
            bool refetchAfterSave, CancellationToken token);

        Task<bool> CheckSeempExistByDate(DateTime startDate, DateTime endDate, CancellationToken token);
        Task<List<SEEMPVoyageDetail>> GetSeempVoyageDetails(string seempId, CancellationToken token);
        /// <summary>
        /// Takes a list of voyage details but returns a single SeempVoyageMissingRecord inside the
        /// UpdateResponse. GetSeempVoyageMissingDetails reads that same type by seempId.
        /// </summary>
        Task<UpdateResponse<SeempVoyageMissingRecord>> SaveSeempVoyageMissingDetails(List<SEEMPVoyageDetail> lstSeempVoyageDetails,
            bool refetchAfterSave, CancellationToken token);

        Task<SeempVoyageMissingRecord> GetSeempVoyageMissingDetails(string seempId, CancellationToken token);
        Task<List<SeempVesselMasterComment>> GetSeempVesselMasterComments(string seempHeaderId, CancellationToken token);

        Task<UpdateResponse<List<SeempVesselMasterComment>>> SaveSeempVesselMasterComments(List<SeempVesselMasterComment> lstMasterComment,
            bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Unlike the other saves, this method and the next take a SeempDetailRequest, have no
        /// refetchAfterSave flag, and return a bare SeempVoyageMissingRecord rather than an
        /// UpdateResponse.
        /// </summary>
        Task<SeempVoyageMissingRecord> SaveSeempDetails(SeempDetailRequest request, CancellationToken token);
        Task<SeempVoyageMissingRecord> SaveSeempWithoutVoyageDetails(SeempDetailRequest request, CancellationToken token);
        /// <summary>
        /// A CorePagedRequest wraps the SeempHeaderRequest filter, and the result is a
        /// PagedResponse of header previews. GetSeempHeaderById fetches a single header instead.
        /// </summary>
        Task<PagedResponse<List<SeempHeaderResponse>>> GetSeempHeaderPreviewsPaged(CorePagedRequest<SeempHeaderRequest> request,
            CancellationToken token);

        Task<List<VoyageSummarySeemp>> GetSeempVoyageSummary(string seempHeaderId, CancellationToken token);
        Task<UpdateResponse<SeempStatusRequest>> UpdateSeempStatus(SeempStatusRequest request, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteSeemp(string seempHeaderId, CancellationToken token);
        Task<SeempHeaderResponse> GetSeempHeaderById(string seempHeaderId, CancellationToken token);
        Task<bool> CheckSeempCommentExists(string seempHeaderId, CancellationToken token);
        Task<bool> IsVesselSetupCompleted(string vesselId, CancellationToken token);
        Task<List<string>> GetSEEMPControlRights(string seempHeaderId, CancellationToken token);
        /// <summary>
        /// The audit log is the only query keyed by both seempHeaderId and vesselId.
        /// </summary>
        Task<List<SeempAuditLogDetail>> GetSeempAuditLogBySeempId(string seempHeaderId, string vesselId, CancellationToken token);
    }
}
