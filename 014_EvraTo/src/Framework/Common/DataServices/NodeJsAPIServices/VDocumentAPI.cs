/*
 * Client for a remote document service. Most methods send JSON to a versioned relative route and
 * return the typed reply; any exception becomes a null result. Uploads go out as multipart form
 * data. A download streams the response body into a uniquely named local file and raises
 * DownloadRequested before copying and DownloadComplete in every outcome. A static lock covers
 * choosing the file name and creating the file, so two downloads in this process cannot claim the
 * same name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using IdentityModel.OidcClient;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VDocumentAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVDocumentAPI
    {
        /// <summary>
        /// Starts with an empty handler, so the event is never null even when nothing has
        /// subscribed.
        /// </summary>
        public event EventHandler<Events.EventArgs<DocumentDownloadViewModel>> DownloadComplete = (sender, e) => { };

        public event EventHandler<Events.EventArgs<DocumentDownloadViewModel>> DownloadRequested = (sender, e) => { };

        /// <summary>
        /// Target folder for downloads. Only the first constructor sets it, and
        /// ProcessDocumentDownload and GetNextFileNameForShortFileName combine paths with it.
        /// </summary>
        private string _directory;
        public const string DocumentSubDirectory = "Documents";

        /// <summary>
        /// The base constructor gets the service root from the "VDocumentAPI" app setting. The
        /// local download folder is settled here, before any download runs.
        /// </summary>
        public VDocumentAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["VDocumentAPI"], true)
        {
            
            _directory = Directories.GetWindowsDefaultDownloadsDirectory();
            // default to AppData Local directory if this doesnt work
            if (!Directory.Exists(_directory))
            {
                // Used when the Windows downloads folder does not exist: a Shipsure\Documents
                // folder under the local application directory.
                _directory = Path.Combine(Directories.GetLocalDirectory(), "Shipsure", DocumentSubDirectory);
            }
            Directories.EnsureDirectoryExists(_directory, loggerService);
        }

        /// <summary>
        /// Leaves _directory unset, so code that builds paths from it needs an instance made with
        /// the other constructor.
        /// </summary>
        public VDocumentAPI()
        {
        }
        #region Get Document Meta Data
        public async Task<List<VettingDocumentMetaDataResponse>> GetDocumentMetaData(VettingKeyValue request, CancellationToken token)
        {
            // Errors are swallowed without logging, so callers get the same null for a failed call
            // as for a missing reply.
            try
            {
                const string uri = "v1/get-document-meta-data";
                var response = await PostAsJSon<GenericResponse<List<VettingDocumentMetaDataResponse>>, VettingKeyValue>(uri, request, token);
                // The server wraps the list in a GenericResponse. Only its result is returned, or
                // null when the reply itself was null.
                return response?.result;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        #endregion

        #region Update Document Meta Data
        public async Task<UpdateDocumentMetaDataResponse> UpdateDocumentMetaData(VettingDocumentMetaDataResponse request, CancellationToken token)
        {
            try
            {
                // The document id goes in the route path, and the whole metadata object is sent as
                // the PUT body.
                var uri = $"v1/updateDocumentMetadata/{request.documentId}";
                return await PutAsJSon<UpdateDocumentMetaDataResponse, VettingDocumentMetaDataResponse>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        #endregion

        #region GetApprovalDocument
        public async Task<List<CompanyApprovalDocumentResponse>> GetApprovalDocument(CompanyApprovalDocumentRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "v1/getApprovalDocument";
                // POSTs the request and expects a bare list rather than a GenericResponse wrapper.
                return await PostAsJSon<List<CompanyApprovalDocumentResponse>, CompanyApprovalDocumentRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        #endregion

        #region SaveApprovalDocument
        public async Task<CompanySaveApprovalDocumentResponse> UpdateApprovalDocument(CompanyApprovalDocumentResponse request, CancellationToken token)
        {
            try
            {
                // The route says save although the method name says update; the full approval
                // document is posted back.
                const string uri = "v1/saveApprovalDocument";
                return await PostAsJSon<CompanySaveApprovalDocumentResponse, CompanyApprovalDocumentResponse>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        #endregion

        #region OpenSearchAwsDocument v1
        public async Task<List<OpenSearchAwsDocumentResponse>> OpenSearchAwsDocument(OpenSearchAwsDocumentRequest request, CancellationToken token)
        {
            try
            {
                // Version 1 of the search route. OpenSearchDocument sends the same request and
                // reply types to v2.
                const string uri = "v1/search";
                return await PostAsJSon<List<OpenSearchAwsDocumentResponse>, OpenSearchAwsDocumentRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        
        #endregion

        #region upload document

        /// <summary>
        /// Has no try/catch, unlike the other calls. A missing FilePath makes File.OpenRead throw,
        /// and that exception reaches the caller instead of becoming null.
        /// </summary>
        public async Task<UploadDocumentVDocResponse> UploadDocument(UploadDocumentVDocRequest request)
        {
            const string uri = "v1/uploadDocument";
            var content = new MultipartFormDataContent();
            UploadDocumentVDocResponse response = null;
            content.Add(new StringContent(request.DocumentypeId), "documentypeId");
            content.Add(new StringContent(request.FriendlyFileName), "friendlyFileName");
            content.Add(new StringContent(request.Description), "description");
            // The three flags are sent as bool.ToString() text, which is "True" or "False".
            content.Add(new StringContent(request.IsDownable.ToString()), "isDownable");
            content.Add(new StringContent(request.IsReplicable.ToString()), "isReplicable");
            content.Add(new StringContent(request.IsLowBandwidth.ToString()), "isLowBandwidth");
            // The full local path is given as the file name of the form part.
            content.Add(new StreamContent(File.OpenRead(request.FilePath)), "file", request.FilePath);
            // Each tag becomes two form fields indexed by position; for example, the first tag
            // becomes tags[0][Key] and tags[0][value].
            if (request.Tags != null && request.Tags.Any())
            {
                int index = 0;
                foreach (var tag in request.Tags)
                {
                    content.Add(new StringContent(tag.Key), $"tags[{index}][Key]");
                    content.Add(new StringContent(tag.Value), $"tags[{index}][value]");
                    index++;
                }
            }
            // A null result leaves response null. Otherwise the result's string form is parsed as
            // JSON.
            var result = await PostDocument(uri, content);
            if(result != null)
            {
                var data = result.ToString();
                response = JsonConvert.DeserializeObject<UploadDocumentVDocResponse>(data);
            }
            return response;
        }

        #endregion

        #region OpenSearchAwsDocument v2
        public async Task<List<OpenSearchAwsDocumentResponse>> OpenSearchDocument(OpenSearchAwsDocumentRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "v2/search";
                return await PostAsJSon<List<OpenSearchAwsDocumentResponse>, OpenSearchAwsDocumentRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Version 4 wraps the result list in a paged response object instead of returning a bare
        /// list.
        /// </summary>
        public async Task<VLibraryPagedResponse<List<OpenSearchAwsDocumentResponse>>> OpenSearchDocumentV4(OpenSearchAwsDocumentRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "v4/search";
                return await PostAsJSon<VLibraryPagedResponse<List<OpenSearchAwsDocumentResponse>>, OpenSearchAwsDocumentRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        public async Task<List<VDocumentMetaDataResponse>> GetDocumentMetaDataV3(VDocumentMetaDataRequest request, CancellationToken token)
        {
            try
            {
                // Same pattern as GetDocumentMetaData, but with v3 request and response types; the
                // list is unwrapped from GenericResponse.
                const string uri = "v3/get-document-meta-data";
                var response = await PostAsJSon<GenericResponse<List<VDocumentMetaDataResponse>>, VDocumentMetaDataRequest>(uri, request, token);
                return response?.result;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        #endregion

        #region Download Document
        public async Task<DocumentResponseDTO> DownloadDocument(int documentId, CancellationToken token)
        {
            try
            {
                var url = "v1/download/" + documentId.ToString();
                // Downloads the document with an HTTP GET and keeps the raw HttpResponseMessage,
                // so its headers and body stream can both be read.
                var apiResponse = await GetDocument<HttpResponseMessage>(url, null, documentId);
                var result = new DocumentResponseDTO();
                // The server's Content-Disposition file name is used to name the file on disk, and
                // the returned FileName is updated to the saved name. It may be null when the
                // header is missing.
                result.FileName = apiResponse?.Content?.Headers?.ContentDisposition?.FileName;

                // A null apiResponse throws here and ends in the catch, which returns null.
                Stream stream = await apiResponse.Content.ReadAsStreamAsync();
                // Mimetypestring is null, so concatenating it to the identifier adds nothing and
                // the on-disk name is the header name alone.
                var res = new ShipSureDocumentDownloadResponse
                {
                    ByteStream = stream,
                    Mimetypestring = null,
                    Identifier = result.FileName
                };

                // Passes a fresh progress object and an empty queue request, so the file goes to
                // the default folder. A null header name makes the name clean-up throw inside
                // ProcessDocumentDownload; that marks the download Failed and returns "".
                var savedPath = await ProcessDocumentDownload(res, new ProgressIndicator(), new CustomQueueRequest(), null, token).WithWaitCancellation(token);
                if (!string.IsNullOrEmpty(savedPath))
                {
                    // The saved name can differ from the header name. If report.pdf already
                    // exists, the file is saved as report(1).pdf and that is what the caller gets
                    // back.
                    result.FileName = Path.GetFileName(savedPath);
                }
                return result;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Runs the whole copy on a thread-pool task. Returns the full saved path, or "" if any
        /// step failed.
        /// </summary>
        public async Task<string> ProcessDocumentDownload(ShipSureDocumentDownloadResponse response, ProgressIndicator progress,
            CustomQueueRequest customQueueRequest, HttpResponseMessage result, CancellationToken token)
        {
            var path = "";
            FileStream fileStream = null;
            
            var downloadProg = new DocumentDownloadViewModel();

            return await Task.Run(() =>
            {
                try
                {
                    try
                    {
                        // synchronize open, start, write to file, flush and close stream file access
                        lock (FileLock)
                        {
                            // Strips characters that are not allowed in file names before the
                            // identifier becomes part of a path.
                            response.Identifier = RemoveInvalidCharactersFromFileName(response.Identifier);
                            // Default target: identifier plus mime suffix in _directory, with
                            // "(n)" added when that name is taken.
                            downloadProg.Filename = GetNextFileName(Path.Combine(_directory, response.Identifier + response.Mimetypestring));
                            downloadProg.ShortFilename = Path.GetFileName(downloadProg.Filename);
                            if (customQueueRequest != null)
                            {
                                downloadProg.HideOnUiAfterDownload = customQueueRequest.HideDownloadedDocumentOnUI;
                                if (!string.IsNullOrWhiteSpace(customQueueRequest.FilePath))
                                {
                                    // If the custom path has no extension but the identifier does,
                                    // the identifier's extension is added. For example,
                                    // C:\out\report with identifier a.pdf becomes
                                    // C:\out\report.pdf. This changes the caller's request object.
                                    if (string.IsNullOrWhiteSpace(Path.GetExtension(customQueueRequest.FilePath)) && !string.IsNullOrWhiteSpace(Path.GetExtension(response.Identifier)))
                                    {
                                        customQueueRequest.FilePath += Path.GetExtension(response.Identifier);
                                    }
                                    downloadProg.Filename = GetNextFileName(customQueueRequest.FilePath);
                                }
                                else if (!string.IsNullOrWhiteSpace(customQueueRequest.ShortFileName))
                                {
                                    // Keeps the short name as given, adds the identifier's
                                    // extension, and makes it unique inside _directory.
                                    downloadProg.ShortFilename = GetNextFileNameForShortFileName(customQueueRequest.ShortFileName + Path.GetExtension(response.Identifier));
                                    downloadProg.Filename = Path.Combine(_directory, downloadProg.ShortFilename);
                                }
                            }

                            // The file is created inside the lock, so a name found free is claimed
                            // before another download can test the same name.
                            fileStream = File.Create(downloadProg.Filename);
                        }

                        downloadProg.Progress = progress;
                        // Subscribers get the same view model object. Its State and Progress keep
                        // changing after this event fires.
                        DownloadRequested?.Invoke(this, new Events.EventArgs<DocumentDownloadViewModel>(downloadProg));

                        downloadProg.State = DownloadStates.InProgress;
                        progress.Value = 0;

                        using (fileStream)
                        {
                            // A null FileSize leaves Max at 0 while Value still grows with every
                            // chunk.
                            progress.Max = response.FileSize.GetValueOrDefault();
                            var buffer = new byte[4096];

                            var read = 0;
                            // Copies in 4096-byte chunks until Read returns 0 at the end of the
                            // stream.
                            while ((read = response.ByteStream.Read(buffer, 0, 4096)) > 0)
                            {
                                fileStream.Write(buffer, 0, read);
                                progress.Value += read;
                            }

                            progress.RaiseProgressComplete();
                        }

                        path = downloadProg.Filename;
                        downloadProg.State = DownloadStates.Completed;
                    }
                    catch (OperationCanceledException)
                    {
                        downloadProg.State = DownloadStates.Failed;
                    }
                    catch (Exception ex)
                    {
                        downloadProg.State = DownloadStates.Failed;
                        LoggerService.Error("An error occurred downloading the document!", ex.Message, ex);
                    }
                }
                finally
                {
                    // Runs on every path. It releases the source stream, the file and the
                    // passed-in HttpResponseMessage, then reports the final Completed or Failed
                    // state through DownloadComplete.
                    if (response != null && response.ByteStream != null)
                    {
                        response.ByteStream.Close();
                        response.ByteStream.Dispose();
                    }

                    fileStream?.Close();
                    fileStream?.Dispose();
                    result?.Dispose();

                    DownloadComplete?.Invoke(this, new Events.EventArgs<DocumentDownloadViewModel>(downloadProg));
                }

                // path is set only after the copy loop has finished, so any failure returns "".
                return path;
            });
        }

        /// <summary>
        /// Splitting on each invalid character and joining the parts drops those characters. On
        /// Windows, rep?ort.pdf becomes report.pdf.
        /// </summary>
        private string RemoveInvalidCharactersFromFileName(string fileName)
        {
            var invalids = Path.GetInvalidFileNameChars();
            fileName = String.Join("", fileName.Split(invalids));
            return fileName;
        }

        /// <summary>
        /// Counts up from the original base name until a free name is found. If x.pdf and x(1).pdf
        /// exist, the result is x(2).pdf. A name without an extension becomes x(1), x(2) and so on.
        /// </summary>
        private string GetNextFileName(string fileName)
        {
            string ext = Path.GetExtension(fileName);
            // ext is "" when there is no extension, so baseName is then the whole path.
            string baseName = fileName.Substring(0, fileName.Length - ext.Length);

            int counter = 0;

            while (File.Exists(fileName))
            {
                fileName = baseName + "(" + ++counter + ")" + ext;
            }

            return fileName;
        }

        /// <summary>
        /// Checks uniqueness against files in _directory but returns only the name part; the caller
        /// combines it with the folder again.
        /// </summary>
        private string GetNextFileNameForShortFileName(string fileName)
        {
            fileName = Path.Combine(_directory, fileName);

            return Path.GetFileName(GetNextFileName(fileName));
        }

        /// <summary>
        /// Static, so it serializes naming and file creation across every instance, not just within
        /// one.
        /// </summary>
        private static readonly object FileLock = new object();
        #endregion

        #region GetDMLabelList
        public async Task<List<DMLabelListResponse>> GetDMLabelList(DMLabelListRequest request, CancellationToken token)
        {
            try
            {
                // Label calls use a vlabel route prefix in place of the document routes above.
                const string uri = "vlabel/v1/list";
                return await PostAsJSon<List<DMLabelListResponse>, DMLabelListRequest>(uri, request, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        #endregion

        #region GetLabelDetailsByParentId
        public async Task<List<SearchLabelResponseDto>> GetLabelDetailsByParentId(string parentLabelId, CancellationToken token)
        {
            try
            {
                const string uri = "vlabel/v1/get-labels/{0}";
                // The route carries a {0} placeholder, which is passed to Get together with the
                // parent label id.
                return await Get<List<SearchLabelResponseDto>>(token, uri, parentLabelId);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        #endregion
        #region GetLabelDetailsByParentIdList
        public async Task<List<SearchLabelResponseDto>> GetLabelDetailsByParentIdList(List<int> parentIds, CancellationToken token)
        {
            try
            {
                const string uri = "vlabel/v1/getLabelsByParent";
                // The id list is posted as a JSON array body, so the server can look up several
                // parents in one request.
                return await PostAsJSon<List<SearchLabelResponseDto>, List<int>>(uri, parentIds, token);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        #endregion
        #region SearchlabelDetailsByName
        public async Task<List<SearchLabelResponseDto>> SearchlabelDetailsByName(string searchText, CancellationToken token)
        {
            try
            {
                // The search text fills the {0} placeholder in the label query string.
                const string uri = "vlabel/v1/search?label={0}";
                return await Get<List<SearchLabelResponseDto>>(token, uri, searchText);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        #endregion

    }
}
