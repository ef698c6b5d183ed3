/*
 * Declares the asynchronous document manager operations: must-read files, folder trees and folder
 * save set-up, document search, published content, web addresses, user offices and fleets, and
 * linked modules. Every member returns a Task and takes a CancellationToken as its last argument.
 * Several members share one request type, such as a list and its count, or a general search and
 * its vessel form, so one built request can serve both calls.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.DocumentManager;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IDocumentManagerCoreAPI
    {
        /// <summary>
        /// Takes the same DocumentManagerSearchRequest as GetMustReadFilesCountForVessel, so one
        /// request can fetch both the files and their count.
        /// </summary>
        Task<List<VesselDocManDirectoryResponse>> GetMustReadFilesForVessel(DocumentManagerSearchRequest request, CancellationToken token);
        Task<int> GetMustReadFilesCountForVessel(DocumentManagerSearchRequest request, CancellationToken token);
        /// <summary>
        /// Both save initialisers return a plain string rather than an UpdateResponse.
        /// </summary>
        Task<string> InitialiseSaveToInheritFolders(DocumentFolderSaveDetails request, CancellationToken token);
        Task<string> InitialiseSaveFolderRoleMappingDetails(DocManSubFolderRoleMappingsRequest request, CancellationToken token);
        Task<List<DocManFolderTreeNodeResponse>> GetNotInheritedChildFoldersById(DocManFolderRequest request, CancellationToken token);
        Task<int> RetrieveDocumentFileDetailCount(RetrieveDocumentFileDetailRequest request, CancellationToken token);
        Task<List<DocumentManagerSearchResponse>> GetEttIdsForDocumentSearch(DocumentManagerSearchRequest request, CancellationToken token);
        Task<List<SearchedDocumentDetailResponse>> GetSearchedDocumentDetails(SearchedDocumentDetailRequest request, CancellationToken token);
        Task<List<DocManFolderTreeNodeResponse>> GetAllChildFolders(DocManFolderRequest request, CancellationToken token);
        Task<PagedResponse<List<DocManFolderResponse>>> GetPublishedDocumentAndFolders(DocManFolderGetRequest request, CancellationToken token);
        Task<string> GetWebAddressByDatId(string datId, CancellationToken token);
        Task<List<UserOfficeFleetResponse>> GetUserOfficesAndFleets(UserOfficeFleetRequest request, CancellationToken token);
        Task<List<LinkedDocumentManagerResponse>> GetLinkedDocumentManagerDetails(LinkedModuleDetailRequest request, CancellationToken token);
        Task<PagedResponse<List<SearchedDocumentDetailResponse>>> GetBasicSearchedDocumentDetailsPaged(BasicSearchedDocumentDetailRequest request, CancellationToken token);
        /// <summary>
        /// Its request and response types are written with full Model namespace paths instead of
        /// through a using directive.
        /// </summary>
        Task<Model.Marine.NodeJs.DocumentManager.VLibraryPagedResponse<List<Model.Document.OpenSearchAwsDocumentResponse>>> OpenVesselSearchDocumentV4(Model.Document.OpenSearchAwsDocumentRequest request, CancellationToken token);
        Task<List<DocumentManagerSearchResponse>> GetEttIdsForDocumentSearchForVessel(DocumentManagerSearchRequest request, CancellationToken token);
        Task<List<DocManLinkedModuleCountResponse>> GetDocManFilesLinkedModulesCount(DocManLinkedModuleCountRequest request, CancellationToken token);
        /// <summary>
        /// Takes a bare file id string instead of a request object.
        /// </summary>
        Task<List<DocManLinkedModuleResponse>> GetDocManLinkedModules(string fileId, CancellationToken token);
    }
}
