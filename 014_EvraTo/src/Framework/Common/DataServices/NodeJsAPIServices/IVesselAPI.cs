/*
 * Declares the asynchronous contract for reading vessel, management and project data, and for
 * saving projects and changing their state. Every member returns a Task and takes a
 * CancellationToken, so callers await the result and can abandon a pending call. Some members are
 * marked Obsolete and name a method to call instead. Versioned members and overloads sit beside
 * them, and the request type passed in decides which overload runs.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Model.Marine.PMSSpares;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// Every member uses the explicit public modifier that C# 8 allows in interfaces, and none has
    /// a default body, so each implementation must supply all of them.
    /// </summary>
    public interface IVesselAPI
    {
        public Task<List<VesselDetailsResponse>> GetVesselDetails(VesselDetailsRequest request, CancellationToken token);
        public Task<List<VesselManagmentServicesResponse>> GetVesselManagmentServices(string cmpId, CancellationToken token);
        public Task<List<VesselTopActiveManagmentDetailResponse>> GetTopActiveManagmentDetails(CancellationToken token);
        /// <summary>
        /// Obsolete makes the compiler warn at each call site, and its message names the method to
        /// call instead; the call still compiles and runs.
        /// </summary>
        [Obsolete("User VesselServiceCore API - GetVesselTechnicalOffice")]
        public Task<List<VesselTechnicalOfficeResponse>> GetVesselTechnicalOffice(VesselTechnicalOfficeRequest request, CancellationToken token);
        [Obsolete("User VesselServiceCore API - GetVesAttributeLookupDetails")]
        public Task<List<VesAttributeLookupDetailResponse>> GetVesAttributeLookupDetails(VesAttributeLookupDetailRequest request, CancellationToken token);
        public Task<List<VesselCharacteristicsResponse>> GetVesselCharacteristicsDetails(VesselCharacteristicsRequest request, CancellationToken token);
        [Obsolete("User VesselServiceCore API - GetVesselAttributeDetailForSelectedMenuType")]
        public Task<List<VesselDetailForSelectedMenuTypeRes>> GetVesselAttributeDetailForSelectedMenuType(VesselDetailForSelectedMenuTypeReq request, CancellationToken token);
        /// <summary>
        /// Paged results come wrapped in NodePagedResponse, so callers read the list from that
        /// wrapper rather than getting it bare.
        /// </summary>
        public Task<NodePagedResponse<List<ProjectDetailsListResponse>>> GetProjectDetailsListPaged(ProjectDetailsListRequest request, CancellationToken token);
        /// <summary>
        /// The save takes and returns the same model type, so the caller gets back the project as
        /// the implementation returns it after saving.
        /// </summary>
        public Task<ProjectDetailsListResponse> SaveProjectDetails(ProjectDetailsListResponse request, CancellationToken token);
        public Task<NodePagedResponse<List<ProjectListResponse>>> GetProjectListByMenuItem(ProjectListRequest request, CancellationToken token);
        /// <summary>
        /// Lookups for a single project take the id as a plain string rather than a request object.
        /// </summary>
        public Task<ProjectHeaderDetailResponse> GetProjectHeaderDetailById(string projectId, CancellationToken token);
        public Task<ProjectDetailsListResponse> GetProjectDetailsById(string projectId, CancellationToken token);
        public Task<List<ProjectMappedVesselDetail>> GetProjectMappedVesselDetails(string projectId, CancellationToken token);
        /// <summary>
        /// GetVesselManagementDetails is overloaded: this V2 request returns V2 rows, while the V3
        /// request type further down selects the V3 overload and its rows.
        /// </summary>
        public Task<List<VesWelnerenDetailsResponseV2>> GetVesselManagementDetails(VesselManagementRequestV2 vesManagementRequest, CancellationToken token);
        [Obsolete("User VesselServiceCore API - GetVesselDetailByCoyId")]
        public Task<List<VesselDetailByCoyIdResponse>> GetVesselDetailByCoyId(VesselDetailByCoyIdRequest request, CancellationToken token);
        /// <summary>
        /// Project state changes return only a bool, so the caller gets no updated project back and
        /// must reload it to see the new state.
        /// </summary>
        public Task<bool> ActivateDeactivateProject(ActivateDeactivateProjectRequest request, CancellationToken token);
        public Task<bool> CompleteProject(CompleteProjectRequest request, CancellationToken token);
        public Task<List<ProjectAuditLogDetails>> GetProjectAuditLogDetailsById(string projectId, CancellationToken token);
        /// <summary>
        /// Overload resolution picks this GetVesselTechnicalOffice when a V2 request is passed;
        /// like the first overload, it is obsolete.
        /// </summary>
        [Obsolete("User VesselServiceCore API - GetVesselTechnicalOffice")]
        public Task<List<VesselTechnicalOfficeResponseV2>> GetVesselTechnicalOffice(VesselTechnicalOfficeRequestV2 request, CancellationToken token);
        [Obsolete("User VesselServiceCore API - GetVesselClientOwner")]
        public Task<List<VesselClientOwnerResponse>> GetVesselClientOwner(VesselClientOwnerRequest request, CancellationToken token);
        /// <summary>
        /// Takes the same request type as the obsolete GetVesselDetailByCoyId. Only the name tells
        /// the two apart, because C# overloads cannot differ by return type alone.
        /// </summary>
        public Task<List<VesselDetailByCoyIdResponseV2>> GetVesselDetailByCoyIdV2(VesselDetailByCoyIdRequest request, CancellationToken token);
        public Task<List<VesWelnerenDetailsResponseV3>> GetVesselManagementDetails(VesselManagementRequestV3 vesManagementRequest, CancellationToken token);
        public Task<List<VesselSpecificAttributeResponse>> GetVesselSpecificAttribute(VesselSpecificAttributeRequest request, CancellationToken token);
        /// <summary>
        /// This member and the next start with a lowercase letter, so callers must match that
        /// casing. getVesDetailsByWelnerenIds wraps its list in GenericResponse, unlike the bare
        /// lists elsewhere.
        /// </summary>
        public Task<CmpDetailsResponse> getCmpIdByCoyAndVesId(string coyId, string vesId, CancellationToken token);
        public Task<GenericResponse<List<VesWelnerenDetailsResponse>>> getVesDetailsByWelnerenIds(VesDetailsByWelnerenIdsRequest req, CancellationToken token);
        public Task<List<VesManagementDetailResponse>> GetVesManagementDetailByCoyId(VesManagementDetailRequest request, CancellationToken token);
        public Task<List<VesselDetailsResponseV3>> GetVesselDetailsV3(VesselDetailsRequestV3 request, CancellationToken token);
    }
}
