/*
 * Client-side wrappers that forward document-manager, fleet, vessel-mapping, buyer and
 * vessel-responsibility calls to a remote web API and return its typed replies. Each method does
 * one of two things. It posts a request object through PostAsJSon to PostURL plus an endpoint
 * name, or it issues a Get to a URL that has an identifier placed in the path with string.Format.
 * The class holds no state of its own here; the only shared value is the PostURL base address, so
 * calls are independent and need no particular order. Every method passes the caller's
 * cancellation token through unchanged and awaits the helper, so any exception from the helper
 * reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Security;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.FleetTypes;
using EvraTo.Contracts.Custom.DocumentManager;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.VesselSharedService;
using UserDetails = EvraTo.Framework.Common.Model.Crew.UserDetails;


namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// In PostAsJSon the first type argument is the reply type and the second is the body type.
        /// The endpoint text appended to PostURL matches the method name, so renaming either side
        /// means changing the literal as well. CorePagedRequest carries the filter criteria
        /// together with paging data, and the reply is a PagedResponse wrapping one page of file
        /// headers.
        /// </summary>
        public async Task<PagedResponse<List<DocManFileHeader>>> GetFilesForFilterCriteriaPaged(CorePagedRequest<GetFilesForFilterCriteriaPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<DocManFileHeader>>, CorePagedRequest<GetFilesForFilterCriteriaPagedRequest>>(PostURL + "GetFilesForFilterCriteriaPaged", request, token);
        }

        /// <summary>
        /// Posts the tag request and returns an UpdateResponse whose bool payload is whatever the
        /// endpoint reports.
        /// </summary>
        public async Task<UpdateResponse<bool>> SetDocManCloudFileTag(SetDocManCloudFileTagRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, SetDocManCloudFileTagRequest>(PostURL + "SetDocManCloudFileTag", request, token);
        }

        /// <summary>
        /// The identifier goes into the path through string.Format with no escaping, so documentId
        /// "abc" gives PostURL + "GetDocManCloudFileTag/abc". A null id is formatted as an empty
        /// string, which leaves the path ending in "GetDocManCloudFileTag/".
        /// </summary>
        public async Task<List<DocManCloudFileTag>> GetDocManCloudFileTag(string documentId, CancellationToken token)
        {
            // Get takes the token first and the URL second, the reverse of PostAsJSon, which takes
            // the URL, the body and then the token.
            return await Get<List<DocManCloudFileTag>>(token, PostURL + string.Format("GetDocManCloudFileTag/{0}", documentId));
        }

        /// <summary>
        /// Same path-segment pattern as the tag lookup, keyed here by vesselId.
        /// </summary>
        public async Task<List<DocManDirectory>> GetSubscribedFolders(string vesselId, CancellationToken token)
        {
            return await Get<List<DocManDirectory>>(token, PostURL + string.Format("GetSubscribedFolders/{0}", vesselId));
        }

        /// <summary>
        /// Returns a single subscription object for the folder rather than a list.
        /// </summary>
        public async Task<DocManSubscription> GetDocManSubscription(string folderId, CancellationToken token)
        {
            return await Get<DocManSubscription>(token, PostURL + string.Format("GetDocManSubscription/{0}", folderId));
        }

        /// <summary>
        /// Adding and editing share one endpoint. The reply wraps the subscription as the server
        /// sends it back, so callers should read saved values from the UpdateResponse and not from
        /// their own request.
        /// </summary>
        public async Task<UpdateResponse<DocManSubscription>> AddEditDocManSubscription(AddEditDocManSubscriptionRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<DocManSubscription>, AddEditDocManSubscriptionRequest>(PostURL + "AddEditDocManSubscription", request, token);
        }

        /// <summary>
        /// Both this lookup and GetSubscribedVessels take a folderId but return different types,
        /// DocManVesselDetails here and VesselDetails there.
        /// </summary>
        public async Task<List<DocManVesselDetails>> GetDocManVesselList(string folderId, CancellationToken token)
        {
            return await Get<List<DocManVesselDetails>>(token, PostURL + string.Format("GetDocManVesselList/{0}", folderId));
        }

        public async Task<List<VesselDetails>> GetSubscribedVessels(string folderId, CancellationToken token)
        {
            return await Get<List<VesselDetails>>(token, PostURL + string.Format("GetSubscribedVessels/{0}", folderId));
        }

        /// <summary>
        /// Shares its request and reply types with GetReadFilesReportPaged; only the endpoint
        /// literal tells the two reports apart, so the strings must stay distinct.
        /// </summary>
        public async Task<PagedResponse<List<DocManUnreadFiles>>> GetUnreadFilesReportPaged(PagedRequest pagedRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<DocManUnreadFiles>>, PagedRequest>(PostURL + "GetUnreadFilesReportPaged", pagedRequest, token);
        }

        /// <summary>
        /// Same PagedRequest and DocManUnreadFiles reply type as the unread report, sent to the
        /// read-files endpoint.
        /// </summary>
        public async Task<PagedResponse<List<DocManUnreadFiles>>> GetReadFilesReportPaged(PagedRequest pagedRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<DocManUnreadFiles>>, PagedRequest>(PostURL + "GetReadFilesReportPaged", pagedRequest, token);
        }

        /// <summary>
        /// The reply is a bare string produced by PostAsJSon with string as its reply type.
        /// </summary>
        public async Task<string> GetTopParentComponent(GetTopParentComponentRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, GetTopParentComponentRequest>(PostURL + "GetTopParentComponent", request, token);
        }

        /// <summary>
        /// Posts the whole Fleet object as the body. The bool is returned exactly as the endpoint
        /// gives it, and its meaning is set by the server.
        /// </summary>
        public async Task<bool> CheckClientFleetDoesNotExists(Fleet fleetRequest, CancellationToken token)
        {
            return await PostAsJSon<bool, Fleet>(PostURL + "CheckClientFleetDoesNotExists", fleetRequest, token);
        }

        /// <summary>
        /// Posts the check request and returns the endpoint's bool unchanged.
        /// </summary>
        public async Task<bool> CheckVesselIsInPurchasingManagement(CheckVesselIsInPurchasingManagementRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckVesselIsInPurchasingManagementRequest>(PostURL + "CheckVesselIsInPurchasingManagement", request, token);
        }

        /// <summary>
        /// Client, technical, payroll, accounts, office and user fleet lists all return
        /// List&lt;FleetDetail&gt;; each has its own request type and endpoint.
        /// </summary>
        public async Task<List<FleetDetail>> GetClientFleets(GetClientFleetsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FleetDetail>, GetClientFleetsRequest>(PostURL + "GetClientFleets", request, token);
        }

        /// <summary>
        /// The paged payload is a plain string, not a typed request, and the reply pages the
        /// aliased Crew UserDetails model named in the using directives.
        /// </summary>
        public async Task<PagedResponse<List<UserDetails>>> GetMappedUsersForFleet(CorePagedRequest<string> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<UserDetails>>, CorePagedRequest<string>>(PostURL + "GetMappedUsersForFleet", request, token);
        }

        /// <summary>
        /// Fetches unmapped vessels with a posted request object, whereas mapped vessels for a
        /// fleet are fetched with a GET keyed by fleetId below.
        /// </summary>
        public async Task<List<ManagementVesselDetail>> GetUnMappedVesselsForClientFlt(GetUnMappedVesselsForClientFltRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ManagementVesselDetail>, GetUnMappedVesselsForClientFltRequest>(PostURL + "GetUnMappedVesselsForClientFlt", request, token);
        }

        /// <summary>
        /// fleetId is put into the path as is; null gives a trailing slash, as in the other GET
        /// wrappers.
        /// </summary>
        public async Task<List<ManagementVesselDetail>> GetMappedVesselsByFleetId(string fleetId, CancellationToken token)
        {
            return await Get<List<ManagementVesselDetail>>(token, PostURL + string.Format("GetMappedVesselsByFleetId/{0}", fleetId));
        }

        /// <summary>
        /// Save calls in this class return a plain bool with no wrapper, unlike
        /// SaveFleetMaintenance, which returns UpdateResponse&lt;Fleet&gt;.
        /// </summary>
        public async Task<bool> SaveClientFleet(SaveClientFleetRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveClientFleetRequest>(PostURL + "SaveClientFleet", request, token);
        }

        /// <summary>
        /// Technical fleet list, posted with its own request type.
        /// </summary>
        public async Task<List<FleetDetail>> GetTechnicalFleetList(GetTechnicalFleetListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FleetDetail>, GetTechnicalFleetListRequest>(PostURL + "GetTechnicalFleetList", request, token);
        }

        /// <summary>
        /// Payroll fleet list, same shape as the technical and accounts lists.
        /// </summary>
        public async Task<List<FleetDetail>> GetPayrollFleetList(GetPayrollFleetListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FleetDetail>, GetPayrollFleetListRequest>(PostURL + "GetPayrollFleetList", request, token);
        }
        /// <summary>
        /// Accounts fleet list, same shape again.
        /// </summary>
        public async Task<List<FleetDetail>> GetAccountsFleetList(GetAccountsFleetListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FleetDetail>, GetAccountsFleetListRequest>(PostURL + "GetAccountsFleetList", request, token);
        }

        /// <summary>
        /// Returns the endpoint's bool result for saving an accounts fleet.
        /// </summary>
        public async Task<bool> SaveAccountsFleet(SaveAccountsFleetRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveAccountsFleetRequest>(PostURL + "SaveAccountsFleet", request, token);
        }
        /// <summary>
        /// Generic fleet-details save, separate from the per-type save endpoints.
        /// </summary>
        public async Task<bool> SaveFleetDetails(SaveFleetDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveFleetDetailsRequest>(PostURL + "SaveFleetDetails", request, token);
        }

        /// <summary>
        /// The mapped and unmapped vessel pages for the technical, payroll and accounts fleets all
        /// post a CorePagedRequest&lt;string&gt; and get paged ManagementVesselDetail back. The
        /// endpoint literal alone picks which list the server builds.
        /// </summary>
        public async Task<PagedResponse<List<ManagementVesselDetail>>> GetMappedVesselsForTechFleet(CorePagedRequest<string> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ManagementVesselDetail>>, CorePagedRequest<string>>(PostURL + "GetMappedVesselsForTechFleet", request, token);
        }

        /// <summary>
        /// Mapped vessels for a payroll fleet; the payload is a plain string, like the technical
        /// variant.
        /// </summary>
        public async Task<PagedResponse<List<ManagementVesselDetail>>> GetMappedVesselsForPayrollFleet(CorePagedRequest<string> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ManagementVesselDetail>>, CorePagedRequest<string>>(PostURL + "GetMappedVesselsForPayrollFleet", request, token);
        }

        /// <summary>
        /// The endpoint literal reads "UnMapVessel", not "UnMappedVessel", and must match the
        /// server route exactly as written.
        /// </summary>
        public async Task<PagedResponse<List<ManagementVesselDetail>>> GetUnMapVesselForPayrollFleet(CorePagedRequest<string> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ManagementVesselDetail>>, CorePagedRequest<string>>(PostURL + "GetUnMapVesselForPayrollFleet", request, token);
        }

        /// <summary>
        /// Unmapped vessels for an accounts fleet, with the same request and reply shapes as its
        /// siblings.
        /// </summary>
        public async Task<PagedResponse<List<ManagementVesselDetail>>> GetUnMappedVesselForAccountsFleet(CorePagedRequest<string> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ManagementVesselDetail>>, CorePagedRequest<string>>(PostURL + "GetUnMappedVesselForAccountsFleet", request, token);
        }
        /// <summary>
        /// Unlike its siblings, the technical-fleet unmapped query wraps a typed request inside the
        /// paged request, so it can carry more than one string of criteria.
        /// </summary>
        public async Task<PagedResponse<List<ManagementVesselDetail>>> GetUnMappedVesselsForTechFleet(CorePagedRequest<GetUnMappedVesselsForTechFleetRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<ManagementVesselDetail>>, CorePagedRequest<GetUnMappedVesselsForTechFleetRequest>>(PostURL + "GetUnMappedVesselsForTechFleet", request, token);
        }

        /// <summary>
        /// Returns the endpoint's bool for the technical fleet save.
        /// </summary>
        public async Task<bool> SaveTechnicalFleet(SaveTechnicalFleetRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveTechnicalFleetRequest>(PostURL + "SaveTechnicalFleet", request, token);
        }
        /// <summary>
        /// Payroll counterpart of SaveTechnicalFleet.
        /// </summary>
        public async Task<bool> SavePayrollFleet(SavePayrollFleetRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SavePayrollFleetRequest>(PostURL + "SavePayrollFleet", request, token);
        }

        /// <summary>
        /// Risk assessment audit log lookup, with riskAssessmentId placed into the path.
        /// </summary>
        public async Task<List<RiskManagerAuditLogDetail>> GetRAAuditLogDetail(string riskAssessmentId, CancellationToken token)
        {
            return await Get<List<RiskManagerAuditLogDetail>>(token, PostURL + string.Format("GetRAAuditLogDetail/{0}", riskAssessmentId));
        }


        /// <summary>
        /// Paged service search for a vessel, returned as PartSearchResponse items.
        /// </summary>
        public async Task<PagedResponse<List<PartSearchResponse>>> GetServicesByVesselPaged(CorePagedRequest<GetServicesByVesselPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PartSearchResponse>>, CorePagedRequest<GetServicesByVesselPagedRequest>>(PostURL + "GetServicesByVesselPaged", request, token);
        }

        /// <summary>
        /// Returns UserFleetDetail items rather than FleetDetail.
        /// </summary>
        public async Task<List<UserFleetDetail>> GetAvailableFleets(GetAvailableFleetsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<UserFleetDetail>, GetAvailableFleetsRequest>(PostURL + "GetAvailableFleets", request, token);
        }
        /// <summary>
        /// Returns the endpoint's bool for whether the application named in the request is
        /// installed.
        /// </summary>
        public async Task<bool> IsApplicationInstalled(IsApplicationInstalledRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, IsApplicationInstalledRequest>(PostURL + "IsApplicationInstalled", request, token);
        }

        /// <summary>
        /// With no arguments, string.Format returns the format text unchanged, so the URL is
        /// PostURL + "GetFleetTypes". Adding a literal brace to this text would make string.Format
        /// throw a FormatException.
        /// </summary>
        public async Task<List<Lookup>> GetFleetTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + string.Format("GetFleetTypes"));
        }

        /// <summary>
        /// Posts site and type criteria and gets Lookup items back, the same shape as
        /// GetFleetTypes.
        /// </summary>
        public async Task<List<Lookup>> GetFleetsBySiteAndType(GetFleetsBySiteAndTypeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetFleetsBySiteAndTypeRequest>(PostURL + "GetFleetsBySiteAndType", request, token);
        }

        /// <summary>
        /// Returns the full Fleet entity, while GetFleetDetailById below returns a FleetDetail for
        /// the same kind of id.
        /// </summary>
        public async Task<Fleet> GetFleetById(string fleetId, CancellationToken token)
        {
            return await Get<Fleet>(token, PostURL + string.Format("GetFleetById/{0}", fleetId));
        }

        /// <summary>
        /// Lookup items for the vessels available to the given fleet, keyed in the path by fleetId.
        /// </summary>
        public async Task<List<Lookup>> GetFleetAvailableVessels(string fleetId, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, PostURL + string.Format("GetFleetAvailableVessels/{0}", fleetId));
        }

        /// <summary>
        /// Returns UpdateResponse&lt;Fleet&gt;, so the saved fleet as the server sees it comes back
        /// to the caller.
        /// </summary>
        public async Task<UpdateResponse<Fleet>> SaveFleetMaintenance(SaveFleetMaintenanceRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<Fleet>, SaveFleetMaintenanceRequest>(PostURL + "SaveFleetMaintenance", request, token);
        }

        /// <summary>
        /// Posts the FleetVessel link itself as the body, and the reply wraps a FleetVessel.
        /// </summary>
        public async Task<UpdateResponse<FleetVessel>> RemoveVesselFromFleet(FleetVessel item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FleetVessel>, FleetVessel>(PostURL + "RemoveVesselFromFleet", item, token);
        }



        /// <summary>
        /// Office fleets, posted with their own request type.
        /// </summary>
        public async Task<List<FleetDetail>> GetOfficeFleets(GetOfficeFleetsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FleetDetail>, GetOfficeFleetsRequest>(PostURL + "GetOfficeFleets", request, token);
        }

        /// <summary>
        /// User fleets, same reply type as the office fleets.
        /// </summary>
        public async Task<List<FleetDetail>> GetUserFleets(GetUserFleetsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FleetDetail>, GetUserFleetsRequest>(PostURL + "GetUserFleets", request, token);
        }

        /// <summary>
        /// Unmapped vessels for a user fleet return VesselManagementDetailForUserFleet, not the
        /// ManagementVesselDetail used by the other fleet kinds.
        /// </summary>
        public async Task<PagedResponse<List<VesselManagementDetailForUserFleet>>> GetUnMappedVesselForUserFleet(CorePagedRequest<string> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselManagementDetailForUserFleet>>, CorePagedRequest<string>>(PostURL + "GetUnMappedVesselForUserFleet", request, token);
        }

        /// <summary>
        /// Mapped counterpart of the unmapped user fleet query, with the same payload and reply
        /// shapes.
        /// </summary>
        public async Task<PagedResponse<List<VesselManagementDetailForUserFleet>>> GetMappedVesselForUserFleet(CorePagedRequest<string> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselManagementDetailForUserFleet>>, CorePagedRequest<string>>(PostURL + "GetMappedVesselForUserFleet", request, token);
        }

        /// <summary>
        /// Posts a FleetDetail and returns the endpoint's bool verdict.
        /// </summary>
        public async Task<bool> CheckCanCreateUserFleet(FleetDetail fleetDetail, CancellationToken token)
        {
            return await PostAsJSon<bool, FleetDetail>(PostURL + "CheckCanCreateUserFleet", fleetDetail, token);
        }

        /// <summary>
        /// User fleet save; returns the endpoint's bool.
        /// </summary>
        public async Task<bool> SaveUserFleet(SaveUserFleetRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveUserFleetRequest>(PostURL + "SaveUserFleet", request, token);
        }

        /// <summary>
        /// Unmapped vessels for an office fleet, returned as a non-paged list.
        /// </summary>
        public async Task<List<ManagementVesselDetail>> GetUnMappedVesselsForOfficeFlt(GetUnMappedVesselsForOfficeFltRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ManagementVesselDetail>, GetUnMappedVesselsForOfficeFltRequest>(PostURL + "GetUnMappedVesselsForOfficeFlt", request, token);
        }

        /// <summary>
        /// Shares payload and reply types with the user fleet vessel queries; only the endpoint
        /// differs.
        /// </summary>
        public async Task<PagedResponse<List<VesselManagementDetailForUserFleet>>> GetUserManagementVessel(CorePagedRequest<string> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselManagementDetailForUserFleet>>, CorePagedRequest<string>>(PostURL + "GetUserManagementVessel", request, token);
        }

        /// <summary>
        /// The nullable flag is formatted into the path, so true gives "GetMyFavouritesFleet/True",
        /// false gives "GetMyFavouritesFleet/False", and null gives "GetMyFavouritesFleet/",
        /// because string.Format writes null as an empty string.
        /// </summary>
        public async Task<List<FleetDetail>> GetMyFavouritesFleet(bool? isActive, CancellationToken token)
        {
            return await Get<List<FleetDetail>>(token, PostURL + string.Format("GetMyFavouritesFleet/{0}", isActive));
        }

        /// <summary>
        /// Returns one FleetDetail for the id in the path.
        /// </summary>
        public async Task<FleetDetail> GetFleetDetailById(string fleetId, CancellationToken token)
        {
            return await Get<FleetDetail>(token, PostURL + string.Format("GetFleetDetailById/{0}", fleetId));
        }

        /// <summary>
        /// Office fleet save; returns the endpoint's bool.
        /// </summary>
        public async Task<bool> SaveOfficeFleet(SaveOfficeFleetRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveOfficeFleetRequest>(PostURL + "SaveOfficeFleet", request, token);
        }

        /// <summary>
        /// Posts the user-to-fleet mapping request and returns the endpoint's bool.
        /// </summary>
        public async Task<bool> MapUsersToFleet(MapUsersToFleetRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, MapUsersToFleetRequest>(PostURL + "MapUsersToFleet", request, token);
        }

        /// <summary>
        /// Takes the same Fleet payload as CheckClientFleetDoesNotExists but calls a different
        /// endpoint, so the two checks are not interchangeable.
        /// </summary>
        public async Task<bool> CheckFleetDoesNotExists(Fleet fleetRequest, CancellationToken token)
        {
            return await PostAsJSon<bool, Fleet>(PostURL + "CheckFleetDoesNotExists", fleetRequest, token);
        }

        /// <summary>
        /// Vessels for a buyer, keyed by buyerId in the path.
        /// </summary>
        public async Task<List<BuyerVessel>> GetBuyerVessels(string buyerId, CancellationToken token)
        {
            return await Get<List<BuyerVessel>>(token, PostURL + string.Format("GetBuyerVessels/{0}", buyerId));
        }

        /// <summary>
        /// Posts a UserSearchRequest and returns the aliased Crew UserDetails list.
        /// </summary>
        public async Task<List<UserDetails>> GetVesselResponsibleBuyerList(UserSearchRequest userRequest, CancellationToken token)
        {
            return await PostAsJSon<List<UserDetails>, UserSearchRequest>(PostURL + "GetVesselResponsibleBuyerList", userRequest, token);
        }

        /// <summary>
        /// Saves the vessel-buyer assignment and returns the endpoint's bool.
        /// </summary>
        public async Task<bool> SaveVesselsBuyer(SaveVesselsBuyerRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveVesselsBuyerRequest>(PostURL + "SaveVesselsBuyer", request, token);
        }

        /// <summary>
        /// Reads the VesselResponsibleUser that SaveVesselResponsibilities writes back, so the two
        /// calls form a load-and-save pair over one type.
        /// </summary>
        public async Task<VesselResponsibleUser> GetVesselResponsibilities(string vesselManagementIdentifier, CancellationToken token)
        {
            return await Get<VesselResponsibleUser>(token, PostURL + string.Format("GetVesselResponsibilities/{0}", vesselManagementIdentifier));
        }

        /// <summary>
        /// Posts the whole VesselResponsibleUser object and returns only the endpoint's bool, not
        /// the saved object.
        /// </summary>
        public async Task<bool> SaveVesselResponsibilities(VesselResponsibleUser vesselResponsibilitiesRequest, CancellationToken token)
        {
            return await PostAsJSon<bool, VesselResponsibleUser>(PostURL + "SaveVesselResponsibilities", vesselResponsibilitiesRequest, token);
        }

        /// <summary>
        /// Returns one VesselResponsibleUser per entry the endpoint gives for the office, with
        /// officeIdentifier placed into the path unescaped.
        /// </summary>
        public async Task<List<VesselResponsibleUser>> GetVesResponsibilityByOffice(string officeIdentifier, CancellationToken token)
        {
            return await Get<List<VesselResponsibleUser>>(token, PostURL + string.Format("GetVesResponsibilityByOffice/{0}", officeIdentifier));
        }
    }

}
