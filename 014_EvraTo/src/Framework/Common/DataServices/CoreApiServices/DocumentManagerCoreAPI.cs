using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public class DocumentManagerCoreAPI : WebApiService, IDocumentManagerCoreAPI
    {
        /// <summary>
        /// Base path for most calls. The vessel search at the v4 method uses the v2 path below
        /// instead, so changing one does not move the other.
        /// </summary>
        private static string PostURL = "api/v1/DocumentManager/";
        private static string PostURL2 = "api/v2/DocumentManager/";

        /// <summary>
        /// Document manager calls share the "VesselServiceCoreAPI" base address instead of having
        /// an app setting of their own.
        /// </summary>
        public DocumentManagerCoreAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselServiceCoreAPI"], true)
        {

        }
        public DocumentManagerCoreAPI()
        {

        }

        /// <summary>
        /// Get must read files for vessel
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<VesselDocManDirectoryResponse>> GetMustReadFilesForVessel(DocumentManagerSearchRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<VesselDocManDirectoryResponse>, DocumentManagerSearchRequest>(PostURL + "GetMustReadFilesForVessel", request, token);
        }
        /// <summary>
        /// Gets the count of must read files for vessel
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<int> GetMustReadFilesCountForVessel(DocumentManagerSearchRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<int, DocumentManagerSearchRequest>(PostURL + "GetMustReadFilesCountForVessel", request, token);
        }
        /// <summary>
        /// Initialiseses the save to inherit folders
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> InitialiseSaveToInheritFolders(DocumentFolderSaveDetails request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<string, DocumentFolderSaveDetails>(PostURL + "InitialiseSaveToInheritFolders", request, token);
        }
        /// <summary>
        /// Initialises the save folder role mapping details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> InitialiseSaveFolderRoleMappingDetails(DocManSubFolderRoleMappingsRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<string, DocManSubFolderRoleMappingsRequest>(PostURL + "InitialiseSaveFolderRoleMappingDetails", request, token);
        }
        /// <summary>
        /// Gets the not inherited child folders by identifier.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DocManFolderTreeNodeResponse>> GetNotInheritedChildFoldersById(DocManFolderRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<DocManFolderTreeNodeResponse>, DocManFolderRequest>(PostURL + "GetNotInheritedChildFoldersById", request, token);
        }
        /// <summary>
        /// Retrieves the document file detail count.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<int> RetrieveDocumentFileDetailCount(RetrieveDocumentFileDetailRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<int, RetrieveDocumentFileDetailRequest>(PostURL + "RetrieveDocumentFileDetailCount", request, token);
        }
        /// <summary>
        /// Gets the ett ids for document search.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DocumentManagerSearchResponse>> GetEttIdsForDocumentSearch(DocumentManagerSearchRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<DocumentManagerSearchResponse>, DocumentManagerSearchRequest>(PostURL + "GetEttIdsForDocumentSearch", request, token);
        }
        /// <summary>
        /// Gets the searched document details.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<SearchedDocumentDetailResponse>> GetSearchedDocumentDetails(SearchedDocumentDetailRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<SearchedDocumentDetailResponse>, SearchedDocumentDetailRequest>(PostURL + "GetSearchedDocumentDetails", request, token);
        }
        /// <summary>
        /// Gets all child folders.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DocManFolderTreeNodeResponse>> GetAllChildFolders(DocManFolderRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<DocManFolderTreeNodeResponse>, DocManFolderRequest>(PostURL + "GetAllChildFolders", request, token);
        }
        /// <summary>
        /// Gets the published document and folders.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<DocManFolderResponse>>> GetPublishedDocumentAndFolders(DocManFolderGetRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<DocManFolderResponse>>, DocManFolderGetRequest>(PostURL + "GetPublishedDocumentAndFolders", request, token);
        }
        /// <summary>
        /// Gets the web address by dat identifier.
        /// </summary>
        /// <param name="datId">Unique key while this document is created</param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> GetWebAddressByDatId(string datId, System.Threading.CancellationToken token)
        {
            // Sent as a GET request. datId is placed into the query string through the {0} format
            // slot.
            return await Get<string>(token, PostURL + "GetWebAddressByDatId?datId={0}", datId);
        }

        public async Task<List<UserOfficeFleetResponse>> GetUserOfficesAndFleets(UserOfficeFleetRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<UserOfficeFleetResponse>, UserOfficeFleetRequest>(PostURL + "GetUserOfficesAndFleets", request, token);
        }

        public async Task<List<LinkedDocumentManagerResponse>> GetLinkedDocumentManagerDetails(LinkedModuleDetailRequest request, System.Threading.CancellationToken token)
        {
            // Any exception, including cancellation, is swallowed and turned into a null result.
            // Callers must handle null rather than expect an exception.
            try
            {
                var uri = PostURL + "GetLinkedDocumentManagerDetails";
                return await PostAsJSon<List<LinkedDocumentManagerResponse>, LinkedModuleDetailRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the searched document details.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<SearchedDocumentDetailResponse>>> GetBasicSearchedDocumentDetailsPaged(BasicSearchedDocumentDetailRequest request, System.Threading.CancellationToken token)
        {
            // As above, a failure yields null instead of an empty page, so a null result cannot be
            // told apart from a failed call.
            try
            {
                var uri = PostURL + "GetBasicSearchedDocumentDetailsPaged";
                return await PostAsJSon<PagedResponse<List<SearchedDocumentDetailResponse>>, BasicSearchedDocumentDetailRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Open Vessel Search Document V4
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<VLibraryPagedResponse<List<OpenSearchAwsDocumentResponse>>> OpenVesselSearchDocumentV4(OpenSearchAwsDocumentRequest request, System.Threading.CancellationToken token)
        {
            // The OMNI vessel token is added to the request body before posting. A null request
            // skips this step and is still sent.
            if (request != null)
            {
                // The token is fetched on every call, and its awaited fetch sits outside the try,
                // so errors raised while getting it reach the caller.
                request.OmniToken = await SecurityService.GetOMNIAccessTokenForVesselAsync();
            }
            try
            {
                // This is the only call here built on the v2 path.
                var uri = PostURL2 + "OpenVesselSearchDocumentV4";
                return await PostAsJSon<VLibraryPagedResponse<List<OpenSearchAwsDocumentResponse>>, OpenSearchAwsDocumentRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the ett ids for document search for vessel.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public async Task<List<DocumentManagerSearchResponse>> GetEttIdsForDocumentSearchForVessel(DocumentManagerSearchRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<DocumentManagerSearchResponse>, DocumentManagerSearchRequest>(PostURL + "GetEttIdsForDocumentSearchForVessel", request, token);
        }
        /// <summary>
        /// Gets the linked module count for files
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DocManLinkedModuleCountResponse>> GetDocManFilesLinkedModulesCount(DocManLinkedModuleCountRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<DocManLinkedModuleCountResponse>, DocManLinkedModuleCountRequest>(PostURL + "GetDocManFilesLinkedModulesCount", request, token);
        }
        /// <summary>
        /// Gets the linked modules detail for documentationmanager
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DocManLinkedModuleResponse>> GetDocManLinkedModules(string fileId, System.Threading.CancellationToken token)
        {
            // GET request with fileId placed into the query string.
            return await Get<List<DocManLinkedModuleResponse>>(token, PostURL + "GetDocManLinkedModules?fileId={0}", fileId);
        }
    }
}
