/*
 * Declares the asynchronous calls for shared platform services: site and user information, menus,
 * modules, reports and control permissions, role and control mapping, user accounts and passwords,
 * country, site and department lookups, global settings, and report requests. Every member returns
 * a Task. Most members take a CancellationToken; some make it optional with a default value and
 * others require it. Writes come back as bool, bool? or an UpdateResponse wrapper, and list
 * queries come back either as plain lists or as PagedResponse pages. The using aliases fix which
 * namespace supplies ControlDetails, ControlModuleMappingDetail, EmailTemplateDetail, MenuDetail
 * and MenuDetailsForMapping.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Security;
using EvraTo.Contracts.Custom.ShipsureUpdater;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Reports;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.DataServices.Shared;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using ControlDetails = EvraTo.Framework.Common.Model.SharedAPI.ControlDetails;
using ControlModuleMappingDetail = EvraTo.Framework.Common.Model.SharedAPI.ControlModuleMappingDetail;
using EmailTemplateDetail = EvraTo.Contracts.Custom.Common.EmailTemplateDetail;
using MenuDetail = EvraTo.Framework.Common.Model.SharedAPI.MenuDetail;
using MenuDetailsForMapping = EvraTo.Framework.Common.Model.SharedAPI.MenuDetailsForMapping;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSSharedAPI
    {
        Task<string> IsAPIRunning();
        /// <summary>
        /// Returns the Model.SharedAPI SiteInfo, whereas GetGlobalSiteList further down pages the
        /// SiteInfo type from Contracts.Custom.Common, so the two results are not interchangeable.
        /// </summary>
        Task<EvraTo.Framework.Common.Model.SharedAPI.SiteInfo> GetCurrentSiteInfo(CancellationToken token = default);
        Task<List<EvraTo.Framework.Common.Model.SharedAPI.Module>> GetModulesForUser(CancellationToken token = default);
        Task<List<MenuDetail>> GetUserMenu(CancellationToken token);
        Task<List<ReportPermission>> GetMappedReportFileNames(CancellationToken token = default);
        Task<List<string>> GetUserMenuParentsId(CancellationToken token);
        Task<EvraTo.Framework.Common.Model.SharedAPI.Module> GetStartupModuleforUser(CancellationToken token);
        Task<List<ControlPermission>> GetControlPermissionsByName(string module, CancellationToken token = default);
        /// <summary>
        /// Takes one control key plus a context id and returns a single ControlPermission, while
        /// GetControlPermissionsByName returns the whole list for a module.
        /// </summary>
        Task<ControlPermission> GetCredentialsByControlForUser(string controlKey, string contextId, CancellationToken token);
        Task<List<EvraTo.Framework.Common.Model.SharedAPI.Report>> GetUserReportsByModuleName(string module, CancellationToken token);
        /// <summary>
        /// This method and GetUnMappedVesselForPFFleet take no CancellationToken, so callers cannot
        /// cancel them through this interface; both return their list wrapped in a PagedResponse.
        /// </summary>
        Task<PagedResponse<List<PFFleetDetails>>> GetPostFixtureFleets(PFFleetSearchRequest request);
        Task<PagedResponse<List<PFFleetVesselDetails>>> GetUnMappedVesselForPFFleet(string fleetId);
        Task<List<ControlDetailResponse>> GetControlDetailsByModule(string moduleName, CancellationToken token = default);
        Task<List<RoleDetails>> GetRoleList(GetRoleListRequest request, CancellationToken token);
        Task<bool> SaveModulesForRole(MappingDetailsRequest request, CancellationToken token);
        Task<RoleDetails> GetRoleByIdentifier(AccessRoleRequest request, CancellationToken token);
        /// <summary>
        /// MappingDetails here, and in GetControlDetailsByRole and GetRoleDetailsByControl, is the
        /// Model.SharedAPI type. GetRoleDetailsByModule, GetAvailableRolesForUser and
        /// GetMappedRolesForUser return the Contracts.Custom.Security type of the same name.
        /// </summary>
        Task<List<EvraTo.Framework.Common.Model.SharedAPI.MappingDetails>> GetModuleDetailsByRole(AccessRoleRequest request, CancellationToken token);
        Task<List<MenuDetailsForMapping>> GetMenuDetailsForMapping(AccessRoleRequest request, CancellationToken token);
        Task<List<ControlModuleMappingDetail>> GetControlDetailsForMapping(AccessRoleRequest request, CancellationToken token);
        Task<bool> MapMenuAndControlToRole(MenuControlRoleMappingDetailRequest request, CancellationToken token);
        Task<bool> SaveRole(RoleDetailsRequest request, CancellationToken token);
        Task<bool> SaveControlsForRole(MappingDetailsRequest request, CancellationToken token);
        Task<List<EvraTo.Framework.Common.Model.SharedAPI.MappingDetails>> GetControlDetailsByRole(string roleIdentifier, CancellationToken token);
        Task<List<string>> GetAllowedExtensionsForReportDownload(CancellationToken token = default);
        Task<ControlDetails> GetControlByIdentifier(ControlsRequest request, CancellationToken token);
        Task<List<ControlDetails>> GetControlList(ControlListRequest request, CancellationToken token);
        Task<List<EvraTo.Framework.Common.Model.SharedAPI.MappingDetails>> GetRoleDetailsByControl(ControlsRequest request, CancellationToken token);
        Task<bool> SaveControl(ControlDetails request, CancellationToken token);
        Task<bool> SaveRolesForControl(MappingDetailsRequest request, CancellationToken token);
        Task<List<ModuleDetails>> GetModules(ModuleRequest request, CancellationToken token);
        Task<List<RoleDetailResponse>> GetRoleDetails(RoleDetailRequest request, CancellationToken token);
        Task<List<UserDetailResponse>> GetUserDetails(UserDetailRequest request, CancellationToken token);
        Task<PagedResponse<List<UserDetailsResponse>>> GetAvailableFleetUsersPaged(AvailableUserSearchRequest request, CancellationToken token);
        Task<List<RoleDetails>> GetAllRoleList(GetRoleListRequest request, CancellationToken token);
        Task<bool> SaveModule(ModuleDetails moduleRequest, CancellationToken token);
        /// <summary>
        /// GetVesselUserDetailById and GetCurrentVeselUser both return VesselUserMain, the same
        /// type SaveUserDetail takes, so a loaded record can be passed back to be saved.
        /// </summary>
        Task<VesselUserMain> GetVesselUserDetailById(string userId, CancellationToken token);
        Task<VesselUserMain> GetCurrentVeselUser(CancellationToken token);
        Task<bool> SaveRolesForModule(SaveRolesForModuleRequest request, CancellationToken token);
        /// <summary>
        /// The nullable bool lets an implementation return null as a third result besides true and
        /// false. The same holds for UpdateUserSite, ResetUserPassword, ChangeUserPassword,
        /// ChangeVesselUsrDefaultPassword and UpdateUserPCNNumber, so callers must handle null as
        /// well.
        /// </summary>
        Task<bool?> SaveUserDetail(VesselUserMain userDetails, CancellationToken token);
        Task<List<BiReportConfiguration>> GetBiReportConfigurations(CancellationToken token);
        /// <summary>
        /// UpdateResponse is the DataServices.Shared.Contracts type, written out in full, and here
        /// it wraps the saved list. SaveUserDetails, UpdateUserActiveStatus and
        /// SaveGlobalSettingsValue use the same wrapper with other payloads.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<BiReportConfiguration>>> SaveBiReportConfigurations(List<BiReportConfiguration> biReportConfigurations, CancellationToken token);
        Task<bool> SaveUserLoginLog(UserLoginLogDetail request, CancellationToken token);
        /// <summary>
        /// siteType is a list, so one call can pass several site type values at once.
        /// </summary>
        Task<List<Lookup>> GetGlobalSite(List<string> siteType, CancellationToken token);
        Task<List<Lookup>> GetAttributeDefKeyValue(string attrKeyName, CancellationToken token);
        Task<List<Lookup>> GetCountriesByActiveStatus(bool isActive, CancellationToken token);
        Task<List<Lookup>> GetCountriesForLookup(string searchText, string shortCode, bool isQuickSearch, CancellationToken token);
        Task<List<CountryDetails>> GetCountries(CountryRequest filter, CancellationToken token);
        Task<List<TableAttribute>> GetTableAttributesByName(string tableName, CancellationToken token);
        /// <summary>
        /// List form of GetTableAttributesByName: it takes several table names in one call and
        /// returns a single flat List&lt;TableAttribute&gt;.
        /// </summary>
        Task<List<TableAttribute>> GetTableAttributesForTableList(List<string> tableList, CancellationToken token);
        Task<bool?> UpdateUserSite(UpdateUserSiteRequest request, CancellationToken token);
        Task<bool?> ResetUserPassword(string userId, CancellationToken token);
        Task<bool?> ChangeUserPassword(ChangeUserPasswordRequest request, CancellationToken token);
        /// <summary>
        /// Takes only the new password and no user id, unlike ResetUserPassword, so no argument
        /// names the user it applies to.
        /// </summary>
        Task<bool?> ChangeVesselUsrDefaultPassword(string newPassword, CancellationToken token);

        Task<PagedResponse<List<EvraTo.Contracts.Custom.Common.SiteInfo>>> GetGlobalSiteList(GetGlobalSiteListRequest request, CancellationToken token);
        Task<bool?> UpdateUserPCNNumber(UpdateUserPCNNumberRequest request, CancellationToken token);
        Task<bool> CheckIsVesselDefaultPassword(string userId, CancellationToken token);
        Task<UserDetailMain> GetUserDetailById(string userId, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<UserDetailMain>> SaveUserDetails(SaveUserDetailsRequest request, CancellationToken token);
        Task<PagedResponse<List<UserAuditEventLog>>> GetUserAuditLogsPaged(GetUserAuditLogsPagedRequest request, CancellationToken token);
        /// <summary>
        /// Returns UserRoleDetail items, while GetAvailableRolesForUser takes the same user id and
        /// loadVesselRolesOnly flag but returns MappingDetails.
        /// </summary>
        Task<List<UserRoleDetail>> GetAvailableRoles(string userIdentfier, bool loadVesselRolesOnly, CancellationToken token);
        Task<List<GlobalSearchResponse>> GetGlobalSearchDetails(GlobalSearchDetailsRequest request, CancellationToken token);
        Task<EmailTemplateDetail> GetEmailTemplateById(string emailTemplateId, CancellationToken token);
        Task<List<Lookup>> GetAllUserProfileList(CancellationToken token);
        Task<VesselLoggedInUserDetail> GetUserDetail(CancellationToken token);
        Task<List<Lookup>> GetAllOfficeSites(CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.Security.MappingDetails>> GetRoleDetailsByModule(string moduleIdentifier, CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.Security.MappingDetails>> GetAvailableRolesForUser(string userId, bool loadVesselRolesOnly, CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.Security.MappingDetails>> GetMappedRolesForUser(string userId, CancellationToken token);
        Task<bool> MapRolesToUser(MapRolesToUserRequest request, CancellationToken token);

        Task<PagedResponse<List<UserDetails>>> GetUserDetailsPaged(GetUserDetailsPagedRequest request, CancellationToken token);
        Task<PagedResponse<List<UserSearchResponse>>> SearchUsersPaged(SearchUsersPagedRequest request, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UpdateUserActiveStatus(UpdateUserActiveStatusRequest request, CancellationToken token);

        Task<UserDetails> GetUserDetailsById(string userId, CancellationToken token);

        /// <summary>
        /// Returns a typed GlobalSettings object, whereas GetGlobalSettingsValue and
        /// SaveGlobalSettingsValue below carry the settings as a single string.
        /// </summary>
        Task<GlobalSettings> GetGlobalSettings(CancellationToken token = default);
        /// <summary>
        /// Returns the User type from DataServices.Shared.Contracts.Common, while
        /// GetCurrentVeselUser and GetUserDetail return vessel-user types instead.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.Common.User> GetCurrentUser(CancellationToken token = default);

        Task<UserSearchResponse> GetUserSearchResponseById(string userId, CancellationToken token);
        /// <summary>
        /// Paging is driven only by the plain PagedRequest; no other filter argument is taken.
        /// </summary>
        Task<PagedResponse<List<UserTaskMessageDetailsResponse>>> GetTaskMessageByUserPaged(PagedRequest pageRequest, CancellationToken token);

        Task<string> GetGlobalSettingsValue(CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveGlobalSettingsValue(string globalSettings, CancellationToken token);
        Task<List<Lookup>> GetActiveOfficeDepartments(CancellationToken token);
        /// <summary>
        /// GetAuthorizationRights and GetMaxAuthLevelOfUserByWorkFlow take the same request type:
        /// the first returns a list of AuthorizationRightsResponse and the second only an int.
        /// </summary>
        Task<List<AuthorizationRightsResponse>> GetAuthorizationRights(GetMaxAuthLevelOfUserByWorkRequest request, CancellationToken token);
        Task<int> GetMaxAuthLevelOfUserByWorkFlow(GetMaxAuthLevelOfUserByWorkRequest request, CancellationToken token);
        Task<VesselInfo> GetVesselInfo(CancellationToken token);
        Task<List<Lookup>> GetAllOfficeDepartments(CancellationToken token);
        Task<List<Lookup>> GetDepartmentList(DepartmentFilter filter, bool isSortBySequenceNumber, CancellationToken token);
        Task<List<UpdateDetails>> GetUpdateHistory(CancellationToken token);
        /// <summary>
        /// This method and the two Shipsure report initiators below take the same ReportLight
        /// request and each returns a string.
        /// </summary>
        Task<string> InitiateReportRequest(ReportLight request, CancellationToken token);
        Task<string> InitiateShipsureMIReportRequest(ReportLight request, CancellationToken token);
        Task<string> InitiateShipsureAggregateReportRequest(ReportLight request, CancellationToken token);
        /// <summary>
        /// Queues a lister action on the server; returns the request id its answer will carry, or
        /// null when the call failed.
        /// </summary>
        Task<string> QueueListerCommonAction(ListerCommonActionRequest request, CancellationToken token);
        /// <summary>
        /// Returns the report data as a single string, not as typed rows.
        /// </summary>
        Task<string> GetDynamicReportsData(DynamicReportParameter parameter, CancellationToken token);
    }
}
