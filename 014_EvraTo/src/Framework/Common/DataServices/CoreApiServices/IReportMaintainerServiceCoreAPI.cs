/*
 * Declares the asynchronous contract a caller uses to maintain report definitions: activating
 * them, keeping a favourites list, mapping roles, modules and export types to a report, reading
 * and saving parameters, groups and details, and reading logs. Every member returns a Task and
 * takes a CancellationToken. Lookup-style reads come in available and mapped pairs for modules,
 * roles and export types. Each pair has a matching Map or Save member that writes the chosen set
 * back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.Custom.Reporting;
using EvraTo.Framework.Common.Model.ReportMaintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IReportMaintainerServiceCoreAPI
    {
        /// <summary>
        /// Reports only a bool, so a caller learns whether the change took effect but gets no
        /// reason when it did not.
        /// </summary>
        Task<bool> ActivateDeactivateReport(ActivateDeactivateReportRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Takes just the report id and no user argument, so the favourites list it adds to is
        /// decided by the implementation, not passed by the caller.
        /// </summary>
        Task<bool> AddReportToMyFavouriteList(string reportId, System.Threading.CancellationToken token);

        /// <summary>
        /// The bool answers membership, letting a caller choose between the add and remove members
        /// before calling either.
        /// </summary>
        Task<bool> CheckIfReportExistsInMyFavourites(string reportId, System.Threading.CancellationToken token);

        /// <summary>
        /// Available and mapped export types share the ReportExportTypeFiles shape, so the two
        /// lists can be compared item by item to find what is still unassigned.
        /// </summary>
        Task<List<ReportExportTypeFiles>> GetAvailableExportTypeForReport(GetAvailableExportTypeForReportRequest request, System.Threading.CancellationToken token);

        Task<List<Lookup>> GetAvailableModuleForReport(GetAvailableModuleForReportRequest request, System.Threading.CancellationToken token);

        Task<List<Lookup>> GetAvailableRoleForReport(GetAvailableRoleForReportRequest request, System.Threading.CancellationToken token);

        Task<List<ReportExportTypeFiles>> GetMappedExportTypesForReport(GetMappedExportTypesForReportRequest request, System.Threading.CancellationToken token);

        Task<List<Lookup>> GetMappedModuleForReport(GetMappedModuleForReportRequest request, System.Threading.CancellationToken token);

        Task<List<Lookup>> GetMappedRoleForReport(GetMappedRoleForReportRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// Returns one ReportGroupLight rather than a list, unlike GetReportGroupList and
        /// GetReportsByUserRole, so favourites arrive as a single group.
        /// </summary>
        Task<ReportGroupLight> GetMyFavouriteReportList(System.Threading.CancellationToken token);

        /// <summary>
        /// Keyed by a bare parameter id string, not a request object; the result lists the values
        /// that parameter can offer.
        /// </summary>
        Task<List<GeneralParameterValueResponse>> GetParameterDataSource(string parameterId, System.Threading.CancellationToken token);

        Task<List<ReportStandardControl>> GetReportControlList(System.Threading.CancellationToken token);

        Task<ReportDetails> GetReportDetailsById(GetReportDetailsByIdRequest request, System.Threading.CancellationToken token);

        Task<List<ReportExportTypeFiles>> GetReportExportTypeFiles(GetReportExportTypeFilesRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// The V2 member below returns the same ReportSetupDetail but takes
        /// GetReportDetailByOfficeCoyRequest, so callers pick the lookup by request type while the
        /// result shape stays the same.
        /// </summary>
        Task<ReportSetupDetail> GetReportDetailByOffice(GetReportDetailByOfficeRequest request, System.Threading.CancellationToken token);

        Task<List<Lookup>> GetReportExportTypeList(System.Threading.CancellationToken token);

        /// <summary>
        /// Gets list of fetch procedure name and class name that have been coded in backend for report setup to consume.
        /// </summary>
        Task<List<ReportFetchFilterImplementation>> GetReportFetchImplementation(System.Threading.CancellationToken token);

        /// <summary>
        /// Gets list of filter procedure name and class name that have been coded in backend for report setup to consume.
        /// </summary>
        Task<List<ReportFetchFilterImplementation>> GetReportFilterImplementation(System.Threading.CancellationToken token);

        Task<List<ReportGroupLight>> GetReportGroupList(System.Threading.CancellationToken token);

        /// <summary>
        /// Looks a report up by file name instead of id and returns the same ReportLight shape as
        /// GetReportLightById.
        /// </summary>
        Task<ReportLight> GetReportLightByFilename(string reportName, System.Threading.CancellationToken token);

        /// <summary>
        /// The only member here whose token has a default; called without one it gets
        /// CancellationToken.None and cannot be cancelled.
        /// </summary>
        Task<ReportLight> GetReportLightById(string reportId, System.Threading.CancellationToken token = default);

        Task<List<ReportDetails>> GetReportList(ReportSearchRequest reportSearchRequest, System.Threading.CancellationToken token);

        Task<List<ReportLogDetails>> GetReportLogs(GetReportLogsRequest request, System.Threading.CancellationToken token);

        Task<List<ReportParameterDetails>> GetReportParameterDetailsByReportId(GetReportParameterDetailsByReportIdRequest request, System.Threading.CancellationToken token);

        Task<List<ReportParameterTypeDetails>> GetReportParameterTypeDetails(System.Threading.CancellationToken token);

        Task<List<ReportGroupLight>> GetReportsByUserRole(System.Threading.CancellationToken token);

        Task<List<Lookup>> GetReportTypeList(System.Threading.CancellationToken token);

        Task<bool> MapModuleToReport(MapModuleToReportRequest request, System.Threading.CancellationToken token);

        Task<bool> MapRolesToReport(MapRolesToReportRequest request, System.Threading.CancellationToken token);

        Task<bool> RemoveReportFromMyFavouriteList(string reportId, System.Threading.CancellationToken token);

        /// <summary>
        /// Returns a string rather than a bool, unlike the other save members, so the caller gets
        /// back a value produced by the save.
        /// </summary>
        Task<string> SaveMultiSelectParameters(SaveMultiSelectParametersRequest request, System.Threading.CancellationToken token);

        Task<bool> SaveReportDetails(SaveReportDetailsRequest request, System.Threading.CancellationToken token);

        Task<bool> SaveReportExportTypeFiles(SaveReportExportTypeFilesRequest request, System.Threading.CancellationToken token);

        /// <summary>
        /// The only save that wraps its result in UpdateResponse carrying the saved ReportGroup;
        /// the type is fully qualified to pin it to the Contracts.DtoClasses namespace.
        /// </summary>
        Task<UpdateResponse<EvraTo.Contracts.DtoClasses.ReportGroup>> SaveReportGroup(EvraTo.Contracts.DtoClasses.ReportGroup item, System.Threading.CancellationToken token);

        /// <summary>
        /// Takes a bare list rather than a request object, so no separate report id accompanies the
        /// items.
        /// </summary>
        Task<bool> SaveReportParameterDetails(List<ReportParameterDetails> parameterList, System.Threading.CancellationToken token);

        Task<ReportSetupDetail> GetReportDetailByOfficeV2(GetReportDetailByOfficeCoyRequest request, System.Threading.CancellationToken token);
    }
}
