/*
 * Wraps vessel, company and maintainer project endpoints of the service addressed by the VesselAPI
 * app setting. Unlike the sibling NodeJs API classes, it derives from WebApiServices.WebApiService
 * and calls PostAsJSon with a single false flag. Most methods catch every exception and return
 * null, or false for project state changes. GetVesselDetails, GetVesselManagmentServices,
 * GetTopActiveManagmentDetails, GetVesselCharacteristicsDetails and GetVesselDetailsV3 have no
 * handler, so their exceptions reach the caller, cancellation included. Members marked Obsolete
 * point to the VesselServiceCore API and raise compiler warnings where they are used.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Model.Marine.PMSSpares;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VesselAPI : WebApiServices.WebApiService, IVesselAPI
    {
        public VesselAPI(ILoggerService loggerService, ISecurityService securityService) :
            base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VesselAPI"], true)
        {
        }
        public VesselAPI()
        {

        }

        public async Task<List<VesselDetailsResponse>> GetVesselDetails(VesselDetailsRequest request, CancellationToken token)
        {
            // There is no try/catch here, so a failed request or a cancelled token surfaces as an
            // exception rather than null, and callers need their own handling.
            return await PostAsJSon<List<VesselDetailsResponse>, VesselDetailsRequest>("v2/getVesselDetails", request, token, false);
        }

        public async Task<List<VesselManagmentServicesResponse>> GetVesselManagmentServices(string cmpId,CancellationToken token)
        {
            // cmpId fills the CmpId query parameter through the {0} slot; this method also lets
            // exceptions propagate.
            return await Get<List<VesselManagmentServicesResponse>>(token, "v1/getVesselManagmentServices?CmpId={0}", cmpId);
        }

        public async Task<List<VesselTopActiveManagmentDetailResponse>> GetTopActiveManagmentDetails(CancellationToken token)
        {
            // Takes no filter and, like the two methods above, lets exceptions propagate.
            return await Get<List<VesselTopActiveManagmentDetailResponse>>(token, "v1/getTopActiveManagmentDetails");
        }

        /// <summary>
        /// The Obsolete attribute gives callers a compiler warning that points at
        /// VesselServiceCore. The overload taking VesselTechnicalOfficeRequestV2 targets the v2
        /// route instead.
        /// </summary>
        [Obsolete("User VesselServiceCore API - GetVesselTechnicalOffice")]
        public async Task<List<VesselTechnicalOfficeResponse>> GetVesselTechnicalOffice(VesselTechnicalOfficeRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/get-vessel-technical-office";
                return await PostAsJSon<List<VesselTechnicalOfficeResponse>, VesselTechnicalOfficeRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        [Obsolete("User VesselServiceCore API - GetVesAttributeLookupDetails")]
        public async Task<List<VesAttributeLookupDetailResponse>> GetVesAttributeLookupDetails(VesAttributeLookupDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v2/get-ves-attribute-lookup-details";
                // Posts to a v2 route even though the request and response types carry no version
                // suffix; failures yield null.
                return await PostAsJSon<List<VesAttributeLookupDetailResponse>, VesAttributeLookupDetailRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesselCharacteristicsResponse>> GetVesselCharacteristicsDetails(VesselCharacteristicsRequest request, CancellationToken token)
        {
            // Another method without a handler, so exceptions go straight to the caller.
            return await PostAsJSon<List<VesselCharacteristicsResponse>, VesselCharacteristicsRequest>("v1/getVesselCharacteristicsDetails", request, token, false);
        }

        [Obsolete("User VesselServiceCore API - GetVesselAttributeDetailForSelectedMenuType")]
        public async Task<List<VesselDetailForSelectedMenuTypeRes>> GetVesselAttributeDetailForSelectedMenuType(VesselDetailForSelectedMenuTypeReq request, CancellationToken token)
        {
            try
            {
                string uri = "v1/get-vessel-attribute-detail-for-selected-menu-type";
                return await PostAsJSon<List<VesselDetailForSelectedMenuTypeRes>, VesselDetailForSelectedMenuTypeReq>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<NodePagedResponse<List<ProjectDetailsListResponse>>> GetProjectDetailsListPaged(ProjectDetailsListRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/get-project-details-list-paged";
                // The list comes wrapped in NodePagedResponse; a null wrapper means the call
                // threw.
                return await PostAsJSon<NodePagedResponse<List<ProjectDetailsListResponse>>, ProjectDetailsListRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<ProjectDetailsListResponse> SaveProjectDetails(ProjectDetailsListResponse request, CancellationToken token)
        {
            try
            {
                string uri = "v1/save-project-details";
                // The full ProjectDetailsListResponse is posted as the body, and the same type is
                // read back from the reply, or null on failure.
                return await PostAsJSon<ProjectDetailsListResponse, ProjectDetailsListResponse>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<NodePagedResponse<List<ProjectListResponse>>> GetProjectListByMenuItem(ProjectListRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/get-project-list-by-menu-item";
                return await PostAsJSon<NodePagedResponse<List<ProjectListResponse>>, ProjectListRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<ProjectHeaderDetailResponse> GetProjectHeaderDetailById(string projectId, CancellationToken token)
        {
            try
            {
                // The route template is passed inline, and projectId fills its projectId query
                // parameter.
                return await Get<ProjectHeaderDetailResponse>(token, "v1/get-project-header-detail-by-id?projectId={0}", projectId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<ProjectDetailsListResponse> GetProjectDetailsById(string projectId, CancellationToken token)
        {
            try
            {
                string uri = "v1/get-project-details-by-id?projectId={0}";
                return await Get<ProjectDetailsListResponse>(token, uri, projectId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<ProjectMappedVesselDetail>> GetProjectMappedVesselDetails(string projectId, CancellationToken token)
        {
            try
            {
                string uri = "v1/get-project-mapped-vessel-details?prjId={0}";
                // The same project id is sent under a query parameter named prjId here, unlike the
                // projectId parameter used by the neighbouring project lookups.
                return await Get<List<ProjectMappedVesselDetail>>(token, uri, projectId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesWelnerenDetailsResponseV2>> GetVesselManagementDetails(VesselManagementRequestV2 vesManagementRequest, CancellationToken token)
        {
            try
            {
                string uri = "v2/getVesselManagementDetails";
                // Overloaded by request type: a VesselManagementRequestV2 goes to the v2 route,
                // and a VesselManagementRequestV3 goes to the v3 overload below. The body type
                // argument given to PostAsJSon is object, not the request type.
                return await PostAsJSon<List<VesWelnerenDetailsResponseV2>, object>(uri, vesManagementRequest, token,false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        [Obsolete("User VesselServiceCore API - GetVesselDetailByCoyId")]
        public async Task<List<VesselDetailByCoyIdResponse>> GetVesselDetailByCoyId(VesselDetailByCoyIdRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/get-vessel-detail-by-coy-id";
                return await PostAsJSon<List<VesselDetailByCoyIdResponse>, VesselDetailByCoyIdRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<bool> ActivateDeactivateProject(ActivateDeactivateProjectRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/activate-deactivate-project";
                // Returns false both when the service answers false and when any exception is
                // caught.
                return await PostAsJSon<bool, ActivateDeactivateProjectRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool> CompleteProject(CompleteProjectRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/complete-project";
                // Follows the same false-on-failure rule as ActivateDeactivateProject.
                return await PostAsJSon<bool, CompleteProjectRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<List<ProjectAuditLogDetails>> GetProjectAuditLogDetailsById(string projectId, CancellationToken token)
        {
            try
            {
                string uri = "v1/get-project-audit-log-details-by-id?projectId={0}";
                // projectId fills the {0} query slot; any exception yields null.
                return await Get<List<ProjectAuditLogDetails>>(token, uri, projectId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Overload of the v1 GetVesselTechnicalOffice, chosen when the argument is a
        /// VesselTechnicalOfficeRequestV2; it posts to the v2 route and is also Obsolete.
        /// </summary>
        [Obsolete("User VesselServiceCore API - GetVesselTechnicalOffice")]
        public async Task<List<VesselTechnicalOfficeResponseV2>> GetVesselTechnicalOffice(VesselTechnicalOfficeRequestV2 request, CancellationToken token)
        {
            try
            {
                string uri = "v2/get-vessel-technical-office";
                return await PostAsJSon<List<VesselTechnicalOfficeResponseV2>, VesselTechnicalOfficeRequestV2>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        [Obsolete("User VesselServiceCore API - GetVesselClientOwner")]
        public async Task<List<VesselClientOwnerResponse>> GetVesselClientOwner(VesselClientOwnerRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/get-vessel-client-owner";
                return await PostAsJSon<List<VesselClientOwnerResponse>, VesselClientOwnerRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes the same VesselDetailByCoyIdRequest as the obsolete GetVesselDetailByCoyId but
        /// posts to the v2 route and reads the V2 response type; it is not marked Obsolete.
        /// </summary>
        public async Task<List<VesselDetailByCoyIdResponseV2>> GetVesselDetailByCoyIdV2(VesselDetailByCoyIdRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v2/get-vessel-detail-by-coy-id";
                return await PostAsJSon<List<VesselDetailByCoyIdResponseV2>, VesselDetailByCoyIdRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// V3 counterpart of the GetVesselManagementDetails overload above, selected when the
        /// caller passes a VesselManagementRequestV3; its body is likewise typed as object.
        /// </summary>
        public async Task<List<VesWelnerenDetailsResponseV3>> GetVesselManagementDetails(VesselManagementRequestV3 vesManagementRequest, CancellationToken token)
        {
            try
            {
                string uri = "v3/getVesselManagementDetails";
                return await PostAsJSon<List<VesWelnerenDetailsResponseV3>, object>(uri, vesManagementRequest, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesselSpecificAttributeResponse>> GetVesselSpecificAttribute(VesselSpecificAttributeRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getVesselSpecificAttribute";
                return await PostAsJSon<List<VesselSpecificAttributeResponse>, VesselSpecificAttributeRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<CmpDetailsResponse> getCmpIdByCoyAndVesId(string coyId, string vesId, CancellationToken token)
        {
            try
            {
                string uri = "v1/getCmpIdByCoyAndVesId?CoyId={0}&VesId={1}";
                // coyId fills {0} as CoyId and vesId fills {1} as VesId, so the argument order
                // must match the slots.
                return await Get<CmpDetailsResponse>(token, uri, coyId, vesId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The route name says names while the result type carries full WELNEREN detail, wrapped in
        /// GenericResponse.
        /// </summary>
        public async Task<GenericResponse<List<VesWelnerenDetailsResponse>>> getVesDetailsByWelnerenIds(VesDetailsByWelnerenIdsRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/get-ves-names-by-welneren-ids";
                return await PostAsJSon<GenericResponse<List<VesWelnerenDetailsResponse>>, VesDetailsByWelnerenIdsRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesManagementDetailResponse>> GetVesManagementDetailByCoyId(VesManagementDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = "v1/getVesManagementDetailByCoyIds";
                // The route says CoyIds while the method name says CoyId; the request is posted
                // whole, and failures give null.
                return await PostAsJSon<List<VesManagementDetailResponse>, VesManagementDetailRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #region V3
        public async Task<List<VesselDetailsResponseV3>> GetVesselDetailsV3(VesselDetailsRequestV3 request, CancellationToken token)
        {
            // Posts to the kebab-case v3 route rather than the camel-case v2 getVesselDetails and,
            // like that method, has no handler, so exceptions propagate.
            return await PostAsJSon<List<VesselDetailsResponseV3>, VesselDetailsRequestV3>("v3/get-vessel-details", request, token, false);
        }
        #endregion V3
    }
}
