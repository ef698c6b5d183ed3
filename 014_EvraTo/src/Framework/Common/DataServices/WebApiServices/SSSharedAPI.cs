/*
 * A client for a remote shared-services HTTP API: user and role administration, module, menu and
 * control permissions, report requests, sites, countries, lookups and global settings. Each method
 * builds a relative route under /api/V1 or /api/V2, which some methods spell in lowercase, and
 * calls one of the inherited transport helpers: Get, GetWithQueryParameters, PostAsJSon or
 * PostAsJSonWithRetry. The deserialized result goes straight back to the caller. The base address
 * comes from configuration when the instance is built, and the methods share no other state, so
 * they can be called in any order. Most methods turn an exception into null, false or 0, so
 * callers have to treat that value as "no answer".
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Reports;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Gets its HTTP transport from WebApiService and fulfils ISSSharedAPI with thin wrappers, one
    /// per server route, which add no caching or retries of their own.
    /// </summary>
    public class SSSharedAPI : WebApiService, ISSSharedAPI
    {
        /// <summary>
        /// Holds the WebApiAuthenticationServerUrl app setting read by the configured constructor;
        /// ConfigurationManager.AppSettings gives null when that key is absent.
        /// </summary>
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        /// <summary>
        /// Gives derived classes get-only access to the view-model service field; this class
        /// assigns it nowhere.
        /// </summary>
        protected IViewModelService VMService
        {
            get { return this._vMService; }
        }
        /// <summary>
        /// The base class receives the logger, the security service, the SS.SharedAPI app setting
        /// as its service address, and a flag set to true. All routes below are relative to that
        /// address.
        /// </summary>
        public SSSharedAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.SharedAPI"], true)
        {
            // Read once per instance, so changes to the setting take effect only for instances
            // built afterwards.
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        /// <summary>
        /// Runs only the base parameterless constructor and reads no configuration, so neither the
        /// SS.SharedAPI address nor the authentication URL is set on this path.
        /// </summary>
        public SSSharedAPI()
        {

        }
        /// <summary>
        /// Pings the service and returns its string reply. Null means the call threw, so a caller
        /// can read null as "not reachable".
        /// </summary>
        public async Task<string> IsAPIRunning()
        {
            // An empty argument array, so the fixed route is sent with nothing added to it.
            var webRequest = new string[] { };
            try
            {
                // The trailing slash is part of the route; the methods here are not consistent
                // about it, so copy each one exactly when editing.
                var service = await Get<string>("/api/V1/SharedAPI/IsAPIRunning/", webRequest);
                return service;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The only method that uses GetWithQueryParameters. No parameters are passed, so the
        /// user's modules are fixed by the server, not by this call.
        /// </summary>
        public async Task<List<EvraTo.Framework.Common.Model.SharedAPI.Module>> GetModulesForUser(CancellationToken token)
        {
            var webRequest = new string[] { };
            try
            {
                // Module is spelled with its full namespace here, which keeps it separate from any
                // other Module type brought in by the using directives.
                var response = await GetWithQueryParameters<List<EvraTo.Framework.Common.Model.SharedAPI.Module>>(token, "/api/V1/SharedAPI/GetModulesForUser", webRequest);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches the menu entries for the current user. The result is a flat list, and the parent
        /// ids come from GetUserMenuParentsId instead.
        /// </summary>
        public async Task<List<MenuDetail>> GetUserMenu(CancellationToken token)
        {
            var webRequest = new string[] { };
            try
            {
                var response = await Get<List<MenuDetail>>(token, "/api/V1/SharedAPI/GetUserMenu", webRequest);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }

        }
        /// <summary>
        /// Gets the report permission records that link reports to file names. Any failure gives
        /// null, not an empty list.
        /// </summary>
        public async Task<List<ReportPermission>> GetMappedReportFileNames(CancellationToken token)
        {
            var webRequest = new string[] { };
            try
            {
                var response = await Get<List<ReportPermission>>(token, "/api/V1/SharedAPI/GetMappedReportFileNames/", webRequest);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the ids of the menu items that act as parents in the user's menu, as plain
        /// strings.
        /// </summary>
        public async Task<List<string>> GetUserMenuParentsId(CancellationToken token)
        {
            var webRequest = new string[] { };
            try
            {
                var response = await Get<List<string>>(token, "/api/V1/SharedAPI/GetUserMenuParentsId/", webRequest);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the single module the user should start in, or null when the request throws.
        /// </summary>
        public async Task<EvraTo.Framework.Common.Model.SharedAPI.Module> GetStartupModuleforUser(CancellationToken token)
        {
            var request = new string[] { };
            try
            {
                var response = await Get<EvraTo.Framework.Common.Model.SharedAPI.Module>(token, "/api/V1/SharedAPI/GetStartupModuleforUser/", request);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Puts moduleName into the path with string.Format. A null name becomes an empty segment,
        /// giving "/GetControlPermissionsByName/" and not an exception.
        /// </summary>
        public async Task<List<ControlPermission>> GetControlPermissionsByName(string moduleName, CancellationToken token)
        {
            try
            {
                var uri = string.Format("/api/V1/SharedAPI/GetControlPermissionsByName/{0}", moduleName);
                var response = await Get<List<ControlPermission>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The current user's permission on one control in the given context; null on failure.
        /// </summary>
        public async Task<ControlPermission> GetCredentialsByControlForUser(string controlKey, string contextId, CancellationToken token)
        {
            try
            {
                // Both values are escaped, and a null is turned into an empty string first. For
                // example, controlKey "a b&c" goes out as "controlKey=a%20b%26c", so a space or
                // ampersand in a key cannot split the query string.
                var uri = "/api/V1/SharedAPI/GetCredentialsByControlForUser?controlKey=" + Uri.EscapeDataString(controlKey ?? string.Empty) + "&contextId=" + Uri.EscapeDataString(contextId ?? string.Empty);
                return await Get<ControlPermission>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Lists the reports the user may open for one module. The token parameter is accepted, but
        /// this Get call does not pass it.
        /// </summary>
        public async Task<List<Report>> GetUserReportsByModuleName(string moduleName, CancellationToken token)
        {
            try
            {
                var uri = string.Format("/api/V1/SharedAPI/GetUserReportsByModuleName/{0}", moduleName);
                // Uses the Get overload without a cancellation token, unlike the other
                // module-based lookups.
                var result = await Get<List<Report>>(uri);
                // A null body from the server becomes an empty list through the collection
                // expression. A thrown exception still yields null, so callers must handle both
                // null and empty.
                return result ?? [];
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Has no try block and is not async, so a null request throws NullReferenceException at
        /// once. Request failures come out when the caller awaits the returned task.
        /// </summary>
        public Task<PagedResponse<List<PFFleetDetails>>> GetPostFixtureFleets(PFFleetSearchRequest request)
        {
            // Picks the route by fleet name. A null or empty name uses the shorter template with
            // only IsActive; otherwise both name and IsActive are sent.
            if (string.IsNullOrEmpty(request.FleetName))
            {
                // The placeholder template and its trailing arguments go to the base Get as they
                // are; this method does no formatting itself.
                return Get<PagedResponse<List<PFFleetDetails>>>("/api/V2/SharedAPI/GetPostFixtureFleets/{0}", request.IsActive);
            }
            // With a name, FleetName fills {0} and IsActive fills {1}, so the argument order must
            // match the template.
            return Get<PagedResponse<List<PFFleetDetails>>>("/api/V2/SharedAPI/GetPostFixtureFleets/{0}/{1}", request.FleetName, request.IsActive);
        }

        /// <summary>
        /// Like GetPostFixtureFleets, this method has no try block, so errors reach the caller
        /// through the returned task.
        /// </summary>
        public Task<PagedResponse<List<PFFleetVesselDetails>>> GetUnMappedVesselForPFFleet(string fleetId)
        {
            // A non-empty fleetId picks the fleet-specific template. Null or empty falls through
            // to the bare route with no id.
            if (!string.IsNullOrEmpty(fleetId))
            {
                return Get<PagedResponse<List<PFFleetVesselDetails>>>("/api/V2/SharedAPI/GetUnMappedVesselForPFFleet/{0}/", fleetId);
            }
            // No arguments are passed, so the server gets the route with only its trailing slash.
            return Get<PagedResponse<List<PFFleetVesselDetails>>>("/api/V2/SharedAPI/GetUnMappedVesselForPFFleet/");
        }

        /// <summary>
        /// Returns the SiteInfo for the site the service is running at. GetVesselInfo calls the
        /// same route without the trailing slash.
        /// </summary>
        public async Task<SiteInfo> GetCurrentSiteInfo(CancellationToken token)
        {
            var request = new string[] { };
            try
            {
                var response = await Get<SiteInfo>(token, "/api/V1/SharedAPI/GetCurrentSiteInfo/", request);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Not async: it returns the task from PostAsJSon directly. The try therefore covers only
        /// starting the post, and a failure while the request runs surfaces when the caller awaits.
        /// </summary>
        public Task<List<RoleDetails>> GetRoleList(GetRoleListRequest request, CancellationToken token)
        {
            try
            {
                // The request object is the JSON body. The generic order is response type first,
                // then request type, as in every PostAsJSon call here.
                return PostAsJSon<List<RoleDetails>, GetRoleListRequest>("/api/V1/SharedAPI/GetRoleList", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves which modules belong to a role and returns the server's bool. Being non-async, the
        /// catch only covers starting the call.
        /// </summary>
        public Task<bool> SaveModulesForRole(MappingDetailsRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<bool, MappingDetailsRequest>("/api/V1/SharedAPI/SaveModulesForRole", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up one role by the identifier carried in the request body, using POST rather than
        /// a GET path segment.
        /// </summary>
        public Task<RoleDetails> GetRoleByIdentifier(AccessRoleRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<RoleDetails, AccessRoleRequest>("/api/V1/SharedAPI/GetRoleByIdentifier", request, token);

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the same AccessRoleRequest shape as GetRoleByIdentifier and gets the module
        /// mappings for that role.
        /// </summary>
        public Task<List<MappingDetails>> GetModuleDetailsByRole(AccessRoleRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<List<MappingDetails>, AccessRoleRequest>("/api/V1/SharedAPI/GetModuleDetailsByRole", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the menu tree in the shape the role-mapping screen uses, for the role in the
        /// request.
        /// </summary>
        public Task<List<MenuDetailsForMapping>> GetMenuDetailsForMapping(AccessRoleRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<List<MenuDetailsForMapping>, AccessRoleRequest>("/api/V1/SharedAPI/GetMenuDetailsForMapping", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns control-to-module mapping rows for the role in the request. Like the other
        /// non-async posts, later failures surface on await.
        /// </summary>
        public Task<List<ControlModuleMappingDetail>> GetControlDetailsForMapping(AccessRoleRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<List<ControlModuleMappingDetail>, AccessRoleRequest>("/api/V1/SharedAPI/GetControlDetailsForMapping", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Puts the module name into the path with string.Format; a null name yields an empty
        /// trailing segment.
        /// </summary>
        public async Task<List<ControlDetailResponse>> GetControlDetailsByModule(string moduleName, CancellationToken token)
        {
            try
            {
                var uri = string.Format("/api/V1/SharedAPI/GetControlDetailsByModule/{0}", moduleName);

                var response = await Get<List<ControlDetailResponse>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves menu and control assignments for a role in one post and returns the server's bool.
        /// </summary>
        public Task<bool> MapMenuAndControlToRole(MenuControlRoleMappingDetailRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<bool, MenuControlRoleMappingDetailRequest>("/api/V1/SharedAPI/MapMenuAndControlToRole", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Creates or updates a role from RoleDetailsRequest; which of the two happens is decided
        /// by the server.
        /// </summary>
        public Task<bool> SaveRole(RoleDetailsRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<bool, RoleDetailsRequest>("/api/V1/SharedAPI/SaveRole", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the control set of a role, with the same request shape as SaveModulesForRole and
        /// SaveRolesForControl.
        /// </summary>
        public Task<bool> SaveControlsForRole(MappingDetailsRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<bool, MappingDetailsRequest>("/api/V1/SharedAPI/SaveControlsForRole", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The role identifier is interpolated into the path; a null identifier yields
        /// ".../GetControlDetailsByRole/".
        /// </summary>
        public async Task<List<MappingDetails>> GetControlDetailsByRole(string roleIdentifier, CancellationToken token)
        {
            try
            {
                var response = await Get<List<MappingDetails>>(token, $"/api/V1/SharedAPI/GetControlDetailsByRole/{roleIdentifier}");
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches one control by the identifier in ControlsRequest, sent as a JSON body.
        /// </summary>
        public Task<ControlDetails> GetControlByIdentifier(ControlsRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<ControlDetails, ControlsRequest>("/api/V1/SharedAPI/GetControlByIdentifier", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the control list that matches the filter in ControlListRequest.
        /// </summary>
        public Task<List<ControlDetails>> GetControlList(ControlListRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<List<ControlDetails>, ControlListRequest>("/api/V1/SharedAPI/GetControlList", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Reverse lookup: given a control in the request, returns the roles mapped to it as
        /// MappingDetails rows.
        /// </summary>
        public Task<List<MappingDetails>> GetRoleDetailsByControl(ControlsRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<List<MappingDetails>, ControlsRequest>("/api/V1/SharedAPI/GetRoleDetailsByControl", request, token);

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// A V2 route. Returns the file extensions allowed for report downloads, or null when the
        /// call throws.
        /// </summary>
        public async Task<List<string>> GetAllowedExtensionsForReportDownload(CancellationToken token)
        {
            try
            {
                var response = await Get<List<string>>(token, "/api/V2/SharedAPI/GetAllowedExtensionsForReportDownload");
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts a ControlDetails object as the save payload, so the same type serves as both read
        /// model and write request.
        /// </summary>
        public Task<bool> SaveControl(ControlDetails request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<bool, ControlDetails>("/api/V1/SharedAPI/SaveControl", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Maps roles onto a control with the MappingDetailsRequest shape used for role-to-module
        /// and role-to-control saves.
        /// </summary>
        public Task<bool> SaveRolesForControl(MappingDetailsRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<bool, MappingDetailsRequest>("/api/V1/SharedAPI/SaveRolesForControl", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns module details matching the filter in ModuleRequest.
        /// </summary>
        public Task<List<ModuleDetails>> GetModules(ModuleRequest request, CancellationToken token)
        {
            try
            {
                return PostAsJSon<List<ModuleDetails>, ModuleRequest>("/api/V1/SharedAPI/GetModules", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the lowercase, hyphenated route form; the route string has to match the server's
        /// route exactly as written.
        /// </summary>
        public async Task<List<RoleDetailResponse>> GetRoleDetails(RoleDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = "/api/v1/SharedAPI/get-role-details";

                var response = await PostAsJSon<List<RoleDetailResponse>, RoleDetailRequest>(uri, request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Same hyphenated route style as GetRoleDetails, returning user details for the request
        /// filter.
        /// </summary>
        public async Task<List<UserDetailResponse>> GetUserDetails(UserDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = "/api/v1/SharedAPI/get-user-details";

                var response = await PostAsJSon<List<UserDetailResponse>, UserDetailRequest>(uri, request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Paged search of users available to be added to a fleet; the paging and filter values
        /// travel inside the request body.
        /// </summary>
        public async Task<PagedResponse<List<UserDetailsResponse>>> GetAvailableFleetUsersPaged(AvailableUserSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = "/api/v1/SharedAPI/GetAvailableFleetUsersPaged";

                var response = await PostAsJSon<PagedResponse<List<UserDetailsResponse>>, AvailableUserSearchRequest>(uri, request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns BI report configuration DTOs. An empty argument array is passed, so the route is
        /// sent unchanged.
        /// </summary>
        public async Task<List<Contracts.DtoClasses.BiReportConfiguration>> GetBiReportConfigurations(CancellationToken token)
        {
            var webRequest = new string[] { };
            try
            {
                var response = await Get<List<Contracts.DtoClasses.BiReportConfiguration>>(token, "/api/V1/SharedAPI/GetBiReportConfigurations", webRequest);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Packs the three arguments into a GetCountriesForLookupRequest, so callers don't build
        /// the request type themselves. Null search values are passed on as null.
        /// </summary>
        public async Task<List<Lookup>> GetCountriesForLookup(string searchText, string shortCode, bool isQuickSearch, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<List<Lookup>, GetCountriesForLookupRequest>("/api/v1/SharedAPI/GetCountriesForLookup", new GetCountriesForLookupRequest()
                {
                    SearchText = searchText,
                    ShortCode = shortCode,
                    IsQuickSearch = isQuickSearch,
                }, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the filter as it is and returns full country details, not the shorter Lookup
        /// shape.
        /// </summary>
        public async Task<List<CountryDetails>> GetCountries(CountryRequest filter, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<List<CountryDetails>, CountryRequest>("/api/v1/SharedAPI/GetCountries", filter, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Calls the same server route as GetCurrentSiteInfo, without the trailing slash, and keeps
        /// only the site id.
        /// </summary>
        public async Task<Contracts.Custom.Common.VesselInfo> GetVesselInfo(CancellationToken token)
        {
            try
            {
                var response = await Get<Model.SharedAPI.SiteInfo>(token, "/api/V1/SharedAPI/GetCurrentSiteInfo");
                // A null SiteInfo gives null, not a VesselInfo with an empty id.
                if (response != null)
                {
                    // The site id (SITID) becomes the VesselId, so on this path the current site
                    // is treated as the current vessel.
                    var currentVessel = new Contracts.Custom.Common.VesselInfo() { VesselId = response.SITID };
                    return currentVessel;
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Records a login event. Failure returns false, so a caller cannot tell a thrown exception
        /// from a server reply of false.
        /// </summary>
        public async Task<bool> SaveUserLoginLog(Contracts.Custom.Common.UserLoginLogDetail request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<bool, Contracts.Custom.Common.UserLoginLogDetail>("/api/V1/SharedAPI/SaveUserLoginLog", request, token);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Saves a module and returns false on any exception, the same way SaveUserLoginLog does.
        /// </summary>
        public async Task<bool> SaveModule(ModuleDetails moduleRequest, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<bool, Model.SharedAPI.ModuleDetails>("/api/V1/SharedAPI/SaveModule", moduleRequest, token);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The nullable annotation marks that null comes back when the post throws; otherwise the
        /// server's UpdateResponse is returned.
        /// </summary>
        public async Task<UpdateResponse<List<Contracts.DtoClasses.BiReportConfiguration>>?> SaveBiReportConfigurations(List<Contracts.DtoClasses.BiReportConfiguration> biReportConfigurations, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<UpdateResponse<List<Contracts.DtoClasses.BiReportConfiguration>>, List<Contracts.DtoClasses.BiReportConfiguration>>("/api/V1/SharedAPI/SaveBiReportConfigurations", biReportConfigurations, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Saves the role set for a module; an exception turns into false.
        /// </summary>
        public async Task<bool> SaveRolesForModule(SaveRolesForModuleRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<bool, Framework.Common.Model.Security.SaveRolesForModuleRequest>("/api/V1/SharedAPI/SaveRolesForModule", request, token);
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns bool? so that null (the call threw) can be told apart from a server reply of
        /// false.
        /// </summary>
        public async Task<bool?> SaveUserDetail(Contracts.DtoClasses.VesselUserMain userDetails, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<bool?, Contracts.DtoClasses.VesselUserMain>("/api/V1/SharedAPI/SaveUserDetail", userDetails, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches one vessel user record; the user id is placed in the path as it is.
        /// </summary>
        public async Task<Contracts.DtoClasses.VesselUserMain> GetVesselUserDetailById(string userId, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetVesselUserDetailById/{userId}";
                var response = await Get<Contracts.DtoClasses.VesselUserMain>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the vessel user record for the current caller. The route name is spelled as the
        /// server defines it.
        /// </summary>
        public async Task<Contracts.DtoClasses.VesselUserMain> GetCurrentVeselUser(CancellationToken token)
        {
            try
            {
                var response = await Get<Contracts.DtoClasses.VesselUserMain>(token, "/api/V1/SharedAPI/GetCurrentVeselUser");
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The list of site-type strings is the whole JSON body, and the result is a lookup list of
        /// global sites.
        /// </summary>
        public async Task<List<Lookup>> GetGlobalSite(List<string> siteType, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<List<Lookup>, List<string>>("/api/V1/SharedAPI/GetGlobalSite", siteType, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads table attributes for attrKeyName from the GetTableAttributesByName route and
        /// reshapes them into Lookup items.
        /// </summary>
        public async Task<List<Lookup>> GetAttributeDefKeyValue(string attrKeyName, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetTableAttributesByName/{attrKeyName}";

                var response = await Get<List<TableAttribute>>(token, uri);

                // A null or empty attribute list gives null, not an empty list, so callers must
                // check for null.
                if (response != null && response.Any())
                {
                    // Each attribute becomes one Lookup: BitValue converted to a string is the
                    // identifier, AttributeName the description, and AttributeDescription the long
                    // description. For example, BitValue 4 gives Identifier "4".
                    var result = response.Select(x => new Lookup()
                    {
                        Identifier = Convert.ToString(x.BitValue),
                        LongDescription = x.AttributeDescription,
                        Description = x.AttributeName
                    }).ToList();

                    return result;
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the raw attribute rows for one table name. GetAttributeDefKeyValue uses the same
        /// route but projects the rows.
        /// </summary>
        public async Task<List<TableAttribute>> GetTableAttributesByName(string tableName, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetTableAttributesByName/{tableName}";
                var response = await Get<List<TableAttribute>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the table names as a list to fetch attributes for several tables in one call.
        /// </summary>
        public async Task<List<TableAttribute>> GetTableAttributesForTableList(List<string> tableList, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<List<TableAttribute>, List<string>>("/api/V1/SharedAPI/GetTableAttributesForTableList", tableList, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Updates a user's site. Null means the call threw; otherwise the bool is the server's
        /// answer.
        /// </summary>
        public async Task<bool?> UpdateUserSite(UpdateUserSiteRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<bool?, UpdateUserSiteRequest>("/api/V1/SharedAPI/UpdateUserSite", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The user id string itself is the request body, not a wrapper object.
        /// </summary>
        public async Task<bool?> ResetUserPassword(string userId, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<bool?, string>("/api/V1/SharedAPI/ResetUserPassword", userId, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts a ChangeUserPasswordRequest; the result is null when the call throws, otherwise
        /// the server's bool.
        /// </summary>
        public async Task<bool?> ChangeUserPassword(ChangeUserPasswordRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<bool?, ChangeUserPasswordRequest>("/api/V1/SharedAPI/ChangeUserPassword", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the new password string as the whole body; no user is named, so the target user is
        /// decided by the server.
        /// </summary>
        public async Task<bool?> ChangeVesselUsrDefaultPassword(string newPassword, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<bool?, string>("/api/V1/SharedAPI/ChangeVesselUsrDefaultPassword", newPassword, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Paged list of global sites; the paging and filter values travel inside the request body.
        /// </summary>
        public async Task<PagedResponse<List<Contracts.Custom.Common.SiteInfo>>?> GetGlobalSiteList(GetGlobalSiteListRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<PagedResponse<List<Contracts.Custom.Common.SiteInfo>>, GetGlobalSiteListRequest>("/api/V1/SharedAPI/GetGlobalSiteList", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts a PCN number update request and returns the server's bool, or null if the call
        /// throws.
        /// </summary>
        public async Task<bool?> UpdateUserPCNNumber(UpdateUserPCNNumberRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<bool?, Framework.Common.Model.Security.UpdateUserPCNNumberRequest>("/api/V1/SharedAPI/UpdateUserPCNNumber", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Puts the user id in the path. A thrown exception returns false, which reads the same as
        /// "not the default password".
        /// </summary>
        public async Task<bool> CheckIsVesselDefaultPassword(string userId, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/CheckIsVesselDefaultPassword/{userId}";
                var response = await Get<bool>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Fetches the full user detail record for one id; the id is interpolated into the path.
        /// </summary>
        public async Task<Contracts.Custom.Security.UserDetailMain> GetUserDetailById(string userId, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetUserDetailById/{userId}"; ;
                var response = await Get<Contracts.Custom.Security.UserDetailMain>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves user details and returns the server's UpdateResponse wrapping the saved record, or
        /// null when the call throws.
        /// </summary>
        public async Task<UpdateResponse<Contracts.Custom.Security.UserDetailMain>?> SaveUserDetails(SaveUserDetailsRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<UpdateResponse<Contracts.Custom.Security.UserDetailMain>, Framework.Common.Model.Security.SaveUserDetailsRequest>("/api/V1/SharedAPI/SaveUserDetails", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Paged audit events for a user; the paging and filter fields are set by the caller in the
        /// request.
        /// </summary>
        public async Task<PagedResponse<List<Contracts.Custom.Security.UserAuditEventLog>>?> GetUserAuditLogsPaged(GetUserAuditLogsPagedRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<PagedResponse<List<Contracts.Custom.Security.UserAuditEventLog>>, GetUserAuditLogsPagedRequest>("/api/V1/SharedAPI/GetUserAuditLogsPaged", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// bool.ToString gives "True" or "False", so true produces
        /// "...&amp;loadVesselRolesOnly=True". The user id goes into the query string without
        /// escaping.
        /// </summary>
        public async Task<List<Contracts.Custom.Security.UserRoleDetail>?> GetAvailableRoles(string userIdentfier, bool loadVesselRolesOnly, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetAvailableRoles?userId={userIdentfier}&loadVesselRolesOnly={loadVesselRolesOnly}"; ;
                var response = await Get<List<Contracts.Custom.Security.UserRoleDetail>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same query shape as GetAvailableRoles, but it returns MappingDetails rows from a
        /// different route.
        /// </summary>
        public async Task<List<Contracts.Custom.Security.MappingDetails>?> GetAvailableRolesForUser(string userId, bool loadVesselRolesOnly, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetAvailableRolesForUser?userId={userId}&loadVesselRolesOnly={loadVesselRolesOnly}"; ;
                var response = await Get<List<Contracts.Custom.Security.MappingDetails>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs a global search and returns the matching result rows, or null if the call throws.
        /// </summary>
        public async Task<List<Contracts.Custom.Common.GlobalSearchResponse>?> GetGlobalSearchDetails(GlobalSearchDetailsRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<List<Contracts.Custom.Common.GlobalSearchResponse>, GlobalSearchDetailsRequest>("/api/V1/SharedAPI/GetGlobalSearchDetails", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Assigns roles to a user. False covers both a server refusal and a thrown exception.
        /// </summary>
        public async Task<bool> MapRolesToUser(MapRolesToUserRequest request, CancellationToken token)
        {
            try
            {
                var result = await PostAsJSon<bool, MapRolesToUserRequest>("/api/V1/SharedAPI/MapRolesToUser", request, token);
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// A V2 route that returns users in pages.
        /// </summary>
        public async Task<PagedResponse<List<UserDetails>>?> GetUserDetailsPaged(GetUserDetailsPagedRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<PagedResponse<List<UserDetails>>, GetUserDetailsPagedRequest>("/api/V2/SharedAPI/GetUserDetailsPaged", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Paged user search, returning the lighter UserSearchResponse shape.
        /// </summary>
        public async Task<PagedResponse<List<UserSearchResponse>>?> SearchUsersPaged(SearchUsersPagedRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<PagedResponse<List<UserSearchResponse>>, SearchUsersPagedRequest>("/api/V1/SharedAPI/SearchUsersPaged", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Turns a user active or inactive and returns the server's UpdateResponse, or null on
        /// exception.
        /// </summary>
        public async Task<UpdateResponse<bool>?> UpdateUserActiveStatus(UpdateUserActiveStatusRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<UpdateResponse<bool>, UpdateUserActiveStatusRequest>("/api/V1/SharedAPI/UpdateUserActiveStatus", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The only call that goes through PostAsJSonWithRetry. It passes two flags set to true,
        /// whose meaning is defined in the base class.
        /// </summary>
        public async Task<PagedResponse<List<UserTaskMessageDetailsResponse>>?> GetTaskMessageByUserPaged(PagedRequest pageRequest, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSonWithRetry<PagedResponse<List<UserTaskMessageDetailsResponse>>, PagedRequest>("/api/V1/SharedAPI/GetTaskMessageByUserPaged", pageRequest, token, true, true);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the settings as one string body; the server interprets its content.
        /// </summary>
        public async Task<UpdateResponse<bool>?> SaveGlobalSettingsValue(string globalSettings, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<UpdateResponse<bool>, string>("/api/V1/SharedAPI/SaveGlobalSettingsValue", globalSettings, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same request type as GetMaxAuthLevelOfUserByWorkFlow but returns the rights
        /// list, not a single level.
        /// </summary>
        public async Task<List<Contracts.Custom.Common.AuthorizationRightsResponse>> GetAuthorizationRights(GetMaxAuthLevelOfUserByWorkRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<List<Contracts.Custom.Common.AuthorizationRightsResponse>, GetMaxAuthLevelOfUserByWorkRequest>("/api/V1/SharedAPI/GetAuthorizationRights", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// A thrown exception returns 0, which callers see as the lowest level, the same as a real
        /// server answer of 0.
        /// </summary>
        public async Task<int> GetMaxAuthLevelOfUserByWorkFlow(GetMaxAuthLevelOfUserByWorkRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<int, GetMaxAuthLevelOfUserByWorkRequest>("/api/V1/SharedAPI/GetMaxAuthLevelOfUserByWorkFlow", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// The bool goes into the path as "True" or "False", for example
        /// ".../GetCountriesByActiveStatus/True".
        /// </summary>
        public async Task<List<Lookup>> GetCountriesByActiveStatus(bool isActive, CancellationToken token)
        {
            try
            {
                var response = await Get<List<Lookup>>(token, $"/api/V1/SharedAPI/GetCountriesByActiveStatus/{isActive}");
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Wraps the filter and the sort flag in a GetDepartmentListRequest, so callers pass plain
        /// arguments.
        /// </summary>
        public async Task<List<Lookup>> GetDepartmentList(DepartmentFilter filter, bool isSortBySequenceNumber, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<List<Lookup>, Framework.Common.Model.Crew.GetDepartmentListRequest>("/api/v1/SharedAPI/GetDepartmentList", new Framework.Common.Model.Crew.GetDepartmentListRequest()
                {
                    Filter = filter,
                    IsSortBySequenceNumber = isSortBySequenceNumber
                }, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the roles already mapped to a user, where GetAvailableRolesForUser returns the
        /// roles that can still be mapped.
        /// </summary>
        public async Task<List<Contracts.Custom.Security.MappingDetails>?> GetMappedRolesForUser(string userId, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetMappedRolesForUser/{userId}";

                var response = await Get<List<Contracts.Custom.Security.MappingDetails>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The method name differs from its route: it calls GetUserDetailsSummaryById and returns
        /// the summary UserDetails shape.
        /// </summary>
        public async Task<UserDetails?> GetUserDetailsById(string userId, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetUserDetailsSummaryById/{userId}"; ;
                var response = await Get<UserDetails>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches the search-result shape for a single user by id.
        /// </summary>
        public async Task<UserSearchResponse?> GetUserSearchResponseById(string userId, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetUserSearchResponseById/{userId}"; ;
                var response = await Get<UserSearchResponse>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches one email template by id, or null when the call throws.
        /// </summary>
        public async Task<Contracts.Custom.Common.EmailTemplateDetail?> GetEmailTemplateById(string emailTemplateId, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetEmailTemplateById/{emailTemplateId}"; ;
                var response = await Get<Contracts.Custom.Common.EmailTemplateDetail>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the roles mapped to one module, given the module identifier in the path.
        /// </summary>
        public async Task<List<Contracts.Custom.Security.MappingDetails>?> GetRoleDetailsByModule(string moduleIdentifier, CancellationToken token)
        {
            try
            {

                var uri = $"/api/V1/SharedAPI/GetRoleDetailsByModule/{moduleIdentifier}";

                var response = await Get<List<Contracts.Custom.Security.MappingDetails>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Interpolation with nothing to fill in; the route is fixed. Returns all user profiles as
        /// lookups.
        /// </summary>
        public async Task<List<Lookup>> GetAllUserProfileList(CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetAllUserProfileList";

                var response = await Get<List<Lookup>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// All office departments, including inactive ones; GetActiveOfficeDepartments returns only
        /// the active ones.
        /// </summary>
        public async Task<List<Lookup>> GetAllOfficeDepartments(CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetAllOfficeDepartments";
                var response = await Get<List<Lookup>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Active office departments only.
        /// </summary>
        public async Task<List<Lookup>> GetActiveOfficeDepartments(CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetActiveOfficeDepartments";
                var response = await Get<List<Lookup>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns global settings as a raw string; GetGlobalSettings returns the same kind of data
        /// as a typed object.
        /// </summary>
        public async Task<string> GetGlobalSettingsValue(CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetGlobalSettingsValue";
                var response = await Get<string>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the current user as the shared contracts User type, with its full namespace to
        /// keep it apart from other User types.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.Common.User> GetCurrentUser(CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetCurrentUser";
                var response = await Get<EvraTo.DataServices.Shared.Contracts.Common.User>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns details of the logged-in vessel user from a route with no arguments.
        /// </summary>
        public async Task<Contracts.Custom.Common.VesselLoggedInUserDetail> GetUserDetail(CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetUserDetail";
                var response = await Get<Contracts.Custom.Common.VesselLoggedInUserDetail>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Typed global settings, or null when the call throws.
        /// </summary>
        public async Task<GlobalSettings> GetGlobalSettings(CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetGlobalSettings";
                var response = await Get<GlobalSettings>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// All office sites as lookups.
        /// </summary>
        public async Task<List<Lookup>> GetAllOfficeSites(CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/SharedAPI/GetAllOfficeSites";
                var response = await Get<List<Lookup>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same request type as GetRoleList but a different route, whose name suggests it is not
        /// restricted as GetRoleList is.
        /// </summary>
        public async Task<List<RoleDetails>> GetAllRoleList(GetRoleListRequest request, CancellationToken token)
        {
            try
            {
                var response = await PostAsJSon<List<RoleDetails>, GetRoleListRequest>("/api/V1/SharedAPI/GetAllRoleList", request, token);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the list of update history entries.
        /// </summary>
        public async Task<List<Contracts.Custom.ShipsureUpdater.UpdateDetails>>GetUpdateHistory(CancellationToken token)
        {
            try
            {
                var uri = "/api/V1/SharedAPI/GetUpdateHistory";
                var response = await Get<List<Contracts.Custom.ShipsureUpdater.UpdateDetails>>(token, uri);
                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Starts a report request and returns the server's string reply, or null if the post
        /// throws.
        /// </summary>
        public async Task<string> InitiateReportRequest(Contracts.DtoClasses.ReportLight request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<string, Contracts.DtoClasses.ReportLight>("/api/V1/SharedAPI/InitiateReportRequest", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Same payload and return shape as InitiateReportRequest, sent to a separate route for
        /// this report type.
        /// </summary>
        public async Task<string> InitiateShipsureMIReportRequest(Contracts.DtoClasses.ReportLight request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<string, Contracts.DtoClasses.ReportLight>("/api/V1/SharedAPI/InitiateShipsureMIReportRequest", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Third report route with the same ReportLight payload; only the route differs.
        /// </summary>
        public async Task<string> InitiateShipsureAggregateReportRequest(Contracts.DtoClasses.ReportLight request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<string, Contracts.DtoClasses.ReportLight>("/api/V1/SharedAPI/InitiateShipsureAggregateReportRequest", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Queues a common lister action and returns the server's string reply, or null when the
        /// post throws.
        /// </summary>
        public async Task<string> QueueListerCommonAction(ListerCommonActionRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<string, ListerCommonActionRequest>("/api/V1/SharedAPI/QueueListerCommonAction", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the report parameters and returns the data as a raw string that the caller has to
        /// parse.
        /// </summary>
        public async Task<string> GetDynamicReportsData(DynamicReportParameter parameter, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<string, DynamicReportParameter>("/api/V1/SharedAPI/GetDynamicReportsData", parameter, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

    }
}
