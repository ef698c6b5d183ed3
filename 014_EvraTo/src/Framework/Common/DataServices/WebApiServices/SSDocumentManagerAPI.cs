/*
 * Client wrapper for a document-manager web API covering files, folders, versions, read tracking,
 * audit logs, vessel and office mappings, role mappings, templates and deleted files. Each public
 * method puts a fixed relative route, plus a query-string value for the GET calls, into the
 * inherited Get or PostAsJSon helper, forwards the caller's CancellationToken, and returns the
 * deserialized result. The base address comes from configuration through the base constructor.
 * Nothing in this class requires one call before another. Every method catches all exceptions and
 * returns null, or 0 or false for value results, so a caller sees a failure only as that default
 * value.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Implements ISSDocumentManagerAPI so consumers can depend on the interface. All sending,
    /// authentication handling and deserialization are inherited from WebApiService, which is why
    /// every method body here is just a route plus a single awaited call.
    /// </summary>
    public class SSDocumentManagerAPI : WebApiService, ISSDocumentManagerAPI
    {
        /// <summary>
        /// Set once from the WebApiAuthenticationServerUrl app setting in the configured
        /// constructor. It stays null when the parameterless constructor is used.
        /// </summary>
        private readonly string _authenticationUrl;

        private readonly IViewModelService _vMService;
        protected IViewModelService VMService
        {
            get { return _vMService; }
        }

        /// <summary>
        /// The base address is read from the appSettings key SS.MarineAPI.
        /// ConfigurationManager.AppSettings returns null for a missing key, so a missing entry
        /// reaches the base constructor as null rather than failing here. The trailing true is a
        /// base-class option whose meaning is defined in WebApiService.
        /// </summary>
        public SSDocumentManagerAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        /// <summary>
        /// Reads no configuration, so the base address is whatever the base parameterless
        /// constructor sets, and _authenticationUrl stays null.
        /// </summary>
        public SSDocumentManagerAPI() : base()
        {
        }

        #region Folder & File

        /// <summary>
        /// Posts the search criteria to the V2 search route and returns the matching entries.
        /// Callers must treat null as a failed call and not as an empty search, because the catch
        /// block turns every exception into null.
        /// </summary>
        public async Task<List<DocumentManagerSearchResponse>> GetDocumentManagerSearch(DocumentManagerSearchRequest request, CancellationToken token)
        {
            // The call is awaited inside the try, so exceptions raised asynchronously by
            // PostAsJSon are caught here too. Returning the task without awaiting would let them
            // escape to the caller instead. The same try/await/catch shape repeats in every method
            // below.
            try
            {
                var uri = @"/api/V2/DocumentManager/GetDocumentManagerSearch";
                // The final false argument is passed the same way by every POST in this class; its
                // meaning is defined by WebApiService.
                return await this.PostAsJSon<List<DocumentManagerSearchResponse>, DocumentManagerSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                // The exception is discarded, so the caller receives only null and no cause. An
                // OperationCanceledException from a cancelled token is caught the same way, so
                // cancellation also looks like null.
                return null;
            }
        }

        /// <summary>
        /// Fetches one file's details by dmfId with a GET. The result type is the same request type
        /// that SaveDocumentManagerFileDetails and UpdateDocumentManagerFileDetails accept, so a
        /// fetched object can be edited and posted back.
        /// </summary>
        public async Task<DocumentManagerFileDetailRequest> GetDocumentManagerFileDetailsById(string dmfId, CancellationToken token)
        {
            try
            {
                // dmfId is interpolated as-is, not URL-encoded. For example, "a1" gives
                // "...?dmfId=a1", and a null id gives "...?dmfId=" with an empty value. Unlike the
                // "/api/..." routes, this one has no leading slash; both forms go unchanged to the
                // base class, which decides how they combine with the base address.
                var uri = $@"api/V1/DocumentManager/GetDocumentManagerFileDetailsById?dmfId={dmfId}";
                // Get takes the token first and the route second, which is the reverse of
                // PostAsJSon's argument order.
                return await Get<DocumentManagerFileDetailRequest>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Targets the V2 Save route, while UpdateDocumentManagerFileDetails targets the V1 Update
        /// route with identical parameter and return types. Calling the wrong one still compiles
        /// but reaches a different endpoint.
        /// </summary>
        public async Task<UpdateResponse<DocumentManagerFileDetailRequest>> SaveDocumentManagerFileDetails(DocumentManagerFileDetailRequest request, CancellationToken token)
        {
            try
            {
                // The $ prefix has no placeholders here, so the string is a plain constant route.
                var uri = $@"api/V2/DocumentManager/SaveDocumentManagerFileDetails";
                // A null result means the call failed. A non-null UpdateResponse carries the
                // server's own outcome, so both must be checked before trusting the save.
                return await this.PostAsJSon<UpdateResponse<DocumentManagerFileDetailRequest>, DocumentManagerFileDetailRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same types as SaveDocumentManagerFileDetails but a different route; keep the two
        /// distinct when changing either.
        /// </summary>
        public async Task<UpdateResponse<DocumentManagerFileDetailRequest>> UpdateDocumentManagerFileDetails(DocumentManagerFileDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/UpdateDocumentManagerFileDetails";
                return await this.PostAsJSon<UpdateResponse<DocumentManagerFileDetailRequest>, DocumentManagerFileDetailRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the current version record for a file, using the same type that
        /// SaveDocumentManagerVersionDetails and GetLastPublishedFileVersionDetails work with.
        /// </summary>
        public async Task<DocumentManagerFileCommentRequest> GetCurrentFileVersion(string dmfId, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetCurrentFileVersion?dmfId={dmfId}";
                return await Get<DocumentManagerFileCommentRequest>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same query shape as GetCurrentFileVersion but returns the whole history as a list; null
        /// on failure, never a partial list from this method.
        /// </summary>
        public async Task<List<DocumentManagerFileCommentRequest>> GetFileVersionHistory(string dmfId, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetFileVersionHistory?dmfId={dmfId}";
                return await Get<List<DocumentManagerFileCommentRequest>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes no token and passes CancellationToken.None, so a caller cannot cancel this
        /// request. The int id is formatted into the query: parentLabelId 42 gives
        /// "...?parentLabelId=42".
        /// </summary>
        public async Task<List<EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager.SearchLabelResponseDto>> GetLabelListbyParentId(int parentLabelId)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetLabelListbyParentId?parentLabelId={parentLabelId}";
                return await Get<List<EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager.SearchLabelResponseDto>>(CancellationToken.None, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region Folder

        /// <summary>
        /// Uses POST even though it reads data, because the criteria travel as a JSON body of type
        /// DocumentManagerFolderDetailsRequest.
        /// </summary>
        public async Task<DocumentManagerFolderDetailsResponse> GetDocumentManagerFolderDetails(DocumentManagerFolderDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/GetDocumentManagerFolderDetails";
                return await this.PostAsJSon<DocumentManagerFolderDetailsResponse, DocumentManagerFolderDetailsRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Accepts the same type that GetDocumentManagerFolderDetails returns, so a fetched folder
        /// object can be modified and posted straight back to this V2 route.
        /// </summary>
        public async Task<UpdateResponse<DocumentManagerFolderDetailsResponse>> SaveDocumentManagerFolderDetails(DocumentManagerFolderDetailsResponse request, CancellationToken token)
        {
            try
            {
                // The route version segment (V1, V2, V3) is part of the fixed string. Changing it
                // targets a different server endpoint, not a different client behaviour.
                var uri = @"/api/V2/DocumentManager/SaveDocumentManagerFolderDetails";
                return await this.PostAsJSon<UpdateResponse<DocumentManagerFolderDetailsResponse>, DocumentManagerFolderDetailsResponse>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region History

        /// <summary>
        /// Saves a version record. Its parameter type matches what GetCurrentFileVersion and
        /// GetLastPublishedFileVersionDetails return.
        /// </summary>
        public async Task<UpdateResponse<DocumentManagerFileCommentRequest>> SaveDocumentManagerVersionDetails(DocumentManagerFileCommentRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V2/DocumentManager/SaveDocumentManagerVersionDetails";
                return await this.PostAsJSon<UpdateResponse<DocumentManagerFileCommentRequest>, DocumentManagerFileCommentRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion 

        #region History & User Log

        /// <summary>
        /// GET by dmfId on the V2 unread route. It has the same shape and return type as
        /// GetReadFilesById; only the route differs, so the two are easy to swap by mistake.
        /// </summary>
        public async Task<List<DocumentManagerReadFilesResponse>> GetUnReadFilesById(string dmfId, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V2/DocumentManager/GetUnReadFilesById?dmfId={dmfId}";
                return await Get<List<DocumentManagerReadFilesResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Mirror of GetUnReadFilesById for the read list; the same query-string rules for dmfId
        /// apply.
        /// </summary>
        public async Task<List<DocumentManagerReadFilesResponse>> GetReadFilesById(string dmfId, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V2/DocumentManager/GetReadFilesById?dmfId={dmfId}";
                return await Get<List<DocumentManagerReadFilesResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the audit-log filter as a JSON body and returns the log entries, or null if
        /// anything throws.
        /// </summary>
        public async Task<List<DocumentManagerAuditLogResponse>> GetDocumentManagerAuditLogs(DocumentManagerAuditLogRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetDocumentManagerAuditLogs";
                return await this.PostAsJSon<List<DocumentManagerAuditLogResponse>, DocumentManagerAuditLogRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region Directory Folder Structure
        /// <summary>
        /// Vessel folder tree on the V1 route. The office counterpart below uses V3, and both take
        /// DocumentManagerSearchRequest, so which fields each endpoint reads is decided
        /// server-side.
        /// </summary>
        public async Task<List<VesselDocManDirectoryResponse>> GetDocManFolderHierarchyForVessel(DocumentManagerSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/GetDocManFolderHierarchyForVessel";
                return await this.PostAsJSon<List<VesselDocManDirectoryResponse>, DocumentManagerSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Office folder tree on V3; the result type differs from the vessel variant
        /// (OfficeDocManDirectoryResponse).
        /// </summary>
        public async Task<List<OfficeDocManDirectoryResponse>> GetDocManFolderHierarchyForOffice(DocumentManagerSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V3/DocumentManager/GetDocManFolderHierarchyForOffice";
                return await this.PostAsJSon<List<OfficeDocManDirectoryResponse>, DocumentManagerSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Vessel subtree starting from a folder, on V2. The folder id travels inside the shared
        /// search request, not in the query string.
        /// </summary>
        public async Task<List<VesselDocManDirectoryResponse>> GetFolderStructureForVesselByFolderId(DocumentManagerSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V2/DocumentManager/GetFolderStructureForVesselByFolderId";
                return await this.PostAsJSon<List<VesselDocManDirectoryResponse>, DocumentManagerSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Stores a cloud identifier for a document. Null means the call failed; a returned
        /// UpdateResponse&lt;bool&gt; carries the server's result separately.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveDocumentManagerCloudId(DocumentManagerCloudRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/SaveDocumentManagerCloudId";
                return await this.PostAsJSon<UpdateResponse<bool>, DocumentManagerCloudRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the server's answer as a string, not a bool, so callers must interpret its
        /// content. Null means the call failed, which is distinct from any string the server sends.
        /// </summary>
        public async Task<string> CheckLatestFileVersionIsDraft(string dmfId, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/CheckLatestFileVersionIsDraft?dmfId={dmfId}";
                return await Get<string>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Local duplicate-name check. CheckDuplicateFileNameInCloud has identical types on a
        /// different route, and CheckIfDuplicateFileNamesExists handles several names at once.
        /// </summary>
        public async Task<DuplicateFileNameExistsResponse> CheckIfDuplicateFileNameExists(DuplicateFileExistsRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/CheckIfDuplicateFileNameExists";
                return await this.PostAsJSon<DuplicateFileNameExistsResponse, DuplicateFileExistsRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Records a file download. A failure returns null without throwing, so the caller's
        /// download flow continues unless it checks the result.
        /// </summary>
        public async Task<UpdateResponse<bool>> LogFileDownload(LogFileDownloadRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/LogFileDownload";
                return await this.PostAsJSon<UpdateResponse<bool>, LogFileDownloadRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the request and reads the reply as a string. Null here only signals an exception,
        /// not an empty id.
        /// </summary>
        public async Task<string> GetLatestEttId(LatestEttIdRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/GetLatestEttId";
                return await this.PostAsJSon<string, LatestEttIdRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same request and response types as CheckIfDuplicateFileNameExists but queries the cloud
        /// route. A null reply gives no answer either way, so it cannot be taken as "no duplicate".
        /// </summary>
        public async Task<DuplicateFileNameExistsResponse> CheckDuplicateFileNameInCloud(DuplicateFileExistsRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/CheckDuplicateFileNameInCloud";
                return await this.PostAsJSon<DuplicateFileNameExistsResponse, DuplicateFileExistsRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the breadcrumb path entries for the given request as a list, in whatever order
        /// the server sends them.
        /// </summary>
        public async Task<List<DocumentManagerBreadCrumbResponse>> GetDocumentBreadCrumb(DocumentManagerBreadCrumbRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/GetDocumentBreadCrumb";
                return await this.PostAsJSon<List<DocumentManagerBreadCrumbResponse>, DocumentManagerBreadCrumbRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #region Drag N Drop Functionality

        /// <summary>
        /// Fetches hierarchy detail for a drag-and-drop action. The same
        /// DocumentManagerFolderFileActionRequest type is used by the delete and move calls below.
        /// </summary>
        public async Task<DocumentManagerFolderHierarchyDetail> GetDocumentManagerFolderHierarchyDetail(DocumentManagerFolderFileActionRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/GetDocumentManagerFolderHierarchyDetail";
                return await this.PostAsJSon<DocumentManagerFolderHierarchyDetail, DocumentManagerFolderFileActionRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes a folder hierarchy on the server. It shares its request type with
        /// MoveDocumentManagerFolderFileStructure, so a call to the wrong one compiles and acts on
        /// the same data.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteDocumentManagerFolderHierarchy(DocumentManagerFolderFileActionRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/DeleteDocumentManagerFolderHierarchy";
                return await this.PostAsJSon<UpdateResponse<bool>, DocumentManagerFolderFileActionRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Moves folders or files as described by the action request. As with delete, null means
        /// the outcome is unknown to the caller, not that nothing changed.
        /// </summary>
        public async Task<UpdateResponse<bool>> MoveDocumentManagerFolderFileStructure(DocumentManagerFolderFileActionRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/MoveDocumentManagerFolderFileStructure";
                return await this.PostAsJSon<UpdateResponse<bool>, DocumentManagerFolderFileActionRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Subscribes to folders. DocumentManagerUnSubscribeFolders takes the same request type and
        /// reverses the action on its own route.
        /// </summary>
        public async Task<UpdateResponse<bool>> DocumentManagerSubscribeFolders(DocumentManagerSubscribeRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/DocumentManagerSubscribeFolders";
                return await this.PostAsJSon<UpdateResponse<bool>, DocumentManagerSubscribeRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Calls PostAsJSon without the this. prefix; that is the same inherited method used
        /// elsewhere, so behaviour is identical.
        /// </summary>
        public async Task<UpdateResponse<bool>> DocumentManagerUnSubscribeFolders(DocumentManagerSubscribeRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/DocumentManagerUnSubscribeFolders";
                return await PostAsJSon<UpdateResponse<bool>, DocumentManagerSubscribeRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Office subtree from a folder on the V3 route; the office counterpart of
        /// GetFolderStructureForVesselByFolderId.
        /// </summary>
        public async Task<List<OfficeDocManDirectoryResponse>> GetFolderStructureForOfficeByFolderId(DocumentManagerSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V3/DocumentManager/GetFolderStructureForOfficeByFolderId";
                return await PostAsJSon<List<OfficeDocManDirectoryResponse>, DocumentManagerSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Returns the unread file list for a vessel on V2. GetUnreadFilesCountForVessel takes the
        /// same request type but returns only a count.
        /// </summary>
        public async Task<List<VesselUnreadFilesSearchResponse>> GetUnreadFilesForVessel(VesselUnreadFilesSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V2/DocumentManager/GetUnreadFilesForVessel";
                return await this.PostAsJSon<List<VesselUnreadFilesSearchResponse>, VesselUnreadFilesSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #region Document Manger Detail Search

        /// <summary>
        /// Detail search for vessel documents using the shared search request type, with a
        /// vessel-specific result type.
        /// </summary>
        public async Task<List<DocumentManagerVesselSearchResponse>> SearchVesselDocumentManager(DocumentManagerSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/SearchVesselDocumentManager";
                return await PostAsJSon<List<DocumentManagerVesselSearchResponse>, DocumentManagerSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Logs a file transfer request; like LogFileDownload, failures surface only as null.
        /// </summary>
        public async Task<UpdateResponse<bool>> LogFileRequest(LogFileTransferRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/LogFileRequest";
                return await this.PostAsJSon<UpdateResponse<bool>, LogFileTransferRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The catch returns 0, so a failed call is indistinguishable from a vessel with no unread
        /// files. For example, a network error and a true count of zero both yield 0.
        /// </summary>
        public async Task<int> GetUnreadFilesCountForVessel(VesselUnreadFilesSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/GetUnreadFilesCountForVessel";
                return await this.PostAsJSon<int, VesselUnreadFilesSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Posts the linking criteria and returns the linked document entries, or null on any
        /// exception.
        /// </summary>
        public async Task<List<LinkedDocumentManagerResponse>> GetLinkedDocumentManagerDetails(LinkedDocumentManagerRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetLinkedDocumentManagerDetails";
                return await this.PostAsJSon<List<LinkedDocumentManagerResponse>, LinkedDocumentManagerRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns one page of users mapped to a folder, wrapped in PagedResponse. Paging values
        /// travel inside MappedUserRequest.
        /// </summary>
        public async Task<PagedResponse<List<UserDetailsResponse>>> GetMappedUsersForDocumentFolderPaged(MappedUserRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetMappedUsersForDocumentFolderPaged";
                return await this.PostAsJSon<PagedResponse<List<UserDetailsResponse>>, MappedUserRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the user mapping for a folder; the paged getter above is its read counterpart.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveMappedUsersForDocumentFolder(SavedMappedUserRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/SaveMappedUsersForDocumentFolder";
                return await this.PostAsJSon<UpdateResponse<bool>, SavedMappedUserRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Paged offices mapped to a folder. GetDocumentManagerOfficesPaged has the same types on
        /// another route, so only the route string separates them.
        /// </summary>
        public async Task<PagedResponse<List<DocumentFolderOfficeResponse>>> GetMappedOfficesforDocumentFolderPaged(DocumentFolderOfficeRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetMappedOfficesforDocumentFolderPaged";
                return await this.PostAsJSon<PagedResponse<List<DocumentFolderOfficeResponse>>, DocumentFolderOfficeRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same request and response types as GetMappedOfficesforDocumentFolderPaged but a
        /// different endpoint.
        /// </summary>
        public async Task<PagedResponse<List<DocumentFolderOfficeResponse>>> GetDocumentManagerOfficesPaged(DocumentFolderOfficeRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetDocumentManagerOfficesPaged";
                return await this.PostAsJSon<PagedResponse<List<DocumentFolderOfficeResponse>>, DocumentFolderOfficeRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the office mapping for a folder; null means the save result is unknown.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveMappedOfficesforDocumentFolder(SavedMappedOfficeRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/SaveMappedOfficesforDocumentFolder";
                return await this.PostAsJSon<UpdateResponse<bool>, SavedMappedOfficeRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the last published version record for dmfId, using the same record type as
        /// GetCurrentFileVersion, so the two can be compared directly.
        /// </summary>
        public async Task<DocumentManagerFileCommentRequest> GetLastPublishedFileVersionDetails(string dmfId, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetLastPublishedFileVersionDetails?dmfId={dmfId}";
                return await Get<DocumentManagerFileCommentRequest>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the search request and returns the detail entries for the searched documents.
        /// </summary>
        public async Task<List<SearchedDocumentDetailResponse>> GetSearchedDocumentsDetail(SearchedDocumentDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetSearchedDocumentsDetail";
                return await this.PostAsJSon<List<SearchedDocumentDetailResponse>, SearchedDocumentDetailRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Published-file page for an office. GetDraftFilesForOffice takes and returns identical
        /// types on its own route.
        /// </summary>
        public async Task<PagedResponse<List<OfficeDocManFileFolderResponse>>> GetPublishedFilesForOffice(DocumentManagerDetailsSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetPublishedFilesForOffice";
                return await this.PostAsJSon<PagedResponse<List<OfficeDocManFileFolderResponse>>, DocumentManagerDetailsSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Draft counterpart of GetPublishedFilesForOffice; only the route string differs.
        /// </summary>
        public async Task<PagedResponse<List<OfficeDocManFileFolderResponse>>> GetDraftFilesForOffice(DocumentManagerDetailsSearchRequest request,CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetDraftFilesForOffice";
                return await this.PostAsJSon<PagedResponse<List<OfficeDocManFileFolderResponse>>,DocumentManagerDetailsSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the template list for the given filter. ActivateDeactivateDocumentTemplate
        /// changes a template's state through a separate route.
        /// </summary>
        public async Task<List<DocumentTemplateResponse>> GetDocumentTemplateList(DocumentTemplateRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetDocumentTemplateList";
                return await this.PostAsJSon<List<DocumentTemplateResponse>, DocumentTemplateRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// GET by dmfId returning a single header-details object, or null on failure.
        /// </summary>
        public async Task<FileAdditionalHeaderDetails> GetFileAdditionalHeaderDetails(string dmfId, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetFileAdditionalHeaderDetails?dmfId={dmfId}";
                return await Get<FileAdditionalHeaderDetails>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes only a token because the route carries no parameters.
        /// </summary>
        public async Task<List<DocumentTemplateMaintainerResponse>> GetDocumentTemplateMaintainerList(CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetDocumentTemplateMaintainerList";
                return await Get<List<DocumentTemplateMaintainerResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The method name reads GetDocumenLinkingFolders while the route says
        /// GetDocumentLinkingFolders, so a search for one name will not find the other.
        /// </summary>
        public async Task<List<DocManFolderResponse>> GetDocumenLinkingFolders(DocManFolderGetRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetDocumentLinkingFolders";
                return await this.PostAsJSon<List<DocManFolderResponse>, DocManFolderGetRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same request and response types as GetDocumenLinkingFolders, on the published-documents
        /// route.
        /// </summary>
        public async Task<List<DocManFolderResponse>> GetPublishedDocumentAndFolders(DocManFolderGetRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetPublishedDocumentAndFolders";
                return await PostAsJSon<List<DocManFolderResponse>, DocManFolderGetRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Switches a template's active state as described by the request; null means the outcome
        /// is unknown.
        /// </summary>
        public async Task<UpdateResponse<bool>> ActivateDeactivateDocumentTemplate(ActivateDeactivateDocumentTemplateRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/ActivateDeactivateDocumentTemplate";
                return await this.PostAsJSon<UpdateResponse<bool>, ActivateDeactivateDocumentTemplateRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }
        
        /// <summary>
        /// Takes ChildVesselMappingRequest, which SaveFolderVesselMappingsToFiles also takes on a
        /// different route.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveVesselMappingToInheritedChildren(ChildVesselMappingRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/SaveVesselMappingToInheritedChildren";
                return await this.PostAsJSon<UpdateResponse<bool>, ChildVesselMappingRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// GET by dmfId returning bookmark link entries. UpdateDocAttachmentBookmarkDetails writes
        /// bookmark data back.
        /// </summary>
        public async Task<List<BookmarkedAttachmentLinkDetailResponse>> GetBookmarkedAttachmentLinkDetails(string dmfId, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetBookmarkedAttachmentLinkDetails?dmfId={dmfId}";
                return await Get<List<BookmarkedAttachmentLinkDetailResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves vessel mappings for a file using VesselTypeMappingRequest, a different request
        /// type from the two mapping getters below.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveFileVesselMapping(VesselTypeMappingRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/SaveFileVesselMapping";
                return await this.PostAsJSon<UpdateResponse<bool>, VesselTypeMappingRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads a file's vessel mappings; it shares MarineVesselMappingRequest with
        /// GetParentFolderVesselMappings.
        /// </summary>
        public async Task<List<MarineVesselMappingResponse>> GetFileVesselMappings(MarineVesselMappingRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetFileVesselMappings";
                return await this.PostAsJSon<List<MarineVesselMappingResponse>, MarineVesselMappingRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same request type as GetFileVesselMappings but returns the parent folder's mappings with
        /// their own response type.
        /// </summary>
        public async Task<List<ParentFolderVesselMappingResponse>> GetParentFolderVesselMappings(MarineVesselMappingRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetParentFolderVesselMappings";
                return await this.PostAsJSon<List<ParentFolderVesselMappingResponse>, MarineVesselMappingRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Applies folder vessel mappings to files; its request type matches
        /// SaveVesselMappingToInheritedChildren, so only the route distinguishes the two.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveFolderVesselMappingsToFiles(ChildVesselMappingRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/SaveFolderVesselMappingsToFiles";
                return await this.PostAsJSon<UpdateResponse<bool>, ChildVesselMappingRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }
        
        /// <summary>
        /// Draft file list for the search request. GetAllDraftFileCount takes the same request and
        /// returns only a number.
        /// </summary>
        public async Task<List<DocManFileResponse>> GetAllDraftFileList(DocumentManagerSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetAllDraftFileList";
                return await this.PostAsJSon<List<DocManFileResponse>, DocumentManagerSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns 0 on any exception, so a failed call reads the same as having no drafts.
        /// </summary>
        public async Task<int> GetAllDraftFileCount(DocumentManagerSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetAllDraftFileCount";
                return await this.PostAsJSon<int, DocumentManagerSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Posts the list as the JSON body exactly as given; this method adds no check for an empty
        /// or null list.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateDocAttachmentBookmarkDetails(List<UpdateBookmarkDetailsRequest> request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/UpdateDocAttachmentBookmarkDetails";
                return await this.PostAsJSon<UpdateResponse<bool>, List<UpdateBookmarkDetailsRequest>>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns false on any exception, so a failed call reads the same as "not applicable to
        /// all vessels".
        /// </summary>
        public async Task<bool> CheckIfFolderIsApplicableToAllVessel(DocumentManagerFolderDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/CheckIfFolderIsApplicableToAllVessel";
                return await this.PostAsJSon<bool, DocumentManagerFolderDetailsRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// folderId is interpolated unencoded into the query: "f1" gives "...?folderId=f1", and
        /// null gives an empty value.
        /// </summary>
        public async Task<RootDocManFolderDetailResponse> GetRootDocManFolderDetail(string folderId, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetRootDocManFolderDetail?folderId={folderId}";
                return await Get<RootDocManFolderDetailResponse>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// V2 route for a folder's mapped roles; it returns the same type as
        /// GetDocManSubFoldersRoleMappingDetail.
        /// </summary>
        public async Task<List<DocumentManagerRoleMappingDetail>> GetDocManFolderMappedRoles(DocManFolderMappingRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V2/DocumentManager/GetDocManFolderMappedRoles";
                return await PostAsJSon<List<DocumentManagerRoleMappingDetail>, DocManFolderMappingRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Lists deleted files matching the request. RetrieveDocumentManagerFiles restores them and
        /// DocManFilesPermanentDelete removes them permanently.
        /// </summary>
        public async Task<List<RetrieveDocumentFileDetailResponse>> GetDeletedFileDetails(RetrieveDocumentFileDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetDeletedFileDetails";
                return await PostAsJSon<List<RetrieveDocumentFileDetailResponse>, RetrieveDocumentFileDetailRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The response echoes the request type inside UpdateResponse, so the caller can read back
        /// what the server recorded.
        /// </summary>
        public async Task<UpdateResponse<RetrieveDocumentFileRequest>> RetrieveDocumentManagerFiles(RetrieveDocumentFileRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/RetrieveDocumentManagerFiles";
                return await PostAsJSon<UpdateResponse<RetrieveDocumentFileRequest>, RetrieveDocumentFileRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Plural duplicate check with its own request and response types, unlike the single-name
        /// checks above.
        /// </summary>
        public async Task<DuplicateFileNamesExistsResponse> CheckIfDuplicateFileNamesExists(DuplicateFilesExistsRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/CheckIfDuplicateFileNamesExists";
                return await PostAsJSon<DuplicateFileNamesExistsResponse, DuplicateFilesExistsRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the whole list of folder sequence entries in one body. The order of entries is
        /// passed through as given.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveDocumentManagerFolderSequenceNo(List<DocumentManagerFolderSequenceRequest> request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/SaveDocumentManagerFolderSequenceNo";
                return await PostAsJSon<UpdateResponse<bool>, List<DocumentManagerFolderSequenceRequest>>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a single root hierarchy object for offices, unlike
        /// GetDocManFolderHierarchyForOffice, which returns a list.
        /// </summary>
        public async Task<DocManRootFolderHierarchyResponse> GetDocManRootFolderHierarchyForOffice(DocumentManagerSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/GetDocManRootFolderHierarchyForOffice";
                return await PostAsJSon<DocManRootFolderHierarchyResponse, DocumentManagerSearchRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves sub-folder role mappings; GetDocManSubFoldersRoleMappingDetail reads them back by
        /// folder id.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveDocManSubFolderRoleMappings(DocManSubFolderRoleMappingsRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/SaveDocManSubFolderRoleMappings";
                return await PostAsJSon<UpdateResponse<bool>, DocManSubFolderRoleMappingsRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Permanently deletes files. A null return leaves the caller unable to tell whether
        /// anything was deleted.
        /// </summary>
        public async Task<UpdateResponse<bool>> DocManFilesPermanentDelete(DocManFilesPermanentDeleteRequest request, CancellationToken token)
        {
            try
            {
                var uri = @"/api/V1/DocumentManager/DocManFilesPermanentDelete";
                return await PostAsJSon<UpdateResponse<bool>, DocManFilesPermanentDeleteRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// GET by folderId on the V1 route; the same unencoded query-string rule as
        /// GetRootDocManFolderDetail applies.
        /// </summary>
        public async Task<List<DocumentManagerRoleMappingDetail>> GetDocManSubFoldersRoleMappingDetail(string folderId, CancellationToken token)
        {
            try
            {
                var uri = $@"api/V1/DocumentManager/GetDocManSubFoldersRoleMappingDetail?folderId={folderId}";
                return await Get<List<DocumentManagerRoleMappingDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
