/*
 * Exposes the crewing endpoints of a web API as typed async methods. Each method builds a relative
 * route under api/v1/CrewingAPI and passes it, with the caller's CancellationToken, to the
 * inherited Get or PostAsJSon helper, then returns whatever that helper produces for the declared
 * result type. Reads put their identifiers into the route as path segments. Saves post either the
 * caller's object as it is or an anonymous wrapper that bundles several objects and flags into one
 * body. No method reads or writes the class's own fields, so calls carry nothing from one to the
 * next here and can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using System.Runtime.Caching;
using Newtonsoft.Json;
using EvraTo.Contracts;
using System.Linq;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using CrewContactDetailResponse = EvraTo.Framework.Common.Model.Crew.CrewContactDetailResponse;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        /// <summary>
        /// Both fields are readonly and neither constructor shown sets them, so they keep the
        /// defaults they get at construction unless another part of the class assigns them.
        /// </summary>
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService { get { return _vMService; } }

        /// <summary>
        /// Reads the CrewingServiceCoreAPI entry from appSettings and hands it to the base together
        /// with the logger, the security service and the literal true. If that key is absent,
        /// ConfigurationManager.AppSettings returns null, and that null is what the base receives.
        /// </summary>
        public CrewingServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewingServiceCoreAPI"], true)
        {

        }

        /// <summary>
        /// Runs only the base type's parameterless constructor, so this path reads no app setting
        /// and passes no logger or security service to the base.
        /// </summary>
        public CrewingServiceCoreAPI()
        {

        }

        /// <summary>
        /// Each save method that returns bool hands back whatever the server's response becomes
        /// when read as a bool. The route string has to match the server's action name exactly,
        /// because nothing here checks it.
        /// </summary>
        public async Task<bool> SaveCrewAddress(CrewAddressDetails crewAddress, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewAddressDetails>("api/v1/CrewingAPI/SaveCrewAddress", crewAddress, token);
        }
        
        public async Task<bool> SaveCrewContact(CrewContactDetailResponse crewContact, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewContactDetailResponse>("api/v1/CrewingAPI/SaveCrewContact", crewContact, token);
        }
        public async Task<bool> SaveForCrewNextOfKin(CrewNextOfKinDetailsResponse request, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewNextOfKinDetailsResponse>("api/v1/CrewingAPI/SaveForCrewNextOfKin", request, token);
        }

        //Crew Rank Group Add/Edit
        public async Task<RankGroupSaveResponse<CrewRankGroups>> SaveCrewRankGroup(CrewRankGroups rankGroup, CancellationToken token)
        {
            // Unlike the bool saves, this one returns the server's RankGroupSaveResponse wrapper
            // typed over CrewRankGroups. That lets the caller read back the saved group rather
            // than just a success flag.
            return await PostAsJSon<RankGroupSaveResponse<CrewRankGroups>, CrewRankGroups>("api/v1/CrewingAPI/SaveCrewRankGroup", rankGroup, token);
        }
        public async Task<List<CrewAddressDetails>> GetCrewAddressDetail(CancellationToken token, string crewId, bool isFromPersonalDetailsLocal)
        {
            // The bool is formatted by string interpolation as True or False. For crewId "C1" and
            // false the route is GetCrewAddressDetail/C1/False. A null crewId becomes an empty
            // segment, giving GetCrewAddressDetail//False.
            return await Get<List<CrewAddressDetails>>(token, $"api/v1/CrewingAPI/GetCrewAddressDetail/{crewId}/{isFromPersonalDetailsLocal}");
        }
        public async Task<CrewNextOfKinDetailsResponse> GetCrewNextOfKinById(CancellationToken token, string nextOfKinId)
        {
            // Identifiers go into the path without URL escaping. An id that contains '/', '?' or
            // '#' would therefore change the route's shape instead of staying one segment.
            return await Get<CrewNextOfKinDetailsResponse>(token, $"api/v1/CrewingAPI/GetCrewNextOfKinById/{nextOfKinId}");
        }

        public async Task<List<CrewArchiveDocumentDetailsResponse>> GetCrewArchivedDocsByCrewId(CancellationToken token, string crewId)
        {
            return await Get<List<CrewArchiveDocumentDetailsResponse>>(token, $"api/v1/CrewingAPI/GetCrewArchivedDocsByCrewId/{crewId}");
        }
        public async Task<List<CrewContactDetailResponse>> GetCrewContactDetail(CancellationToken token, string crewId)
        {
            return await Get<List<CrewContactDetailResponse>>(token, $"api/v1/CrewingAPI/GetCrewContactDetail/{crewId}");
        }
        public async Task<List<CrewDocumentEntityResponse>> GetCrewDocsAndCertsByCrewId(CancellationToken token, string crewId, string documentId)
        {
            // Both ids are required path segments. If documentId is null or empty, the route ends
            // in a trailing slash, for example GetCrewDocsAndCertsByCrewId/C1/, and how the server
            // matches that route decides the outcome.
            return await Get<List<CrewDocumentEntityResponse>>(token, $"api/v1/CrewingAPI/GetCrewDocsAndCertsByCrewId/{crewId}/{documentId}");
        }
        public async Task<List<CrewScheduledContactResponse>> GetScheduledContactByCrewId(CancellationToken token, string crewId, int? overDueType)
        {
            // A null overDueType interpolates as an empty string. crewId "C1" with null gives
            // GetScheduledContactByCrewId/C1/, while the value 2 gives
            // GetScheduledContactByCrewId/C1/2.
            return await Get<List<CrewScheduledContactResponse>>(token, $"api/v1/CrewingAPI/GetScheduledContactByCrewId/{crewId}/{overDueType}");
        }
        public async Task<bool> SaveScheduledContact(CrewScheduledContactResponse request, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewScheduledContactResponse>("api/v1/CrewingAPI/SaveScheduledContact", request, token);
        }
        public async Task<bool> AddCrewInWorkingList(List<SaveCrewWorkingListDetails> crewDetails, CancellationToken token)
        {
            // The whole list travels in one post, so all entries are sent together rather than in
            // one call per crew member.
            return await PostAsJSon<bool, List<SaveCrewWorkingListDetails>>("api/v1/CrewingAPI/AddCrewInWorkingList", crewDetails, token);
        }
        public async Task<CrewDocumentSaveResponse> SaveCrewDocument(CrewDocumentEntityResponse request, bool? archiveExpiredDocuments, bool fetchAfterSave, CancellationToken token)
        {
            // The anonymous object's property names (CrewDocumentDetail, ArchiveExpDocuments,
            // FetchAfterSave) become the posted field names. Renaming one of them changes what the
            // server receives, even though the parameter names differ. archiveExpiredDocuments
            // stays nullable, so null is sent as null rather than as false.
            var saveRequest = new
            {
                CrewDocumentDetail = request,
                ArchiveExpDocuments = archiveExpiredDocuments,
                FetchAfterSave = fetchAfterSave
            };
            // TRequest is object because the wrapper's type is anonymous. The serializer then
            // works from the runtime type, which is how the three properties get written.
            return await PostAsJSon<CrewDocumentSaveResponse, object>("api/v1/CrewingAPI/SaveCrewDocument", saveRequest, token);
        }
        public async Task<CrewNextOfKinDetailsResponse> GetPrimaryNextOfKinByCrewId(CancellationToken token, string crewId)
        {
            return await Get<CrewNextOfKinDetailsResponse>(token, $"api/v1/CrewingAPI/GetPrimaryNextOfKinByCrewId/{crewId}");
        }
        public async Task<List<CrewNextOfKinDetailsResponse>> GetCrewNextOfKinByCrewId(CancellationToken token, string crewId)
        {
            return await Get<List<CrewNextOfKinDetailsResponse>>(token, $"api/v1/CrewingAPI/GetCrewNextOfKinByCrewId/{crewId}");
        }

        public async Task<List<CrewRestrictedFleetMappingDetails>> GetRestrictedFleetMappingsByCrewId(CancellationToken token, string crewId)
        {
            return await Get<List<CrewRestrictedFleetMappingDetails>>(token, $"api/v1/CrewingAPI/GetRestrictedFleetMappingsByCrewId/{crewId}");
        }

        public async Task<CrewPersonalDetailsEntityResponse> GetCrewPersonalDetailById(CancellationToken token, string crewId)
        {
            return await Get<CrewPersonalDetailsEntityResponse>(token, $"api/v1/CrewingAPI/GetCrewPersonalDetailById/{crewId}");
        }

        public async Task<string> SaveCrewLineup(CrewLineupLight crewLineupLight, CancellationToken token)
        {
            // The result is read as a string rather than a bool or a wrapper, so callers get back
            // whatever text value the server returns for the saved lineup.
            return await PostAsJSon<string, CrewLineupLight>("api/v1/CrewingAPI/SaveCrewLineup", crewLineupLight, token);
        }

        public async Task<bool> SaveForCrewContactedDetail(CrewContactHistoryDetails crewContactedDetail, List<CrewScheduledContactResponse> scheduledContactDetail, List<CrewStatusDetail> statusDetail,  List<CrewContactActionDetailEntity> crewContactActions,CancellationToken token)
        {
            // The contact-history record, the scheduled contacts, the status entries and the
            // contact actions all go together in one request body. Any of the lists may be passed
            // as null and is then sent under its field name as null.
            var saveRequest = new
            {
                ContactHistoryDetails = crewContactedDetail,
                ScheduledContactDetails = scheduledContactDetail,
                StatusDetail = statusDetail,
                CrewContactActions = crewContactActions

            };
            return await PostAsJSon<bool, object>("api/v1/CrewingAPI/SaveForCrewContactedDetail", saveRequest, token);
        }
        public async Task<UpdateResponse<CrewDetailResponse>> SaveForCrewDetail(CrewPersonalDetailsEntityResponse crewPersonalDetailSaveRequest, List<CrewAirportDetail> crewAirportDetails, bool refetchAfterSave, CancellationToken token)
        {
            // The parameters are renamed on the way out: crewAirportDetails is sent as
            // CrewFlightDetails and refetchAfterSave as FetchAfterSave. Code reading the server
            // side should look for those wire names, not the C# parameter names.
            var saveRequest = new
            {
                CrewPersonalDetails = crewPersonalDetailSaveRequest,
                CrewFlightDetails = crewAirportDetails,
                FetchAfterSave = refetchAfterSave
            };
            // The UpdateResponse wrapper is typed over CrewDetailResponse, so the reply can carry
            // crew details as well as the outcome. Whether the server fills them in depends on the
            // FetchAfterSave flag it receives.
            return await PostAsJSon<UpdateResponse<CrewDetailResponse>, object>("api/v1/CrewingAPI/SaveForCrewDetail", saveRequest, token);
        }

        public async Task<UpdateResponse<string>> SaveCrewServiceDetail(CrewServiceDetailsEntity serviceDetails, CancellationToken token)
        {
            // The reply is an UpdateResponse over string instead of a plain bool, so the server
            // can return a text value alongside the result of the save.
            return await PostAsJSon<UpdateResponse<string>, CrewServiceDetailsEntity>("api/v1/CrewingAPI/SaveCrewServiceDetail", serviceDetails, token);

        }

        public async Task<bool> DeleteServiceDetails(DeleteServiceDetailsRequest request, CancellationToken token)
        {
            // The delete is sent as a POST with the request object as its body rather than as an
            // HTTP DELETE. Any id it needs therefore travels inside DeleteServiceDetailsRequest,
            // not in the route.
            return await PostAsJSon<bool, DeleteServiceDetailsRequest>("api/v1/CrewingAPI/DeleteServiceDetails", request, token);
        }

        public async Task<CrewServiceDetailsEntity> GetCrewServiceDetail(CancellationToken token, string setId)
        {
            // setId is the only segment after the action name. A null or empty setId leaves the
            // route ending at GetCrewServiceDetail/.
            return await Get<CrewServiceDetailsEntity>(token, $"api/v1/CrewingAPI/GetCrewServiceDetail/{setId}");
        }

        /// <summary>
        /// This and the following parameterless methods each fetch one fixed list as
        /// List&lt;Lookup&gt;. They differ only in the action name. Their interpolated strings have
        /// no holes, so each route is a constant.
        /// </summary>
        public async Task<List<Lookup>> GetNationalities(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetNationalities");
        }

        public async Task<List<Lookup>> GetCrewRelationshipType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewRelationshipType");
        }

        public async Task<List<Lookup>> GetCrewMovementTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewMovementTypes");
        }

        public async Task<List<Lookup>> GetCrewGender(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewGender");
        }

        /// <summary>
        /// The action name is used as written. Correcting its spelling here would request a route
        /// the server may not expose.
        /// </summary>
        public async Task<List<Lookup>> GetCrewMartialStatus(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewMartialStatus");
        }

        public async Task<List<Lookup>> GetRankCategory(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetRankCategory");
        }

        public async Task<List<Lookup>> GetCrewTitle(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewTitle");
        }

        public async Task<List<Lookup>> GetContactReason(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetContactReason");
        }

        public async Task<List<Lookup>> GetScheduledContactReason(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetScheduledContactReason");
        }

        public async Task<List<Lookup>> GetCrewBerthTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewBerthTypes");
        }
        public async Task<List<Lookup>> GetVesselWageGroupTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetVesselWageGroupTypes");
        }

        public async Task<List<Lookup>> GetWageAgreementTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetWageAgreementTypes");
        }
        public async Task<List<Lookup>> GetPayrollContractItemNames(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetPayrollContractItemNames");
        }
        public async Task<List<Lookup>> GetCrewMarlinsAnswerTypes(CancellationToken token)
        {
            // The three Marlins lookups are separate routes. Each call fetches only its own list.
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewMarlinsAnswerTypes");
        }

        public async Task<List<Lookup>> GetCrewMarlinsTestMaterials(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewMarlinsTestMaterials");
        }

        public async Task<List<Lookup>> GetCrewMarlinsSpokenResults(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewMarlinsSpokenResults");
        }

        public async Task<List<Lookup>> GetUserTaskDataTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetUserTaskDataTypes");
        }

        public async Task<List<Lookup>> GetCrewPlanningPoolTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewPlanningPoolTypes");
        }

        public async Task<List<Lookup>> GetCrewMedicalEventTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewMedicalEventTypes");
        }

        public async Task<List<Lookup>> GetCrewAppraisalReasons(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewAppraisalReasons");
        }

        public async Task<List<Lookup>> GetCrewManagers(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewManagers");
        }

        public async Task<List<Lookup>> GetCrewContactType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewContactType");
        }

        public async Task<List<Lookup>> GetPayscaleHeaderCurrency(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetPayscaleHeaderCurrency");
        }
        public async Task<List<Lookup>> GetVesselGenType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetVesselGenType");
        }
        public async Task<List<Lookup>> GetOptimiserRequestStatus(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetOptimiserRequestStatus");
        }
        public async Task<List<Lookup>> GetSeagullVesselType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetSeagullVesselType");
        }
        public async Task<List<Lookup>> GetCrewJobType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewJobType");
        }

        public async Task<List<Lookup>> GetCrewExpTypeLookups(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewExpTypeLookups");
        }

        public async Task<List<Lookup>> GetCrewExpMatrixTypeLookups(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewExpMatrixTypeLookups");
        }
        
        /// <summary>
        /// This route and GetCrewIncompatibilityTypes further down are different action names on
        /// the same controller. Each returns whatever its own endpoint supplies.
        /// </summary>
        public async Task<List<Lookup>> GetAllCRWIncompatibilityType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetAllCRWIncompatibilityType");
        }

        public async Task<List<Lookup>> GetForeignLanguages(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetForeignLanguages");
        }

        public async Task<List<Lookup>> GetCrewIncompatibilityTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewIncompatibilityTypes");
        }
        public async Task<List<Lookup>> GetCrewRecruitmentStatusList(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewRecruitmentStatusList");
        }
        public async Task<List<Lookup>> GetCrewPolicyTemplates(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewPolicyTemplates");
        }

        public async Task<List<Lookup>> GetEngineCategoryDetails(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetEngineCategoryDetails");
        }

        /// <summary>
        /// The reply is read as List&lt;Lookup&gt; like the others. Any mapping data therefore
        /// arrives in whatever fields Lookup defines, not in a dedicated mapping type.
        /// </summary>
        public async Task<List<Lookup>> GetCrewClientUserMapping(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewClientUserMapping");
        }

        public async Task<List<Lookup>> GetAppraisalReason(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetAppraisalReason");
        }

        public async Task<List<Lookup>> GetCrewAttachmentSubType(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewAttachmentSubType");
        }

        /// <summary>
        /// No user id is put in the route, so if the list depends on the current user, that has to
        /// come from how the base sends the request, not from this method.
        /// </summary>
        public async Task<List<Lookup>> GetUserMappedHobGroupList(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetUserMappedHobGroupList");
        }

        public async Task<List<Lookup>> GetHobGroupReportStatusList(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetHobGroupReportStatusList");
        }

        /// <summary>
        /// Unlike the lookup methods above, this reply is read as a plain list of strings. No user
        /// or cell identifier is put in the route.
        /// </summary>
        public async Task<List<string>> GetUserPlanningCellIds(CancellationToken token)
        {
            return await Get<List<string>>(token, $"api/v1/CrewingAPI/GetUserPlanningCellIds");
        }
    }
}
