/*
 * Adds crewing calls to the partial CrewingServiceCoreAPI client: service notes, document
 * templates, payscale rank equivalents, ranks, availability, banks, beneficiaries, airports,
 * nationality, login and rejoin checks, report crew lists and environmental training compliance.
 * Each method calls one of two helpers inherited from WebApiService, awaits it and returns the
 * result unchanged. Calls with a body use PostAsJSon, which takes the response type first and then
 * the request type, with arguments in route, body, token order. Calls without a body use Get,
 * which takes the token first and the route second.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Contracts.Custom.Reporting;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using CrewListRequest = EvraTo.DataServices.Shared.Contracts.Crew.CrewListRequest;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class CrewingServiceCoreAPI : WebApiService, ICrewingServiceCoreAPI
    {
        /// <summary>
        /// Posts the notes request to the V1 crewing route. The bool returned is whatever the
        /// endpoint sends back, and no check is made on it here.
        /// </summary>
        public async Task<bool> SaveCrewServiceNotes(SaveCrewServiceNotesRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveCrewServiceNotesRequest>("api/V1/CrewingAPI/SaveCrewServiceNotes", request, token);
        }

        /// <summary>
        /// The read counterpart of SaveCrewServiceNotes. It posts a filter request to the same
        /// route prefix and gets back a list.
        /// </summary>
        public async Task<List<GetCrewServiceNotesResponse>> GetCrewServiceNotes(GetCrewServiceNotesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<GetCrewServiceNotesResponse>, GetCrewServiceNotesRequest>("api/V1/CrewingAPI/GetCrewServiceNotes", request, token);
        }

        public async Task<List<DocumentTemplateDetails>> GetDocumentTemplateDetails(DocumentTemplateDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<DocumentTemplateDetails>, DocumentTemplateDetailsRequest>("api/V1/CrewingAPI/GetDocumentTemplateDetails", request, token);
        }

        /// <summary>
        /// Posts the same DocumentTemplateDetails type that GetDocumentTemplateDetails returns as a
        /// list, so an item that was fetched can be edited and sent back.
        /// </summary>
        public async Task<SaveTemplateDetailsResponse> SaveDocumentTemplateDetails(DocumentTemplateDetails request, CancellationToken token)
        {
            return await PostAsJSon<SaveTemplateDetailsResponse, DocumentTemplateDetails>("api/V1/CrewingAPI/SaveDocumentTemplateDetails", request, token);
        }

        public async Task<List<PayscaleRankEquivalentDetailsResponse>> GetPayscaleRankEquivalentDetails(PayscaleRankEquivalentDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayscaleRankEquivalentDetailsResponse>, PayscaleRankEquivalentDetailsRequest>("api/V1/CrewingAPI/GetPayscaleRankEquivalentDetails", request, token);
        }


        public async Task<bool> SavePayscaleRankEquivalentDetails(SavePayscaleRankEquivalentDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SavePayscaleRankEquivalentDetailsRequest>("api/V1/CrewingAPI/SavePayscaleRankEquivalentDetails", request, token);
        }

        /// <summary>
        /// Uses its own route and request type, separate from the save call above, although both
        /// return a bare bool.
        /// </summary>
        public async Task<bool> CopyPayscaleRankEquivalentDetails(CopyPayscaleRankEquivalentDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CopyPayscaleRankEquivalentDetailsRequest>("api/V1/CrewingAPI/CopyPayscaleRankEquivalentDetails", request, token);
        }

        /// <summary>
        /// Returns plain strings, not structured rows. The alias at the top pins CrewListRequest to
        /// the DataServices.Shared.Contracts.Crew type.
        /// </summary>
        public async Task<List<string>> GetCrewListDetailsForExportToKronos(CrewListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<string>, CrewListRequest>("api/v1/CrewingAPI/GetCrewListDetailsForExportToKronos", request, token);
        }

        /// <summary>
        /// A GET on the v1 route with no filter. GetCrewRankV2 below posts a CrewRankRequest to the
        /// v2 route instead.
        /// </summary>
        public async Task<List<Lookup>> GetCrewRank(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/CrewingAPI/GetCrewRank");
        }

        public async Task<List<Lookup>> GetCrewRankV2(CrewRankRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, CrewRankRequest>("api/v2/CrewingAPI/GetCrewRank", request, token);
        }

        public async Task<List<Lookup>> GetCrewLOIRejectReason(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/CrewingAPI/GetCrewLOIRejectReason");
        }
        
        /// <summary>
        /// crewId is interpolated straight into the path. For example, "C1" gives
        /// api/v1/CrewingAPI/GetCrewAvailabilityByCrewId/C1, and a null id leaves the route ending
        /// in a slash.
        /// </summary>
        public async Task<List<CrewAvailabilityNotificationMain>> GetCrewAvailabilityByCrewId(string crewId, CancellationToken token)
        {
            return await Get<List<CrewAvailabilityNotificationMain>>(token, $"api/v1/CrewingAPI/GetCrewAvailabilityByCrewId/{crewId}");
        }
        
        /// <summary>
        /// Sends the same CrewAvailabilityNotificationMain type that GetCrewAvailabilityByCrewId
        /// returns in a list.
        /// </summary>
        public async Task<bool> SaveCrewAvailability(CrewAvailabilityNotificationMain crewAvailabilityNotification, CancellationToken token)
        {
            return await PostAsJSon<bool, CrewAvailabilityNotificationMain>("api/v1/CrewingAPI/SaveCrewAvailability", crewAvailabilityNotification, token);
        }

        /// <summary>
        /// The search is wrapped in CorePagedRequest and the lookups come back in PagedResponse.
        /// SearchAirportsPaged follows the same pattern.
        /// </summary>
        public async Task<PagedResponse<List<Lookup>>> GetCrewAllotmentBanksPaged(CorePagedRequest<BankSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<BankSearchRequest>>("api/v1/CrewingAPI/GetCrewAllotmentBanksPaged", request, token);
        }

        public async Task<List<Lookup>> GetCrewBeneficiaryByCrewId(string crewId, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewBeneficiaryByCrewId/{crewId}");
        }
        /// <summary>
        /// The bool? is formatted into the path. True gives .../GetCrewDocumentStatus/True, false
        /// gives .../False, and null gives an empty segment with a trailing slash.
        /// </summary>
        public async Task<List<Lookup>> GetCrewDocumentStatus(bool? isCRA, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetCrewDocumentStatus/{isCRA}");
        }
       public async Task<PagedResponse<List<SearchAirportResponse>>> SearchAirportsPaged(CorePagedRequest<SearchAirportsInput> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SearchAirportResponse>>, CorePagedRequest<SearchAirportsInput>>("api/v1/CrewingAPI/SearchAirportsPaged", request, token);
        }

        public async Task<List<Lookup>> GetNationality(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/CrewingAPI/GetNationality");
        }

        public async Task<List<PayScaleItemResponse>> GetStaticPayscales(CancellationToken token)
        {
            return await Get<List<PayScaleItemResponse>>(token, "api/v1/CrewingAPI/GetStaticPayscales");
        }

        /// <summary>
        /// Passes no id, so only the route selects the data. Compare GetLoggedInCrewPersonalDetail
        /// below, which puts crewId in the path.
        /// </summary>
        public async Task<LoggedInCrewDetail> GetLoggedInCrewInfo(CancellationToken token)
        {
            return await Get<LoggedInCrewDetail>(token, "api/v1/CrewingAPI/GetLoggedInCrewInfo");
        }

        public async Task<UserRejoinDetail> GetLoggedInCrewPersonalDetail(string crewId, CancellationToken token)
        {
            return await Get<UserRejoinDetail>(token, $"api/v1/CrewingAPI/GetLoggedInCrewPersonalDetail/{crewId}");
        }

        /// <summary>
        /// The bool result comes wrapped in UpdateResponse rather than returned bare as in the save
        /// calls above.
        /// </summary>
        public async Task<UpdateResponse<bool>> ValidateUserDetailWhileRejoining(ValidateUserDetailWhileRejoiningRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ValidateUserDetailWhileRejoiningRequest>("api/v1/CrewingAPI/ValidateUserDetailWhileRejoining", request, token);
        }

        public async Task<List<ReportCrewControlResponse>> GetReportControlCrewList(ReportCrewControlSearchRequest searchRequest, CancellationToken token)
        {
            return await PostAsJSon<List<ReportCrewControlResponse>, ReportCrewControlSearchRequest>("api/v1/CrewingAPI/GetReportControlCrewList", searchRequest, token);
        }

        public async Task<List<Lookup>> GetAllOfficeDepartments(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/CrewingAPI/GetAllOfficeDepartments");
        }

        /// <summary>
        /// Both ids go into the query string. For example, "A" and "B" give
        /// ?crewId=A&amp;crewIdTemp=B, and a null value leaves its parameter empty.
        /// </summary>
        public async Task<VesselCrewMember> GetCrewMemberDetailByPCNNumber(string crewId, string crewIdTemp, CancellationToken token)
        {
            return await Get<VesselCrewMember>(token, $"api/v1/CrewingAPI/GetCrewMemberDetailByPCNNumber?crewId={crewId}&crewIdTemp={crewIdTemp}");
        }

        /// <summary>
        /// Uses the v2 route and returns bool?, so a null result stays distinct from false.
        /// </summary>
        public async Task<bool?> ValidateUserForVesselLogin(ValidateUserForVesselLoginRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool?, ValidateUserForVesselLoginRequest>("api/v2/CrewingAPI/ValidateUserForVesselLogin", request, token);
        }
        /// <summary>
        /// Shares EnvironmentalTrainingComplianceRequest with the detail call below. This call
        /// returns summary rows typed from the dashboard model namespace.
        /// </summary>
        public async Task<List<BaseSummaryViewModel>> GetTMDBVesselCountEnviromentalCompliance(EnvironmentalTrainingComplianceRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BaseSummaryViewModel>, EnvironmentalTrainingComplianceRequest>("api/v1/CrewingAPI/GetTMDBVesselCountEnviromentalCompliance", request, token);
        }

        /// <summary>
        /// Takes the same request as the count call and returns per-item compliance details instead
        /// of summary rows.
        /// </summary>
        public async Task<List<EnvironmentalTrainingComplianceDetail>> GetTMDBVesselDetailEnviromentalCompliance(EnvironmentalTrainingComplianceRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EnvironmentalTrainingComplianceDetail>, EnvironmentalTrainingComplianceRequest>("api/v1/CrewingAPI/GetTMDBVesselDetailEnviromentalCompliance", request, token);
        }
    }
}
