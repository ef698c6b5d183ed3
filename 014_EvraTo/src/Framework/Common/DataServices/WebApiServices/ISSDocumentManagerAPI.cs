/*
 * Declares the asynchronous document-manager service contract, with members for files, versions,
 * folders, vessel and office mappings, role mappings and templates. Apart from
 * GetLabelListbyParentId, every member takes a CancellationToken. Several types act as both input
 * and output: the file detail read by id is the type the save and update calls accept, and the
 * folder detail result type is also the folder save input, so one object can be read, edited and
 * sent back. Writes report through UpdateResponse, mostly typed on bool.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSDocumentManagerAPI
    {
        Task<List<DocumentManagerSearchResponse>> GetDocumentManagerSearch(DocumentManagerSearchRequest request, CancellationToken token);
        /// <summary>
        /// Returns the same DocumentManagerFileDetailRequest type that the save and update calls
        /// below accept.
        /// </summary>
        Task<DocumentManagerFileDetailRequest> GetDocumentManagerFileDetailsById(string dmfId, CancellationToken token);
        Task<UpdateResponse<DocumentManagerFileDetailRequest>> SaveDocumentManagerFileDetails(DocumentManagerFileDetailRequest request, CancellationToken token);
        Task<UpdateResponse<DocumentManagerFileDetailRequest>> UpdateDocumentManagerFileDetails(DocumentManagerFileDetailRequest request, CancellationToken token);
        /// <summary>
        /// The current version, each version history entry, the last published version and the
        /// version save input all use DocumentManagerFileCommentRequest.
        /// </summary>
        Task<DocumentManagerFileCommentRequest> GetCurrentFileVersion(string dmfId, CancellationToken token);
        Task<List<DocumentManagerFileCommentRequest>> GetFileVersionHistory(string dmfId, CancellationToken token);
        /// <summary>
        /// The labels under the parent label (type) of that id.
        /// </summary>
        Task<List<EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager.SearchLabelResponseDto>> GetLabelListbyParentId(int parentLabelId);
        Task<DocumentManagerFolderDetailsResponse> GetDocumentManagerFolderDetails(DocumentManagerFolderDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Takes the response type returned by GetDocumentManagerFolderDetails as its input.
        /// </summary>
        Task<UpdateResponse<DocumentManagerFolderDetailsResponse>> SaveDocumentManagerFolderDetails(DocumentManagerFolderDetailsResponse request, CancellationToken token);
        Task<UpdateResponse<DocumentManagerFileCommentRequest>> SaveDocumentManagerVersionDetails(DocumentManagerFileCommentRequest request, CancellationToken token);
        /// <summary>
        /// The unread and read file queries share the same id parameter and result type.
        /// </summary>
        Task<List<DocumentManagerReadFilesResponse>> GetUnReadFilesById(string dmfId, CancellationToken token);
        Task<List<DocumentManagerReadFilesResponse>> GetReadFilesById(string dmfId, CancellationToken token);
        Task<List<DocumentManagerAuditLogResponse>> GetDocumentManagerAuditLogs(DocumentManagerAuditLogRequest request, CancellationToken token);
        /// <summary>
        /// The vessel and office hierarchies take the same search request but return different
        /// directory types.
        /// </summary>
        Task<List<VesselDocManDirectoryResponse>> GetDocManFolderHierarchyForVessel(DocumentManagerSearchRequest request, CancellationToken token);
        Task<List<OfficeDocManDirectoryResponse>> GetDocManFolderHierarchyForOffice(DocumentManagerSearchRequest request, CancellationToken token);
        Task<List<VesselDocManDirectoryResponse>> GetFolderStructureForVesselByFolderId(DocumentManagerSearchRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveDocumentManagerCloudId(DocumentManagerCloudRequest request, CancellationToken token);
        /// <summary>
        /// Returns a string rather than a bool, so the result is text the caller has to interpret.
        /// </summary>
        Task<string> CheckLatestFileVersionIsDraft(string dmfId, CancellationToken token);
        /// <summary>
        /// Shares request and response types with CheckDuplicateFileNameInCloud, while
        /// CheckIfDuplicateFileNamesExists uses separate plural types.
        /// </summary>
        Task<DuplicateFileNameExistsResponse> CheckIfDuplicateFileNameExists(DuplicateFileExistsRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> LogFileDownload(LogFileDownloadRequest request, CancellationToken token);
        Task<string> GetLatestEttId(LatestEttIdRequest request, CancellationToken token);
        Task<DuplicateFileNameExistsResponse> CheckDuplicateFileNameInCloud(DuplicateFileExistsRequest request, CancellationToken token);
        Task<List<DocumentManagerBreadCrumbResponse>> GetDocumentBreadCrumb(DocumentManagerBreadCrumbRequest request, CancellationToken token);
        /// <summary>
        /// The hierarchy read, delete and move calls all take
        /// DocumentManagerFolderFileActionRequest.
        /// </summary>
        Task<DocumentManagerFolderHierarchyDetail> GetDocumentManagerFolderHierarchyDetail(DocumentManagerFolderFileActionRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteDocumentManagerFolderHierarchy(DocumentManagerFolderFileActionRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> MoveDocumentManagerFolderFileStructure(DocumentManagerFolderFileActionRequest request, CancellationToken token);
        /// <summary>
        /// Subscribe and unsubscribe take the same request type and both return
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<bool>> DocumentManagerSubscribeFolders(DocumentManagerSubscribeRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DocumentManagerUnSubscribeFolders(DocumentManagerSubscribeRequest request, CancellationToken token);
        Task<List<OfficeDocManDirectoryResponse>> GetFolderStructureForOfficeByFolderId(DocumentManagerSearchRequest request, CancellationToken token);
        /// <summary>
        /// Takes the same request as GetUnreadFilesCountForVessel, which returns only an int count.
        /// </summary>
        Task<List<VesselUnreadFilesSearchResponse>> GetUnreadFilesForVessel(VesselUnreadFilesSearchRequest request, CancellationToken token);
        Task<List<DocumentManagerVesselSearchResponse>> SearchVesselDocumentManager(DocumentManagerSearchRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> LogFileRequest(LogFileTransferRequest request, CancellationToken token);
        Task<int> GetUnreadFilesCountForVessel(VesselUnreadFilesSearchRequest request, CancellationToken token);
        Task<List<LinkedDocumentManagerResponse>> GetLinkedDocumentManagerDetails(LinkedDocumentManagerRequest request, CancellationToken token);
        /// <summary>
        /// Reads users through a paged MappedUserRequest, while the save call below takes a
        /// separate SavedMappedUserRequest.
        /// </summary>
        Task<PagedResponse<List<UserDetailsResponse>>> GetMappedUsersForDocumentFolderPaged(MappedUserRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveMappedUsersForDocumentFolder(SavedMappedUserRequest request, CancellationToken token);

        /// <summary>
        /// Both office queries share request and paged result types, and the office save call takes
        /// SavedMappedOfficeRequest.
        /// </summary>
        Task<PagedResponse<List<DocumentFolderOfficeResponse>>> GetMappedOfficesforDocumentFolderPaged(DocumentFolderOfficeRequest request, CancellationToken token);
        Task<PagedResponse<List<DocumentFolderOfficeResponse>>> GetDocumentManagerOfficesPaged(DocumentFolderOfficeRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveMappedOfficesforDocumentFolder(SavedMappedOfficeRequest request, CancellationToken token);
        Task<DocumentManagerFileCommentRequest> GetLastPublishedFileVersionDetails(string dmfId, CancellationToken token);
        Task<List<SearchedDocumentDetailResponse>> GetSearchedDocumentsDetail(SearchedDocumentDetailRequest request, CancellationToken token);
        /// <summary>
        /// Published and draft office file lists share request and paged result types.
        /// </summary>
        Task<PagedResponse<List<OfficeDocManFileFolderResponse>>> GetPublishedFilesForOffice(DocumentManagerDetailsSearchRequest request, CancellationToken token);
        Task<PagedResponse<List<OfficeDocManFileFolderResponse>>> GetDraftFilesForOffice(DocumentManagerDetailsSearchRequest request, CancellationToken token);
        Task<List<DocumentTemplateResponse>> GetDocumentTemplateList(DocumentTemplateRequest request, CancellationToken token);
        Task<FileAdditionalHeaderDetails> GetFileAdditionalHeaderDetails(string dmfId, CancellationToken token);
        /// <summary>
        /// Takes no request, only the cancellation token.
        /// </summary>
        Task<List<DocumentTemplateMaintainerResponse>> GetDocumentTemplateMaintainerList(CancellationToken token);
        /// <summary>
        /// Shares request and result types with GetPublishedDocumentAndFolders.
        /// </summary>
        Task<List<DocManFolderResponse>> GetDocumenLinkingFolders(DocManFolderGetRequest request, CancellationToken token);
        Task<List<DocManFolderResponse>> GetPublishedDocumentAndFolders(DocManFolderGetRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> ActivateDeactivateDocumentTemplate(ActivateDeactivateDocumentTemplateRequest request, CancellationToken token);
        /// <summary>
        /// Shares ChildVesselMappingRequest with SaveFolderVesselMappingsToFiles.
        /// </summary>
        Task<UpdateResponse<bool>> SaveVesselMappingToInheritedChildren(ChildVesselMappingRequest request, CancellationToken token);
        Task<List<BookmarkedAttachmentLinkDetailResponse>> GetBookmarkedAttachmentLinkDetails(string dmfId, CancellationToken token);
        Task<UpdateResponse<bool>> SaveFileVesselMapping(VesselTypeMappingRequest request, CancellationToken token);
        /// <summary>
        /// Shares MarineVesselMappingRequest with GetParentFolderVesselMappings, and each call
        /// returns its own mapping type.
        /// </summary>
        Task<List<MarineVesselMappingResponse>> GetFileVesselMappings(MarineVesselMappingRequest request, CancellationToken token);
        Task<List<ParentFolderVesselMappingResponse>> GetParentFolderVesselMappings(MarineVesselMappingRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveFolderVesselMappingsToFiles(ChildVesselMappingRequest request, CancellationToken token);
        /// <summary>
        /// Takes the same search request as GetAllDraftFileCount, which returns only the count.
        /// </summary>
        Task<List<DocManFileResponse>> GetAllDraftFileList(DocumentManagerSearchRequest request, CancellationToken token);
        Task<int> GetAllDraftFileCount(DocumentManagerSearchRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of bookmark updates and returns one UpdateResponse&lt;bool&gt; for the
        /// whole list.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateDocAttachmentBookmarkDetails(List<UpdateBookmarkDetailsRequest> request, CancellationToken token);
        Task<bool> CheckIfFolderIsApplicableToAllVessel(DocumentManagerFolderDetailsRequest request, CancellationToken token);
        Task<RootDocManFolderDetailResponse> GetRootDocManFolderDetail(string folderId, CancellationToken token);
        /// <summary>
        /// Its parameter, though named folderId, is a DocManFolderMappingRequest object, while
        /// GetDocManSubFoldersRoleMappingDetail returns the same role type from a plain folder id
        /// string.
        /// </summary>
        Task<List<DocumentManagerRoleMappingDetail>> GetDocManFolderMappedRoles(DocManFolderMappingRequest folderId,CancellationToken token);
        Task<List<RetrieveDocumentFileDetailResponse>> GetDeletedFileDetails(RetrieveDocumentFileDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns an UpdateResponse typed on the request type it was given.
        /// </summary>
        Task<UpdateResponse<RetrieveDocumentFileRequest>> RetrieveDocumentManagerFiles(RetrieveDocumentFileRequest requests, CancellationToken token);
        Task<DuplicateFileNamesExistsResponse> CheckIfDuplicateFileNamesExists(DuplicateFilesExistsRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of sequence requests and reports through a single
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<bool>> SaveDocumentManagerFolderSequenceNo(List<DocumentManagerFolderSequenceRequest> request, CancellationToken token);
        Task<DocManRootFolderHierarchyResponse> GetDocManRootFolderHierarchyForOffice(DocumentManagerSearchRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveDocManSubFolderRoleMappings(DocManSubFolderRoleMappingsRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DocManFilesPermanentDelete(DocManFilesPermanentDeleteRequest request, CancellationToken token);
        Task<List<DocumentManagerRoleMappingDetail>> GetDocManSubFoldersRoleMappingDetail(string folderId, CancellationToken token);
    }
}
