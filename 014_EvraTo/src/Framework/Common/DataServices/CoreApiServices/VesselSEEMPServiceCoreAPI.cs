/*
 * Client for vessel SEEMP records. Reads go through the inherited Get helper with ids as path
 * segments, while writes and filtered queries go through PostAsJSon with both trailing flags
 * false. The injecting constructor passes the "VesselSEEMPServiceCoreAPI" app setting and the
 * "VesselSeempAPITokenType" setting to the CustomerAwareWebAPIService base. Save and status
 * methods append refetchAfterSave to the path. None of the methods catch exceptions, so helper
 * failures reach the caller directly.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.SEEMP;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public class VesselSEEMPServiceCoreAPI : CustomerAwareWebAPIService, IVesselSEEMPServiceCoreAPI
    {
        public VesselSEEMPServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselSEEMPServiceCoreAPI"], true, EvraTo.Framework.Common.DataServices.EndPoints.GetAppSetting("VesselSeempAPITokenType"))
        {
        }

        public VesselSEEMPServiceCoreAPI()
        {
        }
        public async Task<List<SeempAttributeLookup>?> GetSeempAttributeLookup(List<SeempAttrbuteLookupCode> lookupCodes, CancellationToken token)
        {
            // The codes are wrapped in a request object, so the JSON body is an object with a
            // LookupCodes property rather than a bare array. This is the only call in the class on
            // the v2 path.
            SeempAttributeLookupRequest request = new SeempAttributeLookupRequest() { LookupCodes = lookupCodes };
            return await PostAsJSon<List<SeempAttributeLookup>?, SeempAttributeLookupRequest>($"api/v2/VesselSEEMPAPI/GetSeempAttributeLookup", request, token, false, false);
        }

        public async Task<UpdateResponse<SeempVesselParameters>?> SaveSeempVesselParameters(SeempVesselParameters seempVesselDetail, bool refetchAfterSave, CancellationToken token)
        {
            // The bool is interpolated through ToString, so refetchAfterSave = true yields
            // "api/v1/VesselSEEMPAPI/SaveSeempVesselParameters/True". The flag travels in the
            // path, not the body.
            return await this.PostAsJSon<UpdateResponse<SeempVesselParameters>?, SeempVesselParameters>($"api/v1/VesselSEEMPAPI/SaveSeempVesselParameters/{refetchAfterSave}", seempVesselDetail, token, false, false);
        }

        public async Task<SeempVesselParameters?> GetSeempVesselParameters(string vesselId, CancellationToken token)
        {
            // The id is a path segment: "V1" gives ".../GetSeempVesselParameters/V1". A null id
            // leaves a trailing slash with no segment.
            return await this.Get<SeempVesselParameters>(token, $"api/v1/VesselSEEMPAPI/GetSeempVesselParameters/{vesselId}");
        }

        public async Task<List<SeempTargetDetail>> GetSeempCategories(CancellationToken token)
        {
            // Takes no filter, so it always requests the same fixed path.
            return await this.Get<List<SeempTargetDetail>>(token, "api/v1/VesselSEEMPAPI/GetSeempCategories");
        }

        public async Task<List<SeempTargetDetail>?> GetSeempTarget(DateTime startDate, DateTime endDate, CancellationToken token)
        {
            // An anonymous object carries the two dates as StartDate and EndDate. Typing the body
            // as Object lets the generic helper accept a type with no name.
            return await this.PostAsJSon<List<SeempTargetDetail>?, Object>($"api/v1/VesselSEEMPAPI/GetSeempTarget", new { StartDate = startDate, EndDate = endDate }, token, false, false);
        }

        public async Task<UpdateResponse<List<SeempTargetDetail>>?> SaveSeempTarget(List<SeempTargetDetail> seempTargets, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<List<SeempTargetDetail>>?, List<SeempTargetDetail>>($"api/v1/VesselSEEMPAPI/SaveSeempTarget/{refetchAfterSave}", seempTargets, token, false, false);
        }

        public async Task<bool> CheckSeempExistByDate(DateTime startDate, DateTime endDate, CancellationToken token)
        {
            // Posts the same StartDate/EndDate body shape as GetSeempTarget but reads back a plain
            // bool, which is non-nullable here.
            return await this.PostAsJSon<bool, Object>($"api/v1/VesselSEEMPAPI/CheckSeempExistByDate", new { StartDate = startDate, EndDate = endDate }, token, false, false);
        }
        public async Task<List<SEEMPVoyageDetail>?> GetSeempVoyageDetails(string seempId, CancellationToken token)
        {
            return await this.Get<List<SEEMPVoyageDetail>>(token, $"api/v1/VesselSEEMPAPI/GetSeempVoyageDetails/{seempId}");
        }

        public async Task<UpdateResponse<SeempVoyageMissingRecord>?> SaveSeempVoyageMissingDetails(List<SEEMPVoyageDetail> lstSeempVoyageDetails, bool refetchAfterSave, CancellationToken token)
        {
            // Sends a list of voyage details but gets back a single missing-record summary rather
            // than the saved list.
            return await this.PostAsJSon<UpdateResponse<SeempVoyageMissingRecord>?, List<SEEMPVoyageDetail>>($"api/v1/VesselSEEMPAPI/SaveSeempVoyageMissingDetails/{refetchAfterSave}", lstSeempVoyageDetails, token, false, false);
        }

        public async Task<SeempVoyageMissingRecord?> GetSeempVoyageMissingDetails(string seempId, CancellationToken token)
        {
            // Reads the same SeempVoyageMissingRecord type that SaveSeempVoyageMissingDetails
            // returns, keyed by the SEEMP id in the path.
            return await this.Get<SeempVoyageMissingRecord>(token, $"api/v1/VesselSEEMPAPI/GetSeempVoyageMissingDetails/{seempId}");
        }

        public async Task<List<SeempVesselMasterComment>?> GetSeempVesselMasterComments(string seempHeaderId, CancellationToken token)
        {
            return await this.Get<List<SeempVesselMasterComment>?>(token, $"api/v1/VesselSEEMPAPI/GetSeempVesselMasterComments/{seempHeaderId}");
        }

        public async Task<UpdateResponse<List<SeempVesselMasterComment>>?> SaveSeempVesselMasterComments(List<SeempVesselMasterComment> lstMasterComment, bool refetchAfterSave, CancellationToken token)
        {
            // Saves a whole list of master comments in one post. The refetch flag is again
            // appended as "True" or "False".
            return await this.PostAsJSon<UpdateResponse<List<SeempVesselMasterComment>>?, List<SeempVesselMasterComment>>($"api/v1/VesselSEEMPAPI/SaveSeempVesselMasterComments/{refetchAfterSave}", lstMasterComment, token, false, false);
        }

        public async Task<SeempVoyageMissingRecord?> SaveSeempDetails(SeempDetailRequest request, CancellationToken token)
        {
            // This method and SaveSeempWithoutVoyageDetails take the same SeempDetailRequest and
            // return the same type; only the action name differs.
            return await PostAsJSon<SeempVoyageMissingRecord?, SeempDetailRequest>("api/v1/VesselSEEMPAPI/SaveSeempDetails", request, token, false, false);
        }

        public async Task<SeempVoyageMissingRecord?> SaveSeempWithoutVoyageDetails(SeempDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<SeempVoyageMissingRecord?, SeempDetailRequest>("api/v1/VesselSEEMPAPI/SaveSeempWithoutVoyageDetails", request, token, false, false);
        }

        public async Task<PagedResponse<List<SeempHeaderResponse>?>> GetSeempHeaderPreviewsPaged(CorePagedRequest<SeempHeaderRequest> request, CancellationToken token)
        {
            // The paged request wraps a SeempHeaderRequest filter. The response wrapper itself is
            // non-nullable, while its list is typed nullable.
            return await PostAsJSon<PagedResponse<List<SeempHeaderResponse>?>, CorePagedRequest<SeempHeaderRequest>>("api/v1/VesselSEEMPAPI/GetSeempHeaderPreviewsPaged", request, token, false, false);
        }

        public async Task<List<VoyageSummarySeemp>?> GetSeempVoyageSummary(string seempHeaderId, CancellationToken token)
        {
            return await this.Get<List<VoyageSummarySeemp>?>(token, $"api/v1/VesselSEEMPAPI/GetSeempVoyageSummary/{seempHeaderId}");
        }

        public async Task<UpdateResponse<SeempStatusRequest>?> UpdateSeempStatus(SeempStatusRequest request, bool refetchAfterSave, CancellationToken token)
        {
            // The status request is both the body and the payload type inside the returned
            // UpdateResponse.
            return await PostAsJSon<UpdateResponse<SeempStatusRequest>?, SeempStatusRequest>($"api/v1/VesselSEEMPAPI/UpdateSeempStatus/{refetchAfterSave}", request, token, false, false);
        }

        public async Task<UpdateResponse<bool>?> DeleteSeemp(string seempHeaderId, CancellationToken token)
        {
            // The header id is sent as the JSON body string, unlike the read methods, which put it
            // in the path.
            return await PostAsJSon<UpdateResponse<bool>?, string>("api/v1/VesselSEEMPAPI/DeleteSeemp", seempHeaderId, token, false, false);
        }

        public async Task<SeempHeaderResponse?> GetSeempHeaderById(string seempHeaderId, CancellationToken token)
        {
            return await this.Get<SeempHeaderResponse?>(token, $"api/v1/VesselSEEMPAPI/GetSeempHeaderById/{seempHeaderId}");
        }

        public async Task<bool> CheckSeempCommentExists(string seempHeaderId, CancellationToken token)
        {
            // Returns a non-nullable bool read by GET, with the header id as the last path
            // segment.
            return await this.Get<bool>(token, $"api/v1/VesselSEEMPAPI/CheckSeempCommentExists/{seempHeaderId}");
        }

        public async Task<bool> IsVesselSetupCompleted(string vesselId, CancellationToken token)
        {
            return await this.Get<bool>(token, $"api/v1/VesselSEEMPAPI/IsVesselSetupCompleted/{vesselId}");
        }

        public async Task<List<string>?> GetSEEMPControlRights(string seempHeaderId, CancellationToken token)
        {
            // Reads the control rights for one header as a nullable list of strings.
            return await this.Get<List<string>?>(token, $"api/v1/VesselSEEMPAPI/GetSEEMPControlRights/{seempHeaderId}");
        }

        public async Task<List<SeempAuditLogDetail>?> GetSeempAuditLogBySeempId(string seempHeaderId, string vesselId, CancellationToken token)
        {
            // Both ids become path segments in a fixed order: "S1" and "V1" give
            // ".../GetSeempAuditLogBySeempId/S1/V1", so swapping the arguments changes the
            // request.
            return await this.Get<List<SeempAuditLogDetail>?>(token, $"api/v1/VesselSEEMPAPI/GetSeempAuditLogBySeempId/{seempHeaderId}/{vesselId}");
        }
    }
}
