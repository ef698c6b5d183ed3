/*
 * Forwards report-maintenance operations to a remote web API, with one method per endpoint under
 * api/v1/ReportMaintainerServiceAPI and one under api/v2. Each method passes a fixed relative
 * route, an optional argument and the caller's cancellation token to PostAsJSon or Get, both
 * inherited from WebApiService. It returns the awaited typed result without checking or changing
 * it. Ids and parameter ids for Get calls are placed in the route, while other inputs go to
 * PostAsJSon as the posted value. The class keeps no state of its own; the main constructor takes
 * the service address from configuration and hands it to the base.
 */
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.ReportMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Reporting;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.DtoClasses;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Works purely by delegation: every route is a literal string here, so renaming or versioning
    /// a server action means editing the matching string in this class.
    /// </summary>
    public class ReportMaintainerServiceCoreAPI : WebApiService, IReportMaintainerServiceCoreAPI
    {
        /// <summary>
        /// Reads the appSettings key ReportMaintainerServiceCoreAPI;
        /// ConfigurationManager.AppSettings yields null for a missing key, and that value goes to
        /// the base constructor unchanged, together with the logger, the security service and the
        /// flag true.
        /// </summary>
        public ReportMaintainerServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService) :
         base(loggerService, securityService, ConfigurationManager.AppSettings["ReportMaintainerServiceCoreAPI"], true) { }

        /// <summary>
        /// Chains to the parameterless base constructor, so no configured address, logger or
        /// security service is supplied by this overload.
        /// </summary>
        public ReportMaintainerServiceCoreAPI() { }

        /// <summary>
        /// Posts the request object unchanged and returns the bool the server sends back, without
        /// interpreting it.
        /// </summary>
        public async Task<bool> ActivateDeactivateReport(ActivateDeactivateReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ActivateDeactivateReportRequest>(
                "api/v1/ReportMaintainerServiceAPI/ActivateDeactivateReport", request, token);
        }

        /// <summary>
        /// Sends the bare reportId string as the posted value instead of putting it in the route,
        /// unlike CheckIfReportExistsInMyFavourites; no user identifier is passed by this method
        /// itself.
        /// </summary>
        public async Task<bool> AddReportToMyFavouriteList(string reportId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>(
                "api/v1/ReportMaintainerServiceAPI/AddReportToMyFavouriteList", reportId, token);
        }

        /// <summary>
        /// Inserts reportId unencoded as the last path segment, e.g. id 42 gives
        /// api/v1/ReportMaintainerServiceAPI/CheckIfReportExistsInMyFavourites/42. Get takes the
        /// token first and the route second, the reverse of PostAsJSon's argument order.
        /// </summary>
        public async Task<bool> CheckIfReportExistsInMyFavourites(string reportId, CancellationToken token)
        {
            return await Get<bool>(
                token, $"api/v1/ReportMaintainerServiceAPI/CheckIfReportExistsInMyFavourites/{reportId}");
        }

        /// <summary>
        /// Shares the ReportExportTypeFiles result type with GetMappedExportTypesForReport and
        /// GetReportExportTypeFiles, but each calls its own route, so the three lists come from
        /// different server actions.
        /// </summary>
        public async Task<List<ReportExportTypeFiles>> GetAvailableExportTypeForReport(GetAvailableExportTypeForReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ReportExportTypeFiles>, GetAvailableExportTypeForReportRequest>(
                "api/v1/ReportMaintainerServiceAPI/GetAvailableExportTypeForReport", request, token);
        }

        /// <summary>
        /// Lookup is spelled with its full namespace so it binds to the type in
        /// EvraTo.DataServices.Shared.Contracts.Common rather than any same-named type from the
        /// other imported namespaces.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetAvailableModuleForReport(GetAvailableModuleForReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>, GetAvailableModuleForReportRequest>(
                "api/v1/ReportMaintainerServiceAPI/GetAvailableModuleForReport", request, token);
        }

        /// <summary>
        /// Returns the roles offered for a report; MapRolesToReport is the call that stores a
        /// chosen set.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetAvailableRoleForReport(GetAvailableRoleForReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>, GetAvailableRoleForReportRequest>(
                "api/v1/ReportMaintainerServiceAPI/GetAvailableRoleForReport", request, token);
        }

        public async Task<List<ReportExportTypeFiles>> GetMappedExportTypesForReport(GetMappedExportTypesForReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ReportExportTypeFiles>, GetMappedExportTypesForReportRequest>(
                "api/v1/ReportMaintainerServiceAPI/GetMappedExportTypesForReport", request, token);
        }

        /// <summary>
        /// Counterpart of GetAvailableModuleForReport, reading the modules already mapped rather
        /// than those that can be mapped.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetMappedModuleForReport(GetMappedModuleForReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>, GetMappedModuleForReportRequest>(
                "api/v1/ReportMaintainerServiceAPI/GetMappedModuleForReport", request, token);
        }

        /// <summary>
        /// Counterpart of GetAvailableRoleForReport for roles already mapped to the report.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetMappedRoleForReport(GetMappedRoleForReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>, GetMappedRoleForReportRequest>(
                "api/v1/ReportMaintainerServiceAPI/GetMappedRoleForReport", request, token);
        }

        /// <summary>
        /// Returns a single ReportGroupLight rather than a list, unlike GetReportGroupList and
        /// GetReportsByUserRole, and sends neither an id nor a request body.
        /// </summary>
        public async Task<ReportGroupLight> GetMyFavouriteReportList(CancellationToken token)
        {
            return await Get<ReportGroupLight>(
                token, $"api/v1/ReportMaintainerServiceAPI/GetMyFavouriteReportList");
        }

        /// <summary>
        /// Places parameterId unencoded in the path, e.g. id 7 ends the route with
        /// GetParameterDataSource/7.
        /// </summary>
        public async Task<List<GeneralParameterValueResponse>> GetParameterDataSource(string parameterId, CancellationToken token)
        {
            return await Get<List<GeneralParameterValueResponse>>(
                token, $"api/v1/ReportMaintainerServiceAPI/GetParameterDataSource/{parameterId}");
        }

        /// <summary>
        /// Parameterless Get; the list returned depends only on the server and on what the base
        /// call sends.
        /// </summary>
        public async Task<List<ReportStandardControl>> GetReportControlList(CancellationToken token)
        {
            return await Get<List<ReportStandardControl>>(
                token, $"api/v1/ReportMaintainerServiceAPI/GetReportControlList");
        }

        /// <summary>
        /// Despite the ById name this posts a request object, whereas GetReportLightById sends its
        /// id in the route.
        /// </summary>
        public async Task<ReportDetails> GetReportDetailsById(GetReportDetailsByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<ReportDetails, GetReportDetailsByIdRequest>(
                "api/v1/ReportMaintainerServiceAPI/GetReportDetailsById", request, token);
        }

        public async Task<List<ReportExportTypeFiles>> GetReportExportTypeFiles(GetReportExportTypeFilesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ReportExportTypeFiles>, GetReportExportTypeFilesRequest>(
                "api/v1/ReportMaintainerServiceAPI/GetReportExportTypeFiles", request, token);
        }

        /// <summary>
        /// Version 1 office lookup; GetReportDetailByOfficeV2 returns the same ReportSetupDetail
        /// type from the v2 route.
        /// </summary>
        public async Task<ReportSetupDetail> GetReportDetailByOffice(GetReportDetailByOfficeRequest request, CancellationToken token)
        {
            return await PostAsJSon<ReportSetupDetail, GetReportDetailByOfficeRequest>(
               "api/v1/ReportMaintainerServiceAPI/GetReportDetailByOffice", request, token);
        }

        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetReportExportTypeList(CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(
                token, $"api/v1/ReportMaintainerServiceAPI/GetReportExportTypeList");
        }

        /// <summary>
        /// Same result type as GetReportFilterImplementation; only the route decides whether fetch
        /// or filter implementations are listed.
        /// </summary>
        public async Task<List<ReportFetchFilterImplementation>> GetReportFetchImplementation(CancellationToken token)
        {
            return await Get<List<ReportFetchFilterImplementation>>(
                token, $"api/v1/ReportMaintainerServiceAPI/GetReportFetchImplementation");
        }

        /// <summary>
        /// Mirror of GetReportFetchImplementation on the filter route.
        /// </summary>
        public async Task<List<ReportFetchFilterImplementation>> GetReportFilterImplementation(CancellationToken token)
        {
            return await Get<List<ReportFetchFilterImplementation>>(
                token, $"api/v1/ReportMaintainerServiceAPI/GetReportFilterImplementation");
        }

        public async Task<List<ReportGroupLight>> GetReportGroupList(CancellationToken token)
        {
            return await Get<List<ReportGroupLight>>(
                token, $"api/v1/ReportMaintainerServiceAPI/GetReportGroupList");
        }

        /// <summary>
        /// Sends reportName as the posted value, so a name containing path characters stays out of
        /// the route, unlike the id-based Get calls.
        /// </summary>
        public async Task<ReportLight> GetReportLightByFilename(string reportName, CancellationToken token)
        {
            return await PostAsJSon<ReportLight, string>(
                "api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename", reportName, token);
        }

        /// <summary>
        /// Uses Get with reportId in the path, the lighter counterpart of the posted
        /// GetReportDetailsById.
        /// </summary>
        public async Task<ReportLight> GetReportLightById(string reportId, CancellationToken token)
        {
            return await Get<ReportLight>(
                token, $"api/v1/ReportMaintainerServiceAPI/GetReportLightById/{reportId}");
        }

        /// <summary>
        /// Passes the whole search request to the server; any filtering or paging is done there,
        /// not in this class.
        /// </summary>
        public async Task<List<ReportDetails>> GetReportList(ReportSearchRequest reportSearchRequest, CancellationToken token)
        {
            return await PostAsJSon<List<ReportDetails>, ReportSearchRequest>(
                "api/v1/ReportMaintainerServiceAPI/GetReportList", reportSearchRequest, token);
        }

        /// <summary>
        /// Returns log entries selected by the request object, passed through unchanged.
        /// </summary>
        public async Task<List<ReportLogDetails>> GetReportLogs(GetReportLogsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ReportLogDetails>, GetReportLogsRequest>(
                "api/v1/ReportMaintainerServiceAPI/GetReportLogs", request, token);
        }

        /// <summary>
        /// Posts a request object even though only a report id is named; the result list is
        /// returned as received.
        /// </summary>
        public async Task<List<ReportParameterDetails>> GetReportParameterDetailsByReportId(GetReportParameterDetailsByReportIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ReportParameterDetails>, GetReportParameterDetailsByReportIdRequest>(
                "api/v1/ReportMaintainerServiceAPI/GetReportParameterDetailsByReportId", request, token);
        }

        /// <summary>
        /// Parameterless Get for the parameter type catalogue.
        /// </summary>
        public async Task<List<ReportParameterTypeDetails>> GetReportParameterTypeDetails(CancellationToken token)
        {
            return await Get<List<ReportParameterTypeDetails>>(
                token, $"api/v1/ReportMaintainerServiceAPI/GetReportParameterTypeDetails");
        }

        /// <summary>
        /// Sends no role information itself; the grouping returned is whatever the server computes
        /// for this call.
        /// </summary>
        public async Task<List<ReportGroupLight>> GetReportsByUserRole(CancellationToken token)
        {
            return await Get<List<ReportGroupLight>>(
                token, $"api/v1/ReportMaintainerServiceAPI/GetReportsByUserRole");
        }

        /// <summary>
        /// Parameterless Get returning report types as Lookup items.
        /// </summary>
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetReportTypeList(CancellationToken token)
        {
            return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(
                token, $"api/v1/ReportMaintainerServiceAPI/GetReportTypeList");
        }

        /// <summary>
        /// Stores a module mapping and returns the server's bool outcome.
        /// </summary>
        public async Task<bool> MapModuleToReport(MapModuleToReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, MapModuleToReportRequest>(
                "api/v1/ReportMaintainerServiceAPI/MapModuleToReport", request, token);
        }

        /// <summary>
        /// Stores the role mapping described by request; pairs with GetMappedRoleForReport for
        /// reading it back.
        /// </summary>
        public async Task<bool> MapRolesToReport(MapRolesToReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, MapRolesToReportRequest>(
                "api/v1/ReportMaintainerServiceAPI/MapRolesToReport", request, token);
        }

        /// <summary>
        /// Mirrors AddReportToMyFavouriteList, posting the bare reportId string to the remove
        /// route.
        /// </summary>
        public async Task<bool> RemoveReportFromMyFavouriteList(string reportId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>(
                "api/v1/ReportMaintainerServiceAPI/RemoveReportFromMyFavouriteList", reportId, token);
        }

        /// <summary>
        /// The only save here that returns a string rather than a bool; the caller receives
        /// whatever string the server sends.
        /// </summary>
        public async Task<string> SaveMultiSelectParameters(SaveMultiSelectParametersRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, SaveMultiSelectParametersRequest>(
                "api/v1/ReportMaintainerServiceAPI/SaveMultiSelectParameters", request, token);
        }

        /// <summary>
        /// Posts the report details and returns the server's bool result.
        /// </summary>
        public async Task<bool> SaveReportDetails(SaveReportDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveReportDetailsRequest>(
                "api/v1/ReportMaintainerServiceAPI/SaveReportDetails", request, token);
        }

        /// <summary>
        /// Posts the export type files and returns the server's bool result.
        /// </summary>
        public async Task<bool> SaveReportExportTypeFiles(SaveReportExportTypeFilesRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveReportExportTypeFilesRequest>(
                "api/v1/ReportMaintainerServiceAPI/SaveReportExportTypeFiles", request, token);
        }

        /// <summary>
        /// Returns UpdateResponse&lt;ReportGroup&gt; instead of a bool, so the caller gets the
        /// server's update response for the group rather than a bare success flag.
        /// </summary>
        public async Task<UpdateResponse<ReportGroup>> SaveReportGroup(ReportGroup item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<ReportGroup>, ReportGroup>(
                "api/v1/ReportMaintainerServiceAPI/SaveReportGroup", item, token);
        }

        /// <summary>
        /// Posts the whole parameter list as one value, so all entries travel in a single call.
        /// </summary>
        public async Task<bool> SaveReportParameterDetails(List<ReportParameterDetails> parameterList, CancellationToken token)
        {
            return await PostAsJSon<bool, List<ReportParameterDetails>>(
                "api/v1/ReportMaintainerServiceAPI/SaveReportParameterDetails", parameterList, token);
        }

        /// <summary>
        /// Targets the api/v2 route with the same action name as GetReportDetailByOffice but a
        /// different request type, GetReportDetailByOfficeCoyRequest; both return
        /// ReportSetupDetail, so result handling is the same for either version.
        /// </summary>
        public async Task <ReportSetupDetail> GetReportDetailByOfficeV2(GetReportDetailByOfficeCoyRequest request, CancellationToken token)
        {
            return await PostAsJSon<ReportSetupDetail, GetReportDetailByOfficeCoyRequest>(
               "api/v2/ReportMaintainerServiceAPI/GetReportDetailByOffice", request, token);
        }
    }
}
