/*
 * Wraps a document web API in async methods and adds local file handling for downloads, uploads,
 * compression and thumbnails. Most calls post JSON or send a GET, log any exception and return
 * null, false or 0. Downloads take the file either straight from the API response or, when the
 * table detail enables pre-signed download and this is not the vessel build, from a pre-signed URL
 * that the API returns. ProcessDocumentDownload then writes that stream to a unique file chosen
 * under a shared lock, raising DownloadRequested before the copy and DownloadComplete after it.
 * Uploads split the same way: either one multipart post that carries the file, or a metadata post
 * that yields a pre-signed URL, followed by a PUT of the file (compressed if allowed), an optional
 * thumbnail and a status update. Thumbnails are JPEGs fitted into 150x180 and rendered from the
 * first page of Word, PDF and text files, or from images.
 */
using EvraTo.Framework.Common.DataServices.NodeJsAPIServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Net;
using System.Text;
using System.Runtime.Serialization.Formatters;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Exceptions;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts;
using System.Drawing;
using ImageMagick;
using System.Drawing.Imaging;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using EvraTo.DataServices.Shared.Enumerations.Document;
using System.Drawing.Drawing2D;

using Spire.Pdf;
using Spire.Doc;
using EvraTo.DataServices.ShipSure.DAL;
using Spire.Doc.Interface;

using EvraTo.DataServices.Shared.Contracts.Exceptions;
using System.Reflection;
using System.Windows;
using EvraTo.Framework.Common.Model.Finance;
using CloudFileVersionRequest = EvraTo.Framework.Common.Model.DocumentAPI.CloudFileVersionRequest;
using ShipSureDocumentUploadRequest = EvraTo.Framework.Common.Model.DocumentAPI.ShipSureDocumentUploadRequest;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SolmeLixDocumentServiceAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVGroupDocumentServiceAPI
    {
        /// <summary>
        /// Read once from the IsVesselApplication setting in the constructor. When true, every
        /// pre-signed URL route is skipped for both upload and download, so all transfers go
        /// through the API itself.
        /// </summary>
        private bool _isVesselView;
        /// <summary>
        /// Folder name used only when the Windows downloads folder is missing and the constructor
        /// falls back to a folder under the local directory.
        /// </summary>
        public const string DocumentSubDirectory = "Documents";
        /// <summary>
        /// Target folder for every downloaded file and for short-name downloads. It is also where
        /// compressed copies go when the temp folder is unavailable. It stays null if the
        /// parameterless constructor is used.
        /// </summary>
        private string _directory;
        /// <summary>
        /// System temp path, which the compression helpers prefer for their Comp-prefixed copies.
        /// They fall back to _directory when this path is null or does not exist.
        /// </summary>
        private string _tempDirectory;
        /// <summary>
        /// Static, so it is shared by every instance. The unique file name is picked and the file
        /// is created inside this one lock. Two concurrent downloads therefore cannot both see the
        /// same free name and then both create it.
        /// </summary>
        private static readonly object FileLock = new object();

        private readonly IViewModelService _vMService;
        protected IViewModelService VMService { get { return _vMService; } }

        /// <summary>
        /// Limits read by CompressImage. Images taller than 1200 or wider than 1600 pixels are
        /// resized, keeping the aspect ratio by default. Smaller images are only re-encoded at the
        /// requested quality.
        /// </summary>
        public class ImgCompressorConfiguration
        {
            public int MaxWidth { get; set; } = 1600;
            public int MaxHeight { get; set; } = 1200;
            public bool MaintainAspectRatio { get; set; } = true;
        }
        /// <summary>
        /// Passes the app setting of the class's own name to the base as the service address. It
        /// then sets the vessel flag and the directories that every download and compression path
        /// depends on.
        /// </summary>
        public SolmeLixDocumentServiceAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SolmeLixDocumentServiceAPI"], true)
        {
            // Convert.ToBoolean gives false for a missing (null) setting and throws for text other
            // than true or false. A vessel flag that is absent therefore means the pre-signed
            // routes may be used.
            _isVesselView = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));
            _directory = Default.Directories.GetWindowsDefaultDownloadsDirectory();
            _tempDirectory = Path.GetTempPath();
            // The Windows default downloads folder is used only if it already exists. Otherwise
            // downloads go to a fixed subfolder of the local directory that ends in Documents.
            if (!Directory.Exists(_directory))
            {
                _directory = Path.Combine(Default.Directories.GetLocalDirectory(), "Shipsure", DocumentSubDirectory);
            }
            // Runs for whichever folder was chosen, so the fallback folder, which may be new, is
            // handled before any download writes into it.
            Default.Directories.EnsureDirectoryExists(_directory, loggerService);
        }

        /// <summary>
        /// Leaves _directory, _tempDirectory and the vessel flag at their defaults. Every
        /// path-building download or compression method expects the other constructor to have run.
        /// </summary>
        public SolmeLixDocumentServiceAPI()
        {

        }
        /// <summary>
        /// Acts as a health probe. It returns whatever text the endpoint sends and turns any
        /// failure into null, so callers can test for null without catching anything. It takes no
        /// cancellation token.
        /// </summary>
        public async Task<string> IsAPIRunning()
        {
            try
            {
                return await Get<string>(default(System.Threading.CancellationToken), "/api/Document/V1/IsAPIRunning/");
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns false both when the server answers false and when the post throws; the exception
        /// is only logged.
        /// </summary>
        public async Task<bool> UploadCrewTemplate(CrewDocumentDetailsRequestDTO documentRequest, System.Threading.CancellationToken cancellationToken)
        {
            var result = false;
            try
            {
                result = await PostAsJSon<bool, CrewDocumentDetailsRequestDTO>($"/api/Document/V1/UploadCrewTemplate", documentRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                LoggerService.Error("An error occurred while Uploading Crew Template", ex.Message, ex);
            }
            return result;
        }
        /// <summary>
        /// The server sends the template bytes inside a JSON object. They are wrapped in a
        /// MemoryStream with the reported size so the progress maximum is known. The bytes are then
        /// saved through ProcessDocumentDownload, and the saved path is returned.
        /// </summary>
        public async Task<string> DownloadCrewTemplate(string fileName, ProgressIndicator progressIndicator, CustomQueueRequest customDownloadRquest, System.Threading.CancellationToken cancellationToken)
        {
            ShipSureDocumentDownloadDetailResponse result = null;
            try
            {
                result = await PostAsJSon<ShipSureDocumentDownloadDetailResponse, string>($"/api/Document/V1/DownloadCrewTemplate", fileName, cancellationToken);
            }
            catch (Exception ex)
            {
                LoggerService.Error("An error occurred while Downloading Crew Template", ex.Message, ex);
            }
            // A failed call and an empty answer both leave result or its bytes null, and in that
            // case nothing is written and null is returned.
            if (result != null && result.DocumentBytes != null)
            {
                // Mimetypestring is null, so the saved file name is just the requested fileName;
                // concatenating null adds nothing.
                var res = new ShipSureDocumentDownloadResponse()
                {
                    ByteStream = new MemoryStream(result.DocumentBytes),
                    FileSize = result.FileSize,
                    Mimetypestring = null,
                    Identifier = fileName,
                };
                // No HTTP response is passed, because this data came from a deserialised object
                // rather than a raw response that would need disposing.
                return await ProcessDocumentDownload(res, progressIndicator, customDownloadRquest, null, cancellationToken);
            }

            return null;
        }
        /// <summary>
        /// Fetches the crew photo bytes and saves them as a file named after the stored
        /// CrpFileName, returning the saved path. An absent or zero-length image returns null
        /// without creating a file.
        /// </summary>
        public async Task<string> GetCrewImageDocument(string crewId, ProgressIndicator progressIndicator, System.Threading.CancellationToken cancellationToken, CustomQueueRequest customQueueRequest = null)
        {
            CrewPicDetails result = null;
            try
            {
                // The crewId goes straight into the query string.
                result = await Get<CrewPicDetails>(cancellationToken, $"/api/Document/V1/GetCrewImageDetails?crewId={crewId}");
            }
            catch (Exception ex)
            {
                LoggerService.Error("An error occurred while Downloading Crew Image", ex.Message, ex);
            }
            // A zero-length array counts as no image, so no empty file is written.
            if (result != null && result.CrpImage != null && result.CrpImage.Length >0)
            {
                var res = new ShipSureDocumentDownloadResponse()
                {
                    ByteStream = new MemoryStream(result.CrpImage),
                    FileSize = result.CrpImage.Length,
                    Mimetypestring = null,
                    Identifier = result.CrpFileName,
                };
                return await ProcessDocumentDownload(res, progressIndicator, customQueueRequest, null, cancellationToken);
            }

            return null;
        }
        /// <summary>
        /// Same lookup as GetCrewImageDocument, but the picture is decoded in memory into a WPF
        /// image instead of being saved to disk.
        /// </summary>
        public async Task<ImageSource> GetCrewImage(string crewId, System.Threading.CancellationToken cancellationToken)
        {
            CrewPicDetails result = null;
            try
            {
                result = await Get<CrewPicDetails>(cancellationToken, $"/api/Document/V1/GetCrewImageDetails?crewId={crewId}");
            }
            catch (Exception ex)
            {
                LoggerService.Error("An error occurred while Downloading Crew Image", ex.Message, ex);
            }
            if (result != null && result.CrpImage != null && result.CrpImage.Length > 0)
            {
                // GetImage copies the bytes, decodes them and disposes this MemoryStream. It
                // returns null if decoding fails.
                return GetImage(new MemoryStream(result.CrpImage));
            }
            return null;
        }
        /// <summary>
        /// Fills in the request's metadata from the file path and current user, then hands it to
        /// UploadDocument, which picks the direct or pre-signed route. tableDetail is dereferenced
        /// before the upload, so a null detail becomes a logged exception and a null result.
        /// </summary>
        public async Task<ApiCloudDocumentUploadResponse> UploadCloudDocument(CloudFileRequestNew cloudFileRequest, string id, string filePath, string title, bool isFileSync, CloudEntityExtensionDetail tableDetail, System.Threading.CancellationToken token)
        {
            ApiCloudDocumentUploadResponse result = null;

            try
            {
                var uploadModel = new FileUploadModel
                {
                    CloudDetailsData = UpdateCloudFile(cloudFileRequest, id, filePath, title, tableDetail.TableName, isFileSync)
                };
                // Labels are copied onto the upload model separately, because UpdateCloudFile does
                // not touch them.
                uploadModel.Labels = cloudFileRequest.Labels;

                // Any failure inside UploadDocument is already logged there and comes back as null
                // or as a result whose OperationSuccess is false.
                result = await UploadDocument(uploadModel, filePath, tableDetail, token);
            }
            catch (IOException ioex)
            {
                LoggerService.Error($"An error occurred uploading a document.\n\r{ioex.Message}", ioex.Message, ioex);
            }
            catch (Exception ex)
            {
                LoggerService.Error("An error occurred uploading a document.", ex.Message, ex);
            }

            return result;
        }
        /// <summary>
        /// Returns false on a false answer or on any exception, which is logged.
        /// </summary>
        public async Task<bool> DeleteCrewImage(CloudDocumentDeleteRequest request, System.Threading.CancellationToken cancellationToken)
        {
            var result = false;
            try
            {
                result = await PostAsJSon<bool, CloudDocumentDeleteRequest>($"/api/Document/V1/DeleteCrewImage", request, cancellationToken);
            }
            catch (Exception ex)
            {
                LoggerService.Error("An error occurred while Deleting Crew Image", ex.Message, ex);
            }
            return result;
        }
        /// <summary>
        /// Builds the same metadata as UploadCloudDocument but always uses the multipart crew-image
        /// endpoint. The pre-sign flags on tableDetail are not checked on this path.
        /// </summary>
        public async Task<ApiCloudDocumentUploadResponse> UploadCrewImage(CloudFileRequestNew cloudFileRequest, string id, string filePath, string title, bool isFileSync, CloudEntityExtensionDetail tableDetail, System.Threading.CancellationToken token)
        {
            ApiCloudDocumentUploadResponse result = null;
            try
            {
                var uploadModel = new FileUploadModel
                {
                    CloudDetailsData = UpdateCloudFile(cloudFileRequest, id, filePath, title, tableDetail.TableName, isFileSync)
                };

                // The thumbnail name comes from the caller's request and is set after
                // UpdateCloudFile, which does not touch that property.
                uploadModel.CloudDetailsData.CrewImageThumbnailImageName = cloudFileRequest.CrewImageThumbnailImageName;

                // UploadCrewImageDocument has no catch of its own, so the catch blocks here are
                // what log its I/O and HTTP failures.
                result = await UploadCrewImageDocument(uploadModel, filePath, tableDetail, token);
            }
            catch (IOException ioex)
            {
                LoggerService.Error($"An error occurred uploading a document.\n\r{ioex.Message}", ioex.Message, ioex);
            }
            catch (Exception ex)
            {
                LoggerService.Error("An error occurred uploading a document.", ex.Message, ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the per-extension upload rules for an entity or table. No exception is caught
        /// here, so errors from Get reach the caller.
        /// </summary>
        public async Task<List<CloudEntityExtensionDetail>> GetAllowedExtension(string etxId, string tableName, System.Threading.CancellationToken token)
        {
            var url = "/api/Document/V1/GetAllowedExtension?etxId=" + etxId + "&tableName=" + tableName;

            var result = await Get<List<CloudEntityExtensionDetail>>(token, url, etxId, tableName);
            // Entries whose EtxId equals this fixed identifier get their CteMaxUploadSize
            // replaced, whatever the server sent.
            if (result != null && result.Any(x => x.EtxId != null && x.EtxId == "SYST00000001"))
            {
                foreach (var extensionDetail in result.Where(x => x.EtxId != null && x.EtxId == "SYST00000001"))
                {
                    // 10485760 is 10 × 1024 × 1024.
                    extensionDetail.CteMaxUploadSize = 10485760;
                }
            }

            return result;
        }


        /// <summary>
        /// The download methods call this with a null tableName. They only need
        /// IsPreSignUrlDownload to choose between the direct route and the pre-signed route.
        /// </summary>
        public async Task<CloudEntityTableDetail> GetCloudTableDetailByTableName(string etxId, string tableName, System.Threading.CancellationToken token)
        {
            var url = "/api/Document/V1/GetCloudTableDetailByTableName?etxId=" + etxId + "&tableName=" + tableName;
            return await Get<CloudEntityTableDetail>(token, url, etxId, tableName);
        }

        /// <summary>
        /// Posts a status change for one or more document ids. UploadDocument uses it to record
        /// InCloud or Failed after a pre-signed upload. It returns false when the post fails.
        /// </summary>
        public async Task<bool> UpdateDocumentMetadata(UpdateDocumentMetadataRequest metadataRequest, System.Threading.CancellationToken token)
        {
            var result = false;

            try
            {
                // The two false arguments are also passed by most other JSON posts in this class;
                // the crew and logo calls omit them.
                result = await PostAsJSon<bool, UpdateDocumentMetadataRequest>($"/api/Document/V1/UpdateDocumentMetadata", metadataRequest, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error("An error occurred updating document metadata", ex.Message, ex);
            }
            return result;
        }

        /// <summary>
        /// Downloads one document to a local file and returns its path, or null on failure or
        /// cancellation. The route depends on the entity's table detail: either one POST whose body
        /// is the file, or a POST for a pre-signed URL followed by a plain GET of that URL.
        /// </summary>
        public async Task<string> DownloadDocument(DownloadDocumentRequest downloadDocumentRequest, CustomQueueRequest customQueue, System.Threading.CancellationToken token)
        {
            // A default queue request means ProcessDocumentDownload keeps the server-supplied file
            // name in _directory.
            if (customQueue == null)
            {
                customQueue = new CustomQueueRequest();
            }
            string filePath = null;
            HttpResponseMessage result = null;

            try
            {
                // If the table lookup returns null or has the flag unset, the direct route in the
                // else branch is taken.
                var table = await GetCloudTableDetailByTableName(downloadDocumentRequest.EtxId, null, token);
                // The vessel build always takes the direct route, even when the table is set up
                // for pre-signed download.
                if (!_isVesselView && table != null && table.IsPreSignUrlDownload.HasValue && table.IsPreSignUrlDownload.Value)
                {
                    var url = $"api/Document/V1/DownloadDocumentPresingnUrl";

                    // On this route the API answers with JSON holding the pre-signed URL and a
                    // friendly file name, not with the file itself.
                    result = await this.PostDocument<CloudDocumentDownloadResponse>(url, downloadDocumentRequest);

                    var content = await result.Content.ReadAsStringAsync();
                    // NullValueHandling.Ignore leaves properties at their defaults when the JSON
                    // holds nulls. A missing URL then shows up as null or whitespace and is
                    // checked next.
                    CloudDocumentDownloadResponse downloadData = JsonConvert.DeserializeObject<CloudDocumentDownloadResponse>(content, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
                    if (downloadData != null && !string.IsNullOrWhiteSpace(downloadData.PreSignedUrl))
                    {
                        // The second request goes to the storage URL directly. GetResponseAsync
                        // logs a WebException and returns null, in which case nothing is written
                        // and filePath stays null.
                        HttpWebRequest request = WebRequest.Create(downloadData.PreSignedUrl) as HttpWebRequest;
                        // The response body is read through GetResponseStream, and that stream is
                        // closed by ProcessDocumentDownload's finally block.
                        HttpWebResponse response = await GetResponseAsync(request);

                        if (response != null)
                        {
                            Stream stream = response.GetResponseStream();
                            // FileSize is not set, so the progress maximum on this route is 0.
                            var res = new ShipSureDocumentDownloadResponse()
                            {
                                ByteStream = stream,
                                Mimetypestring = null,
                                Identifier = downloadData.FriendlyFileName,
                            };
                            // The first HTTP response is passed along so ProcessDocumentDownload
                            // disposes it once the copy ends. An OperationCanceledException is
                            // swallowed by the catch below and leaves null.
                            filePath = await ProcessDocumentDownload(res, new ProgressIndicator(), customQueue, result, token)
                                .WithWaitCancellation(token);
                        }
                    }
                }
                else
                {
                    // Direct route: the POST body is the document bytes, and the name comes from
                    // the Content-Disposition filename* parameter.
                    var url = $"api/Document/V1/DownloadDocument";

                    result = await this.PostDocument<CloudDocumentDownloadResponse>(url, downloadDocumentRequest);
                    
                    // The content stream is handed to ProcessDocumentDownload, which reads it to
                    // the end and closes it.
                    var streamToReadFrom = await result.Content.ReadAsStreamAsync();
                    // If the response carries no filename* value, Identifier is null.
                    // ProcessDocumentDownload then fails while cleaning the name, marks the
                    // download Failed and returns an empty string.
                    var res = new ShipSureDocumentDownloadResponse()
                    {
                        ByteStream = streamToReadFrom,
                        Mimetypestring = null,
                        Identifier = result?.Content?.Headers?.ContentDisposition?.FileNameStar,
                    };
                    filePath = await ProcessDocumentDownload(res, new ProgressIndicator(), customQueue, result, token)
                        .WithWaitCancellation(token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // The log carries the request identifiers so a failed download can be traced
                // without the request object.
                var msg = $"EttId: {downloadDocumentRequest.EttId}, EtxId: {downloadDocumentRequest.EtxId}, VersionId: {downloadDocumentRequest.VersionId} \r\n{ex.Message}";
                LoggerService.Error("An error occurred dowloading a document.", msg, ex);
            }

            return filePath;
        }

        /// <summary>
        /// Same as the direct branch of DownloadDocument but against the invoice endpoint, with no
        /// table lookup or pre-signed route.
        /// </summary>
        public async Task<string> DownloadInvoiceDocument(DownloadInvoiceDocumentRequest downloadDocumentRequest, CustomQueueRequest customQueue, System.Threading.CancellationToken token)
        {
            if (customQueue == null)
            {
                customQueue = new CustomQueueRequest();
            }
            string filePath = null;
            HttpResponseMessage result = null;

            try
            {
                
                // The URL has no leading slash, unlike the JSON endpoints above; it is passed to
                // PostDocument as written.
                var url = $"api/Document/V1/DownloadInvoiceDocument";

                result = await this.PostDocument<CloudDocumentDownloadResponse>(url, downloadDocumentRequest);

                var streamToReadFrom = await result.Content.ReadAsStreamAsync();
                var res = new ShipSureDocumentDownloadResponse()
                {
                    ByteStream = streamToReadFrom,
                    Mimetypestring = null,
                    Identifier = result?.Content?.Headers?.ContentDisposition?.FileNameStar,
                };
                filePath = await ProcessDocumentDownload(res, new ProgressIndicator(), customQueue, result, token)
                    .WithWaitCancellation(token);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {

                // The ?? "" guards make missing identifiers log as blanks.
                var msg = $"EttId: {downloadDocumentRequest.EttId ?? ""}, CoyId: {downloadDocumentRequest.CoyId ?? ""}, InhVoucher: {downloadDocumentRequest.InhVoucher ?? ""}, IndId: {downloadDocumentRequest.IndId ?? ""}  \r\n{ex.Message}";
                LoggerService.Error("An error occurred dowloading a document.", msg, ex);
            }

            return filePath;
        }

        /// <summary>
        /// Same routing as DownloadDocument but keyed by matched id. It disposes the stream and
        /// HTTP response itself as well as leaving them to ProcessDocumentDownload. There is no
        /// separate OperationCanceledException catch here, so a cancellation is logged as an error
        /// like any other exception.
        /// </summary>
        public async Task<string> DownloadDocumentByMatchedId(DownloadDocumentRequest downloadDocumentRequest, CustomQueueRequest customQueue, System.Threading.CancellationToken token)
        {
            if (customQueue == null)
            {
                customQueue = new CustomQueueRequest();
            }
            string filePath = null;

            try
            {
                // Pre-signed download is decided from the entity's table detail, exactly as in
                // DownloadDocument.
                var table = await GetCloudTableDetailByTableName(downloadDocumentRequest.EtxId, null, token);
                if (!_isVesselView && table != null && table.IsPreSignUrlDownload.HasValue && table.IsPreSignUrlDownload.Value)
                {
                    // The endpoint path is used exactly as spelled; the server route must match it
                    // character for character.
                    var url = $"api/Document/V1/DownloadDocumentPresingnUrlByMtachId";

                    var result = await this.PostDocument<CloudDocumentDownloadResponse>(url, downloadDocumentRequest);


                    var content = await result.Content.ReadAsStringAsync();
                    CloudDocumentDownloadResponse downloadData = JsonConvert.DeserializeObject<CloudDocumentDownloadResponse>(content, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
                    if (downloadData != null && !string.IsNullOrWhiteSpace(downloadData.PreSignedUrl))
                    {
                        if (!string.IsNullOrWhiteSpace(downloadData.PreSignedUrl))
                        {
                            HttpWebRequest request = WebRequest.Create(downloadData.PreSignedUrl) as HttpWebRequest;
                            HttpWebResponse response = await GetResponseAsync(request);

                            if (response != null)
                            {
                                // The network stream is closed both by this using block and by
                                // ProcessDocumentDownload. Closing a Stream more than once has no
                                // further effect.
                                using (Stream stream = response.GetResponseStream())
                                {
                                    var res = new ShipSureDocumentDownloadResponse()
                                    {
                                        ByteStream = stream,
                                        Mimetypestring = null,
                                        Identifier = downloadData.FriendlyFileName,
                                    };
                                    filePath = await ProcessDocumentDownload(res, new ProgressIndicator(), customQueue, result, token)
                                        .WithWaitCancellation(token);

                                    stream.Close();
                                    stream.Dispose();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Direct route for matched ids: the body is the file itself.
                    var url = $"api/Document/V1/DownloadDocumentByMatchedId";

                    var result = await this.PostDocument<CloudDocumentDownloadResponse>(url, downloadDocumentRequest);

                    // The Content-Disposition header is read without null checks further down, so
                    // a response without it throws NullReferenceException. That exception is
                    // logged by the outer catch and null is returned.
                    using (result)
                    {
                        using (var streamToReadFrom = await result.Content.ReadAsStreamAsync())
                        {

                            // FileNameStar is the extended filename* form of the header. A plain
                            // filename= value alone leaves this null.
                            var res = new ShipSureDocumentDownloadResponse()
                            {
                                ByteStream = streamToReadFrom,
                                Mimetypestring = null,
                                Identifier = result.Content.Headers.ContentDisposition.FileNameStar,
                            };
                            filePath = await ProcessDocumentDownload(res, new ProgressIndicator(), customQueue, result, token)
                                .WithWaitCancellation(token);

                            streamToReadFrom.Close();
                            streamToReadFrom.Dispose();
                        }
                        result.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // The log records the matched id rather than the ett id, since that is what this
                // request is keyed by.
                var msg = $"MatchedId: {downloadDocumentRequest.MatchedId}, EtxId: {downloadDocumentRequest.EtxId}, VersionId: {downloadDocumentRequest.VersionId} \r\n{ex.Message}";
                LoggerService.Error("An error occurred dowloading a document.", msg, ex);
            }

            return filePath;
        }

        /// <summary>
        /// Returns the document as a stream instead of a file, and the caller owns and must dispose
        /// it. It returns null on any failure.
        /// </summary>
        public async Task<Stream> DownloadDocumentAsStream(string ettId, string etxId, System.Threading.CancellationToken token)
        {
            Stream stream = null;
            try
            {
                var table = await GetCloudTableDetailByTableName(etxId, null, token);
                // Same pre-sign test as the other download methods, but the ett id travels in the
                // query string of a GET instead of a POST body.
                if (!_isVesselView && table != null && table.IsPreSignUrlDownload.HasValue && table.IsPreSignUrlDownload.Value)
                {
                    // GetDocument receives _directory and the ett id along with the URL.
                    var url = $"api/Document/V1/DownloadDocumentPresingnUrl?ettId={ettId}";

                    // The JSON reply is parsed the same way as in DownloadDocument. Only the
                    // storage stream is returned, and the first response is not used after the
                    // parse.
                    var result = await this.GetDocument<CloudDocumentDownloadResponse>(url, _directory, ettId);

                    var content = await result.Content.ReadAsStringAsync();
                    CloudDocumentDownloadResponse downloadData = JsonConvert.DeserializeObject<CloudDocumentDownloadResponse>(content, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
                    if (downloadData != null && !string.IsNullOrWhiteSpace(downloadData.PreSignedUrl))
                    {
                        HttpWebRequest request = WebRequest.Create(downloadData.PreSignedUrl) as HttpWebRequest;
                        HttpWebResponse response = await GetResponseAsync(request);

                        if (response != null)
                        {
                            // This is the live response stream from storage, so reading it pulls
                            // data from the network.
                            stream = response.GetResponseStream();
                        }
                    }
                }
                else
                {
                    // Direct route: the API response is copied fully into memory so the response
                    // can be disposed before the stream is returned.
                    var url = $"api/Document/V1/DownloadDocument?ettId={ettId}";

                    using (var response = await this.GetDocument<CloudDocumentDownloadResponse>(url, _directory, ettId))
                    {
                        var resStream = await response.Content.ReadAsStreamAsync();

                        // A MemoryStream is used so the returned stream does not depend on the
                        // disposed HTTP response.
                        stream = new MemoryStream();
                        resStream.CopyTo(stream);
                        response.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Both ids are logged; the caller sees only a null stream.
                var msg = $"EttId: {ettId}, EtxId: {etxId}\r\n{ex.Message}";
                LoggerService.Error("An error occurred dowloading a document.", msg, ex);
            }

            return stream;
        }
        /// <summary>
        /// Posts thumbnail bytes together with the optional upload metadata and status request. All
        /// three thumbnail generators end here. Its response carries ThumbnailId and
        /// IsMetaDataUpdated, which UploadDocument reads.
        /// </summary>
        public async Task<CloudMetadataThumbnailUpdateResponse> SaveThumbnailDetails(SaveThumbnailRequest saveThumbnailRequest, System.Threading.CancellationToken token)
        {
            CloudMetadataThumbnailUpdateResponse response = null;

            try
            {
                response = await PostAsJSon<CloudMetadataThumbnailUpdateResponse, SaveThumbnailRequest>($"/api/Document/V1/SaveThumbnailDetails", saveThumbnailRequest, token, false, false);

            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }
        /// <summary>
        /// Returns null on any failure, which is logged using the exception message as the title.
        /// </summary>
        public async Task<ThumbnailDownloadResponse> DownloadThumbnail(ThumbnailDownloadRequestNew downloadRequest, System.Threading.CancellationToken token)
        {
            ThumbnailDownloadResponse response = null;

            try
            {
                response = await PostAsJSon<ThumbnailDownloadResponse, ThumbnailDownloadRequestNew>($"/api/Document/V1/DownloadThumbnailFromCloud", downloadRequest, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }

        /// <summary>
        /// Soft-deletes by posting the ett id and the acting user. It returns false on failure.
        /// </summary>
        public async Task<bool> DeleteDocument(string ettId, System.Threading.CancellationToken token)
        {
            try
            {
                var input = new Dictionary<string, object>();
                input.Add("ettId", ettId);
                // Without a logged-in user the body still has an updatedBy key, but its value is
                // null.
                if (SecurityService != null && SecurityService.UserLoginLogDetail != null)
                {
                    input.Add("updatedBy", SecurityService.UserLoginLogDetail.UserId);
                }
                else
                {
                    input.Add("updatedBy", null);
                }
                // The dictionary is serialised as a JSON object with ettId and updatedBy keys.
                return await PostAsJSon<bool, Dictionary<string, object>>($"/api/Document/V1/DeleteDocument", input, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }
            return false;
        }

        /// <summary>
        /// Downloads a file from a pre-signed URL.
        /// </summary>
        public async Task<bool> DownloadFileWithPresignUrl(string presignUrl)
        {
            if (!string.IsNullOrWhiteSpace(presignUrl))
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    try
                    {
                        // A fresh HttpClient fetches the URL directly. No service headers are
                        // added, so the URL itself must grant access.
                        var response = await httpClient.GetAsync(presignUrl);
                        // EnsureSuccessStatusCode throws HttpRequestException for a non-success
                        // status. The catch below swallows it and nothing is saved.
                        response.EnsureSuccessStatusCode();
                        // The name comes from the plain filename= parameter here, unlike the API
                        // downloads, which read filename*.
                        var deletedStream = await response.Content.ReadAsStreamAsync();
                        var res = new ShipSureDocumentDownloadResponse()
                        {
                            ByteStream = deletedStream,
                            Mimetypestring = null,
                            Identifier = response?.Content?.Headers?.ContentDisposition?.FileName,
                        };
                        await ProcessDocumentDownload(res, new ProgressIndicator(), new CustomQueueRequest(), null, default(System.Threading.CancellationToken))
                                    .WithWaitCancellation(default(System.Threading.CancellationToken));
                    }
                    catch (HttpRequestException)
                    {
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the version list, or null on failure.
        /// </summary>
        public async Task<List<CloudFileVersionResponse>> GetFileVersions(CloudFileVersionRequest request, System.Threading.CancellationToken token)
        {
            List<CloudFileVersionResponse> response = null;

            try
            {
                response = await PostAsJSon<List<CloudFileVersionResponse>, CloudFileVersionRequest>($"/api/Document/V1/GetFileVersions", request, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }

        /// <summary>
        /// Posts the whole metadata object and returns false on failure.
        /// </summary>
        public async Task<bool> UpdateCloudDocumentMetatdata(CloudFileRequestNew request, System.Threading.CancellationToken token)
        {
            var result = false;

            try
            {
                result = await PostAsJSon<bool, CloudFileRequestNew>($"/api/Document/V1/UpdateCloudDocumentMetatdata", request, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }
            return result;
        }
        /// <summary>
        /// Returns the status code the server allows for downloads, as a nullable int. This call is
        /// not wrapped in try/catch, so failures reach the caller.
        /// </summary>
        public async Task<int?> GetValidDocumentCloudStatusForDownload(string documentCategoryTableName, string etxId, System.Threading.CancellationToken token)
        {
            var url = "/api/Document/V1/GetValidDocumentCloudStatusForDownload?tableName=" + documentCategoryTableName + "&etxId=" + etxId;

            return await Get<int?>(token, url, documentCategoryTableName, etxId);
        }
        /// <summary>
        /// Returns attachment counts for several entities in one post, or null on failure.
        /// </summary>
        public async Task<List<CloudDocumentCountResponse>> GetCloudDocumentAttachmentCount(List<CloudDocumentCountRequest> cloudDocumentCountRequest, System.Threading.CancellationToken token)
        {
            List<CloudDocumentCountResponse> response = null;

            try
            {
                response = await PostAsJSon<List<CloudDocumentCountResponse>, List<CloudDocumentCountRequest>>($"/api/Document/V1/GetCloudDocumentAttachmentCount", cloudDocumentCountRequest, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }

        /// <summary>
        /// Posts the same request shape as GetCloudDocumentAttachmentCount to the search endpoint
        /// and returns the same response type.
        /// </summary>
        public async Task<List<CloudDocumentCountResponse>> GetCloudDocumentSearch(List<CloudDocumentCountRequest> cloudDocumentCountRequest, System.Threading.CancellationToken token)
        {
            List<CloudDocumentCountResponse> response = null;

            try
            {
                response = await PostAsJSon<List<CloudDocumentCountResponse>, List<CloudDocumentCountRequest>>($"/api/Document/V1/GetCloudDocumentSearch", cloudDocumentCountRequest, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }

        /// <summary>
        /// Copies documents on the server side and returns the per-item results, or null on
        /// failure.
        /// </summary>
        public async Task<List<CloudDocumentCountResponseV2>> CopyCloudDocumentOnCloudV2(List<CloudDocumentCountRequestV2> request, System.Threading.CancellationToken token)
        {
            List<CloudDocumentCountResponseV2> response = null;

            try
            {
                response = await PostAsJSon<List<CloudDocumentCountResponseV2>, List<CloudDocumentCountRequestV2>>($"/api/Document/V1/CopyCloudDocumentOnCloudV2", request, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }

        /// <summary>
        /// Returns null on failure, which is logged.
        /// </summary>
        public async Task<List<CloudDocumentCrewAttachmentCountResponse>> GetCloudDocumentCrewAttachmentCount(CloudDocumentCrewAttachmentCountRequest cloudDocumentCrewAttCountRequest, System.Threading.CancellationToken token)
        {
            List<CloudDocumentCrewAttachmentCountResponse> response = null;

            try
            {
                response = await PostAsJSon<List<CloudDocumentCrewAttachmentCountResponse>, CloudDocumentCrewAttachmentCountRequest>($"/api/Document/V1/GetCloudDocumentCrewAttachmentCount", cloudDocumentCrewAttCountRequest, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }
        #region Private methods
        /// <summary>
        /// Fills upload metadata in place and returns the same object. A null request is replaced
        /// by a new one, so the result is never null.
        /// </summary>
        private CloudFileRequestNew UpdateCloudFile(CloudFileRequestNew cloudFileRequest, string matchedId, string fileName, string title, string etxTable, bool isFileSync)
        {
            // Callers read the returned object, not their own argument, because a null argument is
            // swapped for a new one here.
            if (cloudFileRequest == null)
            {
                cloudFileRequest = new CloudFileRequestNew();
            }

            cloudFileRequest.MatchedId = matchedId;
            cloudFileRequest.FileDescription = title;
            // Only the last path segment is kept, so "C:\docs\a.pdf" is sent as "a.pdf" for both
            // the stored name and the friendly name.
            cloudFileRequest.FileName = Path.GetFileName(fileName);
            cloudFileRequest.FriendlyFileName = Path.GetFileName(fileName);
            cloudFileRequest.Cancelled = false;

            // Without a logged-in user, CreatedBy and UpdatedBy keep whatever the caller had
            // already set.
            if (SecurityService != null && SecurityService.UserLoginLogDetail != null)
            {
                cloudFileRequest.CreatedBy = SecurityService.UserLoginLogDetail.UserId;
                cloudFileRequest.UpdatedBy = SecurityService.UserLoginLogDetail.UserId;
            }

            // The table name decides where the server files the document; it comes from the
            // extension detail the caller passes.
            cloudFileRequest.EtxTableName = etxTable;
            cloudFileRequest.IsFileSync = isFileSync;
            return cloudFileRequest;
        }

        /// <summary>
        /// Uploads a file by one of two routes and returns the server's response, or null if the
        /// post itself failed. The pre-signed route posts metadata only, PUTs the file to the
        /// returned URL, then records the cloud status. The direct route sends the file inside the
        /// multipart post.
        /// </summary>
        private async Task<ApiCloudDocumentUploadResponse> UploadDocument(FileUploadModel request, string filePath, CloudEntityExtensionDetail tableDetail, System.Threading.CancellationToken token)
        {
            // The upload route depends on IsPreSignUrlUpload, which is separate from the download
            // flag. The vessel build always uses the direct branch.
            if (!_isVesselView && tableDetail != null && tableDetail.IsPreSignUrlUpload.HasValue && tableDetail.IsPreSignUrlUpload.Value)
            {
                ApiCloudDocumentUploadResponse result = null;
                try
                {
                    // The media type is set explicitly; the boundary parameter that
                    // MultipartFormDataContent creates stays on the header.
                    var requestContent = new MultipartFormDataContent();
                    requestContent.Headers.ContentType.MediaType = "multipart/form-data";

                    // The file bytes are not in this post. Only the length is recorded in the
                    // metadata, and only when a path was given.
                    if (!string.IsNullOrWhiteSpace(filePath))
                    {
                        var fileinfo = new FileInfo(filePath);
                        // FileInfo.Length is a long and is cast to int for the metadata field.
                        request.CloudDetailsData.DocumentFileSize = (int) fileinfo.Length ;
                    }

                    // The metadata goes as a JSON string in the CloudDetailsData form field, the
                    // same field name the direct route uses.
                    requestContent.Add(new StringContent(JsonConvert.SerializeObject(request.CloudDetailsData)), "CloudDetailsData");
                    // The server's answer is turned into text with ToString and parsed as the
                    // upload response. That response carries the new document Identifier and the
                    // PreSignedUrl.
                    var sresult = await PostDocument("api/Document/V1/UploadDocument", requestContent);
                    if (sresult != null)
                    {
                        result = JsonConvert.DeserializeObject<ApiCloudDocumentUploadResponse>(sresult.ToString());
                    }

                    // A missing URL means the server did not prepare storage. That case jumps to
                    // the else branch, which marks the document Failed.
                    if (result != null && !string.IsNullOrWhiteSpace(result.PreSignedUrl))
                    {
                        // UploadObject returns true only for a 200 OK from storage. It may upload
                        // a compressed copy instead of the original.
                        var docUpload = await UploadObject(filePath, result.PreSignedUrl, tableDetail);
                        var isMetaDatedUpdated = false;
                        // With no matched id, a successful PUT counts as success as soon as the
                        // optional thumbnail is done, without posting a status update.
                        if (docUpload && string.IsNullOrWhiteSpace(request.CloudDetailsData.MatchedId))
                        {
                            // Thumbnails are generated only when the table detail asks for them. A
                            // null thumbnail result leaves ThumbnailId unset but does not fail the
                            // upload.
                            if (tableDetail.EtxGenerateThumbnail.HasValue && tableDetail.EtxGenerateThumbnail.Value)
                            {
                                var thumbnailResult = await GenerateThumbnail(filePath, tableDetail, result.Identifier, request.CloudDetailsData, null);
                                if (thumbnailResult != null)
                                {
                                    result.ThumbnailId = thumbnailResult.ThumbnailId;
                                }
                            }
                            // In this branch success does not depend on the thumbnail result.
                            isMetaDatedUpdated = true;
                        }
                        else if (docUpload)
                        {
                            // With a matched id, the status update rides along with the thumbnail
                            // request so one call can store the thumbnail and set InCloud.
                            if (tableDetail.EtxGenerateThumbnail.HasValue && tableDetail.EtxGenerateThumbnail.Value)
                            {
                                // docUpload is true inside this branch, so the status sent is
                                // InCloud.
                                var thumbnailResult = await GenerateThumbnail(filePath, tableDetail, result.Identifier, request.CloudDetailsData,
                                new UpdateDocumentMetadataRequest()
                                {
                                    CloudUploadStatus = docUpload ? NewCloudUploadStatus.InCloud : NewCloudUploadStatus.Failed,
                                    EttIds = new List<string>() { result.Identifier },
                                });
                                if (thumbnailResult != null)
                                {
                                    result.ThumbnailId = thumbnailResult.ThumbnailId;
                                    isMetaDatedUpdated = thumbnailResult.IsMetaDataUpdated.HasValue ? thumbnailResult.IsMetaDataUpdated.Value : false;
                                }
                            }

                            // If the thumbnail call did not confirm the metadata update, or no
                            // thumbnail was made, the status is posted separately. Its boolean
                            // result becomes the overall success.
                            if (!isMetaDatedUpdated)
                            {
                                isMetaDatedUpdated = await UpdateDocumentMetadata(new UpdateDocumentMetadataRequest()
                                {
                                    CloudUploadStatus = docUpload ? NewCloudUploadStatus.InCloud : NewCloudUploadStatus.Failed,
                                    EttIds = new List<string>() { result.Identifier },
                                }, token);
                            }
                           
                        }
                        else
                        {
                            // The PUT failed, so the document is marked Failed. isMetaDatedUpdated
                            // stays false, so OperationSuccess is false regardless of this post's
                            // outcome.
                            await UpdateDocumentMetadata(new UpdateDocumentMetadataRequest()
                            {
                                CloudUploadStatus = docUpload ? NewCloudUploadStatus.InCloud : NewCloudUploadStatus.Failed,
                                EttIds = new List<string>() { result.Identifier },
                            }, token);
                        }
                        // OperationSuccess reports whether the status was recorded, not merely
                        // whether the PUT returned 200.
                        result.OperationSuccess = isMetaDatedUpdated;
                    }
                    else
                    {
                        // Without a URL but with an identifier, the server record exists, so it is
                        // marked Failed before the error is logged.
                        if (result != null && !string.IsNullOrWhiteSpace(result.Identifier))
                        {
                            await UpdateDocumentMetadata(new UpdateDocumentMetadataRequest()
                            {
                                CloudUploadStatus = NewCloudUploadStatus.Failed,
                                EttIds = new List<string>() { result.Identifier },
                            }, token);
                            result.OperationSuccess = false;
                        }
                        // The error is logged even when result is null, which means the metadata
                        // post itself returned nothing usable.
                        var errorMsg = "Failed to upload the document. An error occurred while generating the PreSignedUrl.";
                        LoggerService.Error(errorMsg, errorMsg, new Exception(errorMsg));
                    }
                }
                catch (IOException ioex)
                {
                    LoggerService.Error($"An error occurred uploading a document.\n\r{ioex.Message}", ioex.Message, ioex);
                }
                catch (Exception ex)
                {
                    LoggerService.Error("An error occurred uploading a document.", ex.Message, ex);
                }

                return result;
            }
            else
            {
                // Direct route used by the vessel build and by tables without pre-signed upload.
                // The response is returned as parsed, with no status follow-up.
                ApiCloudDocumentUploadResponse result = null;
                try
                {
                    var requestContent = new MultipartFormDataContent();
                    requestContent.Headers.ContentType.MediaType = "multipart/form-data";

                    // With no path, only the metadata part is posted.
                    if (!string.IsNullOrWhiteSpace(filePath))
                    {
                        // FileShare.Read lets other readers open the file while it is being
                        // streamed.
                        var file = System.IO.File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                        var fileContent = new StreamContent(file);

                        // The part is named FileDetails and its file name is the full local path
                        // as given.
                        requestContent.Add(fileContent, "FileDetails", filePath);
                    }

                    requestContent.Add(new StringContent(JsonConvert.SerializeObject(request.CloudDetailsData)), "CloudDetailsData");


                    // Same endpoint as the pre-signed route. The server tells the two cases apart
                    // by what the post contains.
                    var sresult = await PostDocument("api/Document/V1/UploadDocument", requestContent);
                    if (sresult != null)
                    {
                        result = JsonConvert.DeserializeObject<ApiCloudDocumentUploadResponse>(sresult.ToString());
                    }
                }
                catch (IOException ioex)
                {
                    LoggerService.Error($"An error occurred uploading a document.\n\r{ioex.Message}", ioex.Message, ioex);
                }
                catch (Exception ex)
                {
                    LoggerService.Error("An error occurred uploading a document.", ex.Message, ex);
                }

                return result;
            }
        }

        /// <summary>
        /// Posts the crew image with its metadata (which carries the thumbnail name) as one
        /// multipart request, the way UploadDocument posts a document without a pre-signed URL.
        /// </summary>
        private async Task<ApiCloudDocumentUploadResponse> UploadCrewImageDocument(FileUploadModel request, string filePath, CloudEntityExtensionDetail tableDetail, System.Threading.CancellationToken token)
        {
            // Unlike UploadDocument this has no try/catch. UploadCrewImage's catch blocks log any
            // failure.
            ApiCloudDocumentUploadResponse result = null;
            var requestContent = new MultipartFormDataContent();
            requestContent.Headers.ContentType.MediaType = "multipart/form-data";

            if (!string.IsNullOrWhiteSpace(filePath))
            {
                var file = System.IO.File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                requestContent.Add(new StreamContent(file), "FileDetails", filePath);
            }

            requestContent.Add(new StringContent(JsonConvert.SerializeObject(request.CloudDetailsData)), "CloudDetailsData");

            // Posts to the crew image endpoint instead of the general upload endpoint.
            var sresult = await PostDocument("api/Document/V1/UploadCrewImage", requestContent);
            if (sresult != null)
            {
                result = JsonConvert.DeserializeObject<ApiCloudDocumentUploadResponse>(sresult.ToString());
            }

            return result;
        }

        /// <summary>
        /// Sends a file to a pre-signed storage URL with an HTTP PUT. When the table allows
        /// compression and its extension is PDF or a listed image type, a compressed temp copy is
        /// sent instead and then deleted. It returns true only for 200 OK.
        /// </summary>
        private async Task<bool> UploadObject(string filePath, string url, CloudEntityExtensionDetail tableDetail)
        {
            var newFilePath = filePath;
            
            // Compression is decided by the table's extension, not by the file's own extension,
            // and only when CteAllowCompression is true.
            if (tableDetail != null && !string.IsNullOrWhiteSpace(tableDetail.DetExtension) && tableDetail.CteAllowCompression.HasValue && tableDetail.CteAllowCompression.Value)
            {
                // Lower-cased image extensions, compared against the lower-cased table extension.
                List<string> imgExtension = new List<string> {
                    DocumentFileType.Png.GetKeyValue().ToLower(),
                    DocumentFileType.Jpg.GetKeyValue().ToLower(),
                    DocumentFileType.Bmp.GetKeyValue().ToLower(),
                    DocumentFileType.Gif.GetKeyValue().ToLower(),
                    DocumentFileType.Jpeg.GetKeyValue().ToLower()
                };

                // Each compressor returns the original path when it fails, and then the original
                // file is uploaded unchanged.
                if (tableDetail.DetExtension.ToLower().Equals(DocumentFileType.Pdf.GetKeyValue().ToLower()))
                {
                    newFilePath = CompressPDF(filePath);
                }
                else if (imgExtension.Contains(tableDetail.DetExtension.ToLower()))
                {
                    // The quality value comes from a shared constant.
                    newFilePath = await CompressImage(filePath, Constant.JPEGCompressQualityPercentage);
                }
            }

            // The request body is written before GetResponse is called, which is the order
            // HttpWebRequest needs for a PUT.
            var web = WebRequest.Create(url) as HttpWebRequest;
            web.Method = "PUT";

            using (var writer = web.GetRequestStream())
            {
                // The file is streamed in 8000-byte blocks, so the whole file is never held in
                // memory. A 20,000-byte file goes as 8000 + 8000 + 4000.
                var bytes = new byte[8000];
                using (var fileReader = new System.IO.FileStream(newFilePath, FileMode.Open, FileAccess.Read))
                {
                    int bytesRead;
                    while ((bytesRead = fileReader.Read(bytes, 0, bytes.Length)) > 0)
                    {
                        writer.Write(bytes, 0, bytesRead);
                    }
                }
            }

            try
            {
                // Only a compressed copy is deleted. When the path is unchanged the caller's
                // original file stays in place.
                if (filePath != newFilePath && File.Exists(newFilePath))
                {
                    File.Delete(newFilePath);
                }
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            HttpWebResponse response = null;
            try
            {
                // GetResponse blocks, so it runs on the thread pool. A WebException, which
                // includes error status codes, is logged and leaves response null.
                response = await Task.Run(() => web.GetResponse() as HttpWebResponse);
            }
            catch (WebException we)
            {
                LoggerService.Error(we.Message, we.Message, we);
            }

            // Only exactly 200 counts; a 201 or 204 from storage would return false.
            return response != null && response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Picks a thumbnail generator from the file's extension and returns its result. It returns
        /// null for unsupported types or on any exception, including the BusinessException that the
        /// PDF and image generators throw.
        /// </summary>
        private async Task<CloudMetadataThumbnailUpdateResponse> GenerateThumbnail(string filePath, CloudEntityExtensionDetail tableDetail, string ettId, CloudFileRequestNew request, UpdateDocumentMetadataRequest metadataRequest)
        {
            CloudMetadataThumbnailUpdateResponse tbhId = null;

            // The document's ett id is the key the thumbnail is saved under.
            var thumbnailKey = ettId;

            try
            {
                // The enum is looked up from the extension text, for example ".pdf". Any exception
                // from the lookup is swallowed by the empty catch below.
                DocumentFileType docType = Path.GetExtension(filePath).GetEnumById<DocumentFileType>();

                // DOC and DOCX both go to the Word renderer, which reads the stream in the
                // matching format.
                if (docType == DocumentFileType.DOC || docType == DocumentFileType.DOCX)
                {
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        tbhId = await GenerateThumbnailWordDoc(docType, request, thumbnailKey, tableDetail.EtxId, fs, metadataRequest);
                    }
                }

                else if (docType == DocumentFileType.Pdf || docType == DocumentFileType.Text)
                {
                    // PDFs and plain text share a generator that renders the first page.
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        tbhId = await GenerateThumbnailForPdfOrTxtAsJpg(request, thumbnailKey, tableDetail.EtxId, docType, fs, metadataRequest);
                    }
                }
                else if (docType == DocumentFileType.Png || docType == DocumentFileType.Jpg || docType == DocumentFileType.Bmp || docType == DocumentFileType.Jpeg || docType == DocumentFileType.Gif)
                {
                    // Five image types are resized directly. Other types fall through and return
                    // null.
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        tbhId = await GenerateResizedThumbnailForImageAsJpg(request, thumbnailKey, tableDetail.EtxId, fs, metadataRequest);
                    }
                }
            }
            catch (Exception)
            {
            }

            // The caller treats null as "no thumbnail" and keeps ThumbnailId unset.
            return tbhId;
        }

        /// <summary>
        /// Writes a download stream to a uniquely named local file on the thread pool and reports
        /// progress. It returns the full path, or an empty string if anything fails. It always
        /// closes the source stream and disposes the HTTP response.
        /// </summary>
        private async Task<string> ProcessDocumentDownload(ShipSureDocumentDownloadResponse response, ProgressIndicator progress, CustomQueueRequest customQueueRequest, HttpResponseMessage result, System.Threading.CancellationToken token)
        {
            // The path is assigned only after the copy completes, so any failure returns this
            // empty string rather than null.
            var path = "";

            // Everything runs inside Task.Run, so the synchronous reads and writes do not block
            // the caller's thread.
            return await Task.Run(() =>
            {
                FileStream fileStream = null;
                DocumentDownloadViewModel downloadProg =
                    new DocumentDownloadViewModel();
                try
                {
                    // Naming and File.Create happen under the same static lock, so a file name
                    // chosen here is taken on disk before any other download checks it.
                    lock (FileLock)
                    {
                        // A null Identifier throws here. The catch marks the download Failed and
                        // no file is created.
                        response.Identifier = RemoveInvalidCharactersFromFileName(response.Identifier);
                        // Default target: the cleaned identifier plus Mimetypestring inside
                        // _directory. Every caller passes a null Mimetypestring, so the identifier
                        // supplies the extension.
                        downloadProg.Filename =
                            GetNextFileName(Path.Combine(_directory, response.Identifier + response.Mimetypestring));
                        downloadProg.ShortFilename = Path.GetFileName(downloadProg.Filename);
                        // A caller-supplied FilePath wins over ShortFileName, and both override
                        // the default name.
                        if (customQueueRequest != null)
                        {
                            downloadProg.HideOnUiAfterDownload = customQueueRequest.HideDownloadedDocumentOnUI;
                            // FilePath is a full path chosen by the caller and is still made
                            // unique.
                            if (!string.IsNullOrWhiteSpace(customQueueRequest.FilePath))
                            {
                                // A path with no extension borrows the identifier's. FilePath
                                // "C:\out\report" with identifier "x.pdf" becomes
                                // "C:\out\report.pdf". This change is written back onto the
                                // caller's request object.
                                if (string.IsNullOrWhiteSpace(Path.GetExtension(customQueueRequest.FilePath)) && !string.IsNullOrWhiteSpace(Path.GetExtension(response.Identifier)))
                                {
                                    customQueueRequest.FilePath += Path.GetExtension(response.Identifier);
                                }
                                // Made unique in the caller's folder, for example report(1).pdf if
                                // report.pdf exists.
                                downloadProg.Filename = GetNextFileName(customQueueRequest.FilePath);
                            }
                            else if (!string.IsNullOrWhiteSpace(customQueueRequest.ShortFileName))
                            {
                                // The short name gets the identifier's extension and is made
                                // unique in _directory. For example "Invoice" with "a.pdf" gives
                                // "Invoice.pdf", or "Invoice(1).pdf" if that already exists.
                                downloadProg.ShortFilename = GetNextFileNameForShortFileName(customQueueRequest.ShortFileName + Path.GetExtension(response.Identifier));
                                downloadProg.Filename = Path.Combine(_directory, downloadProg.ShortFilename);
                            }
                        }

                        // Creating the file while still holding the lock reserves the name before
                        // the next download checks it.
                        fileStream = File.Create(downloadProg.Filename);
                    }

                    // Subscribers to DownloadRequested receive a view model whose Progress is the
                    // same object updated during the copy.
                    downloadProg.Progress = progress;
                    // Raised after the file exists but before any bytes are copied.
                    DownloadRequested(this,
                        new EventArgs<DocumentDownloadViewModel>(downloadProg));
                    // State moves to InProgress only after subscribers have seen the request.
                    downloadProg.State = DownloadStates.InProgress;

                    progress.Value = 0;
                    using (fileStream)
                    {
                        // Only sources with a known size set FileSize. Streams from headers or
                        // pre-signed URLs leave it null, so the maximum is 0.
                        progress.Max = response.FileSize ?? 0;

                        // The copy uses 4096-byte chunks, and the progress value grows by the
                        // bytes actually read each time.
                        var chunk = new byte[4096];

                        int bytesRead;
                        // The source is read synchronously until Read returns 0, meaning end of
                        // stream.
                        while ((bytesRead = response.ByteStream.Read(chunk, 0, 4096)) > 0)
                        {
                            fileStream.Write(chunk, 0, bytesRead);
                            progress.Value = progress.Value + bytesRead;
                        }

                        // Raised only when the copy reaches the end without an exception.
                        progress.RaiseProgressComplete();
                    }

                    // The path is recorded only after the file stream has been flushed and closed
                    // by the using block.
                    path = downloadProg.Filename;
                    downloadProg.State = DownloadStates.Completed;
                }
                catch (OperationCanceledException)
                {
                    // A cancellation is reported as Failed, just like an error, but it is not
                    // logged.
                    downloadProg.State = DownloadStates.Failed;
                }
                catch (Exception ex)
                {
                    downloadProg.State = DownloadStates.Failed;
                    LoggerService.Error("An error occurred downloading the document!", ex.Message, ex);

                }
                finally
                {
                    // The finally block closes the source stream, the file and the HTTP response
                    // whether the copy succeeded or not.
                    if (response != null)
                    {
                        if (response.ByteStream != null)
                        {
                            response.ByteStream.Close();
                            response.ByteStream.Dispose();
                        }
                    }
                    if (fileStream != null)
                    {
                        fileStream.Close();
                        fileStream.Dispose();
                    }
                    if (result != null)
                    {
                        result.Dispose();
                    }
                     // DownloadComplete fires in every case. Subscribers tell success from failure
                     // by the view model's State.
                     DownloadComplete(this,
                        new EventArgs<DocumentDownloadViewModel>(downloadProg));
                }

                // Returns the full path on success or the initial empty string on failure.
                return path;
            });
        }

        /// <summary>
        /// Removes every character Windows forbids in file names by splitting on them and joining
        /// the pieces. For example "a:b?.pdf" becomes "ab.pdf". A null name throws.
        /// </summary>
        private string RemoveInvalidCharactersFromFileName(string fileName)
        {
            char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
            // Split treats each invalid character as a separator, and Join with "" drops them all.
            fileName = string.Join("", fileName.Split(invalidChars));
            return fileName;
        }

        /// <summary>
        /// Returns the path unchanged if it is free. Otherwise it inserts a counter before the
        /// extension until a free name is found: "a.pdf" becomes "a(1).pdf", then "a(2).pdf". A
        /// name without an extension gets the counter appended: "a" becomes "a(1)".
        /// </summary>
        private string GetNextFileName(string fileName)
        {
            var ext = Path.GetExtension(fileName);
            int i = 0;
            // Each pass tests the current candidate, so the loop ends at the first number not
            // already on disk.
            while (File.Exists(fileName))
            {
                // The first pass inserts (1). Later passes replace "(i)ext" with "(i+1)ext",
                // relying on the form the first pass produced.
                if (i == 0)
                    fileName = string.IsNullOrEmpty(ext) ? fileName + "(" + ++i + ")" : fileName.Replace(ext, "(" + ++i + ")" + ext);
                else
                    fileName = fileName.Replace("(" + i + ")" + ext, "(" + ++i + ")" + ext);
            }

            return fileName;
        }

        /// <summary>
        /// Same numbering, but checked inside _directory and returned as a bare file name, which
        /// the caller combines with _directory again.
        /// </summary>
        private string GetNextFileNameForShortFileName(string fileName)
        {
            fileName = Path.Combine(_directory, fileName);
            var nextfilename = GetNextFileName(fileName);
            return Path.GetFileName(nextfilename);
        }

        /// <summary>
        /// Writes a compressed copy of a PDF named "Comp" plus the original name into the temp
        /// folder, or into _directory if the temp folder is unavailable. It returns the copy's
        /// path, or the original path on any failure.
        /// </summary>
        private string CompressPDF(string filepath)
        {
            var outputFile = filepath;
            try
            {
                string newFilePath = null;
                FileInfo inputFile = new FileInfo(outputFile);
                // A temp folder that is missing at upload time sends the copy to the downloads
                // folder instead.
                if (_tempDirectory != null && Directory.Exists(_tempDirectory))
                {
                    newFilePath = Path.Combine(_tempDirectory, "Comp" + inputFile.Name);
                }
                else
                {
                    newFilePath = Path.Combine(_directory, "Comp" + inputFile.Name);
                }

                // A leftover copy from an earlier upload is not overwritten; the new one becomes,
                // for example, "Compa(1).pdf".
                newFilePath = GetNextFileName(newFilePath);

                // The PDF library loads the document from the original path.
                PdfDocument pdf = new PdfDocument(filepath);

                // With incremental update off the whole file is rewritten on save, so the
                // compression settings apply to all of it.
                pdf.FileInfo.IncrementalUpdate = false;
                pdf.CompressionLevel = PdfCompressionLevel.Best;

                // Each embedded image on every page is passed to the library's image compression
                // by its index.
                foreach (PdfPageBase page in pdf.Pages)
                {
                    if (page != null)
                    {
                        if (page.ImagesInfo != null)
                        {
                            foreach (Spire.Pdf.Exporting.PdfImageInfo imageInfo in page.ImagesInfo)
                            {
                                page.TryCompressImage(imageInfo.Index);
                            }
                        }
                    }
                }

                // Saved to the new path; the original file is left untouched.
                pdf.SaveToFile(newFilePath);

                pdf.Close();
                outputFile = newFilePath;
            }
            catch (Exception)
            {
            }

            // On failure this is still the input path, so UploadObject uploads the original and
            // deletes nothing.
            return outputFile;
        }
        /// <summary>
        /// This method used for compression of imagae data
        /// </summary>
        public async Task<string> CompressImage(string filepath, int qualityPercentage)
        {
            // On any failure this initial value is returned, so callers get the original file
            // back.
            var finalFile = filepath;

            Stream outputStream = new MemoryStream();

            // The default limits are 1600x1200 with the aspect ratio kept, and there is no way to
            // change them per call.
            ImgCompressorConfiguration serviceConfiguration = new ImgCompressorConfiguration();
            
            try
            {
                FileInfo inputFile = new FileInfo(finalFile);
                string newFilePath=null;
                // Output naming matches CompressPDF: "Comp" plus the original name, in the temp
                // folder if it exists, made unique.
                if (_tempDirectory != null && Directory.Exists(_tempDirectory))
                {
                    newFilePath = Path.Combine(_tempDirectory, "Comp" + inputFile.Name);
                }
                else
                {
                    newFilePath = Path.Combine(_directory, "Comp" + inputFile.Name);
                }

                newFilePath = GetNextFileName(newFilePath);


                // ImageMagick reads the image from the original path.
                MagickImage img = new MagickImage(filepath);

                // For example, 4000x3000 is taller than 1200, so Height is set to 1200, and with
                // the aspect ratio kept the width follows at 4000 × 1200 / 3000 = 1600. If only
                // the width is over the limit, as with 2000x1000, Width 1600 gives 1600x800.
                if (img.Height > serviceConfiguration.MaxHeight ||
                    img.Width > serviceConfiguration.MaxWidth)
                {

                    // Either the Height or Width are bigger than the max configured size, therefore need to resize

                    MagickGeometry imgGeo = new MagickGeometry();

                    // MaintainAspectRatio is true by default, so the geometry keeps proportions
                    // and only one dimension needs to be set.
                    imgGeo.IgnoreAspectRatio = !serviceConfiguration.MaintainAspectRatio;
                    // Height is checked first; Width is limited only when the height is already
                    // within its limit.
                    if (img.Height > serviceConfiguration.MaxHeight)
                        imgGeo.Height = (uint)serviceConfiguration.MaxHeight;
                    else if (img.Width > serviceConfiguration.MaxWidth)
                        imgGeo.Width = (uint)serviceConfiguration.MaxWidth;

                    // After resizing, execution continues past the else block to write and
                    // optimise the result.
                    img.Resize(imgGeo);
                }
                else
                {
                    // The image is smaller than the configured max, therefore only requires compressing

                    img.Quality = (uint)qualityPercentage;
                    // Images within the limits are re-encoded at the requested quality, written to
                    // the new path, and that path is returned at once.
                    img.Write(outputStream);
                    outputStream.Position = 0;
                    using (var fileStream = new FileStream(newFilePath, FileMode.Create, FileAccess.Write))
                    {
                        outputStream.CopyTo(fileStream);
                    }
                    finalFile = newFilePath;
                    return finalFile;
                }


                // The resized image is written to memory so the optimizer can work on the stream
                // before it is saved.
                await img.WriteAsync(outputStream);

                // The optimizer is used only in the resize path; the small-image path returns
                // before this point.
                ImageOptimizer optimizer = new ImageOptimizer();

                outputStream.Position = 0;


                // Because && short-circuits, lossless compression runs only when a dimension
                // reaches its maximum. After a resize that is the normal case, since one side
                // equals 1600 or 1200.
                bool comp = (img.Height >= serviceConfiguration.MaxHeight ||
                         img.Width >= serviceConfiguration.MaxWidth)
                          && optimizer.LosslessCompress(outputStream);

                // The stream is rewound before and after the optimizer, so both the optimizer and
                // the file copy read from the start.
                outputStream.Position = 0;
                using (var fileStream = new FileStream(newFilePath, FileMode.Create, FileAccess.Write))
                {
                    outputStream.CopyTo(fileStream);
                }
                finalFile = newFilePath;

                
            }
            catch (Exception)
            {
            }

            // Returns the new file's path on success, or the original path if anything above
            // threw.
            return finalFile;
        }



        /// <summary>
        /// Runs the blocking GetResponse on the thread pool and returns the response. It returns
        /// null after logging a WebException, using a "File not found" message for 404 and a
        /// general message otherwise.
        /// </summary>
        private async Task<HttpWebResponse> GetResponseAsync(HttpWebRequest request)
        {
            HttpWebResponse response = null;
            try
            {
                // Other exception types are not caught here; they reach the calling download
                // method's catch.
                response = await Task.Run(() => (HttpWebResponse)request.GetResponse());
            }
            catch (WebException we)
            {
                // An error status arrives as a WebException whose Response holds the status code;
                // a connection failure has no Response at all.
                HttpWebResponse errorResponse = we.Response as HttpWebResponse;
                if (errorResponse != null && errorResponse.StatusCode == HttpStatusCode.NotFound)
                {
                    LoggerService.Error("File not found.", we.Message, we);
                }
                else
                {
                    LoggerService.Error("An error occurred dowloading a document.", we.Message, we);
                }
            }
            // Callers treat null as "no file" and write nothing.
            return response;
        }
        #endregion Private methods
        /// <summary>
        /// Both events start with an empty handler, so raising them needs no null check, and
        /// removing every subscriber still leaves the empty one.
        /// </summary>
        public event EventHandler<EventArgs<DocumentDownloadViewModel>> DownloadComplete = (a, b) => { };
        /// <summary>
        /// Raised inside ProcessDocumentDownload once the target file is created; DownloadComplete
        /// follows when the copy ends.
        /// </summary>
        public event EventHandler<EventArgs<DocumentDownloadViewModel>> DownloadRequested = (a, b) => { };

        /// <summary>
        /// Uses the same routing as DownloadDocument, but returns the open stream and file name
        /// instead of saving to disk. The caller owns DocumentByteStream and must dispose it. It
        /// returns null on failure or cancellation.
        /// </summary>
        public async Task<CloudDocumentData> GetCloudDocumentData(DownloadDocumentRequest downloadDocumentRequest, System.Threading.CancellationToken token)
        {
            CloudDocumentData cloudDocumentData = null;

            HttpResponseMessage result = null;

            try
            {
                var table = await GetCloudTableDetailByTableName(downloadDocumentRequest.EtxId, null, token);
                // Pre-signed download only outside the vessel build and only when the entity's
                // table enables it.
                if (!_isVesselView && table != null && table.IsPreSignUrlDownload.HasValue && table.IsPreSignUrlDownload.Value)
                {
                    var url = $"api/Document/V1/DownloadDocumentPresingnUrl";

                    result = await this.PostDocument<CloudDocumentDownloadResponse>(url, downloadDocumentRequest);

                    var content = await result.Content.ReadAsStringAsync();
                    CloudDocumentDownloadResponse downloadData = JsonConvert.DeserializeObject<CloudDocumentDownloadResponse>(content, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
                    if (downloadData != null && !string.IsNullOrWhiteSpace(downloadData.PreSignedUrl))
                    {
                        HttpWebRequest request = WebRequest.Create(downloadData.PreSignedUrl) as HttpWebRequest;
                        HttpWebResponse response = await GetResponseAsync(request);

                        if (response != null)
                        {
                            Stream stream = response.GetResponseStream();

                            // The stream is the live storage response, so reading it pulls from
                            // the network.
                            cloudDocumentData = new CloudDocumentData() { DocumentByteStream = stream, FileName = downloadData.FriendlyFileName };
                        }
                    }
                }
                else
                {
                    var url = $"api/Document/V1/DownloadDocument";

                    result = await this.PostDocument<CloudDocumentDownloadResponse>(url, downloadDocumentRequest);

                    var streamToReadFrom = await result.Content.ReadAsStreamAsync();

                    // The name comes from filename*; without that header parameter FileName is
                    // null while the stream is still returned.
                    cloudDocumentData = new CloudDocumentData() { DocumentByteStream = streamToReadFrom, FileName = result?.Content?.Headers?.ContentDisposition?.FileNameStar };
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                var msg = $"EttId: {downloadDocumentRequest.EttId}, EtxId: {downloadDocumentRequest.EtxId}, VersionId: {downloadDocumentRequest.VersionId} \r\n{ex.Message}";
                LoggerService.Error("An error occurred loading the document.", msg, ex);
            }

            return cloudDocumentData;
        }

        /// <summary>
        /// Direct-route download from the PDF endpoint, handled the same way as
        /// DownloadInvoiceDocument. It returns the saved path, or null on failure or cancellation.
        /// </summary>
        public async Task<string> DownloadDocumentAsPDF(DownloadDocumentRequest downloadDocumentRequest, CustomQueueRequest customQueue, System.Threading.CancellationToken token)
        {
            if (customQueue == null)
            {
                customQueue = new CustomQueueRequest();
            }
            string filePath = null;
            HttpResponseMessage result = null;

            try
            {
                var url = $"api/Document/V1/DownloadDocumentAsPDF";

                result = await this.PostDocument<CloudDocumentDownloadResponse>(url, downloadDocumentRequest);

                var streamToReadFrom = await result.Content.ReadAsStreamAsync();
                var res = new ShipSureDocumentDownloadResponse()
                {
                    ByteStream = streamToReadFrom,
                    Mimetypestring = null,
                    Identifier = result?.Content?.Headers?.ContentDisposition?.FileNameStar,
                };
                filePath = await ProcessDocumentDownload(res, new ProgressIndicator(), customQueue, result, token)
                    .WithWaitCancellation(token);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                var msg = $"EttId: {downloadDocumentRequest.EttId}, EtxId: {downloadDocumentRequest.EtxId}, VersionId: {downloadDocumentRequest.VersionId} \r\n{ex.Message}";
                LoggerService.Error("An error occurred dowloading a document.", msg, ex);
            }

            return filePath;
        }


        /// <summary>
        /// Renders every page of a Word document to images, turns the first into a JPEG thumbnail
        /// and posts it with the metadata. DOC is read as the old binary format and every other
        /// type as DOCX. Any exception, including a document with no pages, is swallowed and null
        /// is returned.
        /// </summary>
        public async Task<CloudMetadataThumbnailUpdateResponse> GenerateThumbnailWordDoc(DocumentFileType docType, CloudFileRequestNew request, string thumbnailKey, string etxId, Stream docMemStream, UpdateDocumentMetadataRequest metadataRequest)
        {
            CloudMetadataThumbnailUpdateResponse tbhId = null;

            try
            {
                // The two branches differ only in the file format the document is opened with.
                if (docType == DocumentFileType.DOC)
                {

                    // The stream is read from its current position; GenerateThumbnail passes a
                    // freshly opened FileStream.
                    using (Spire.Doc.Document document = new Spire.Doc.Document(docMemStream, Spire.Doc.FileFormat.Doc))
                    {
                        using (MemoryStream outMemStream = new MemoryStream())
                        {
                            // All pages are rendered, but only the first image is used.
                            Image[] images = SaveAsImage(document);

                            // SaveJpegFileFromImage disposes the image it is given.
                            await SaveJpegFileFromImage(images[0], outMemStream);

                            // A default token means this upload of the thumbnail cannot be
                            // cancelled.
                            tbhId = await SaveThumbnailDetails(new SaveThumbnailRequest()
                            {
                                EttId = thumbnailKey,
                                EtxId = etxId,
                                Request = request,
                                ThumbnailBytes = outMemStream.ToArray(),
                                MetadataRequest = metadataRequest
                            }, default(System.Threading.CancellationToken));

                        }
                    }
                }
                else
                {
                    using (Spire.Doc.Document document = new Spire.Doc.Document(docMemStream, Spire.Doc.FileFormat.Docx))
                    {
                        using (MemoryStream outMemStream = new MemoryStream())
                        {
                            Image[] images = SaveAsImage(document);

                            await SaveJpegFileFromImage(images[0], outMemStream);

                            tbhId = await SaveThumbnailDetails(new SaveThumbnailRequest()
                            {
                                EttId = thumbnailKey,
                                EtxId = etxId,
                                Request = request,
                                ThumbnailBytes = outMemStream.ToArray(),
                                MetadataRequest = metadataRequest
                            }, default(System.Threading.CancellationToken));

                        }
                    }
                }

            }
            catch (Exception)
            {                
            }

            // Null means either the render failed or SaveThumbnailDetails returned null.
            return tbhId;
        }

        /// <summary>
        /// Renders the first page of a PDF or text file and posts it as a JPEG thumbnail. Other
        /// document types produce no image and return null. Any exception is rethrown as a
        /// BusinessException with FileDecompressionFailed detail, which GenerateThumbnail swallows.
        /// </summary>
        public async Task<CloudMetadataThumbnailUpdateResponse> GenerateThumbnailForPdfOrTxtAsJpg(CloudFileRequestNew request, string thumbnailKey, string etxId, DocumentFileType docType, System.IO.Stream docMemStream, UpdateDocumentMetadataRequest metadataRequest)
        {
            CloudMetadataThumbnailUpdateResponse tbhId = null;

            try
            {
                Image image = null;

                // Page index 0 is the first page, rendered as a bitmap.
                if (docType == DocumentFileType.Pdf)
                {
                    using (PdfDocument document = new PdfDocument(docMemStream))
                    {
                        // The image is created before the PDF document is disposed and stays
                        // usable after it.
                        image = document.SaveAsImage(0, Spire.Pdf.Graphics.PdfImageType.Bitmap);
                    }
                }
                else if (docType == DocumentFileType.Text)
                {
                    // Text files are laid out as a page first and then rendered; see
                    // GetFirstPageImageFromTextFileToPrint.
                    image = GetFirstPageImageFromTextFileToPrint(docMemStream);

                }

                // A null image, for an unsupported type or an empty render, skips the post and
                // returns null.
                if (image != null)
                    {
                        using (MemoryStream outMemStream = new MemoryStream())
                        {
                            await SaveJpegFileFromImage(image, outMemStream);
                        tbhId = await SaveThumbnailDetails(new SaveThumbnailRequest()
                            {
                                EttId = thumbnailKey,
                                EtxId = etxId,
                                Request = request,
                                ThumbnailBytes = outMemStream.ToArray(),
                                MetadataRequest = metadataRequest
                            }, default(System.Threading.CancellationToken));
                        }

                    }
            }
            catch (Exception e)
            {
                // The original message is kept but the exception type changes, so callers cannot
                // catch the specific library or I/O exception.
                throw new BusinessException(e.Message) { Category = ExceptionCategory.Data, Detail = BusinessExceptionDetail.FileDecompressionFailed };
            }

            return tbhId;
        }

        /// <summary>
        /// Turns the start of a text file into a page image. It keeps only the text that fits one
        /// page, loads it into a Word document as plain text in 18 pt Courier New, and renders page
        /// 0. The input stream is disposed here.
        /// </summary>
        private Image GetFirstPageImageFromTextFileToPrint(System.IO.Stream stream)
        {
            Image image = null;

            // The passed stream is disposed by this using block; GenerateThumbnail's own using
            // then disposes it again, which has no further effect.
            using (stream)
            {
                using (var textstream = new System.IO.StreamReader(stream, Encoding.UTF8))
                {
                    using (var ms = new MemoryStream())
                    using (TextWriter writer = new StreamWriter(ms))
                    {
                        // A 45-character line and 49 lines per page bound the text at roughly 49 ×
                        // 45 = 2205 characters when no line breaks occur.
                        int charsPerLine = 45;
                        int linesPerPage = 49;
                        int charsChunkSize = 256;

                        // The trimmed text is written back to memory so the document library can
                        // read it as a plain-text file.
                        var output = GetFirstPageDataFromTextFileToPrint(textstream, charsPerLine, linesPerPage, charsChunkSize);

                        writer.Write(output);
                        writer.Flush();
                        ms.Position = 0;

                        // Create a Document object
                        using (var document = new Spire.Doc.Document(ms, Spire.Doc.FileFormat.Txt))
                        {
                            // The font is set through the style of the last paragraph before
                            // rendering, so the rendered page uses a fixed-width face.
                            var format = document.LastParagraph.GetStyle().CharacterFormat;
                            format.FontName = "Courier New";
                            format.FontSize = 18;
                            // Save the first page of the text to an image
                            image = document.SaveToImages(0, Spire.Doc.Documents.ImageType.Bitmap);
                        }
                    }
                }
            }

            return image;
        }

        /// <summary>
        /// Reads the text that fits on the first printed page.
        /// </summary>
        private string GetFirstPageDataFromTextFileToPrint(System.IO.StreamReader reader, int charsPerLine, int linesPerPage, int charsChunkSize)
        {
            // Characters are read in 256-character blocks through the buffer below rather than one
            // reader call per character.
            char[] buffer = new char[charsChunkSize];
            List<char> outputString = new List<char>();

            int linesCount = 0;
            int bufferIndx = 0;
            int maxBufferIndx = 0;
            int totalCharsInLine = 0;
            // Set after a line break is emitted. A further CR straight after it adds no new line,
            // so runs of blank lines collapse into one break.
            bool prevCharsR = false;

            // Returns the next buffered character and refills the buffer when it is used up. It
            // returns char 0 at end of input, so a NUL character inside the text also ends the
            // read.
            Func<char> readCharAction = () =>
            {
                if (bufferIndx < maxBufferIndx)
                {
                    return buffer[bufferIndx++];
                }
                else
                {
                    // Peek is checked first so that ReadBlock is called only when at least one
                    // character remains, which means index 0 of the refilled buffer is always
                    // valid.
                    if (reader.Peek() >= 0)
                    {
                        bufferIndx = 0;
                        // maxBufferIndx holds how many characters the last block actually
                        // delivered, which can be fewer than 256 at the end of the file.
                        maxBufferIndx = reader.ReadBlock(buffer, 0, charsChunkSize);
                        return buffer[bufferIndx++];
                    }
                    else
                        return (char) 0;
                }
            };

            char ch = (char) 0;
            // Stops after 49 counted lines or at end of input, whichever comes first.
            while (linesCount < linesPerPage)
            {
                ch = readCharAction();
                // End of input, or a NUL character, ends the page early.
                if (ch == 0)
                    break;
                // CR and CRLF both count as one line break, written out as CRLF. A lone LF is not
                // a break; it is kept as an ordinary character and counts toward the 45.
                if (ch == '\r')
                {
                    ch = readCharAction();
                    if (ch == 0)
                        break;
                    // If the character after CR is not LF, the index steps back one so that
                    // character is read again on the next pass. For "a\rb", the 'b' is un-read and
                    // then emitted.
                    if (ch != '\n')
                        bufferIndx--;

                    // Only the first CR in a row emits a break. With "a\r\n\r\nb", the second CRLF
                    // is dropped and the output is "a\r\nb".
                    if (!prevCharsR)
                    {
                        outputString.Add('\r');
                        outputString.Add('\n');
                        totalCharsInLine = 0;
                        linesCount++;
                        prevCharsR = true;
                    }
                }
                else
                {
                    outputString.Add(ch);
                    totalCharsInLine++;
                    prevCharsR = false;
                    // Wrapping only counts lines and inserts no break. 90 characters without a
                    // newline count as two of the 49 lines but stay one run of text in the output.
                    if (totalCharsInLine >= charsPerLine)
                    {
                        totalCharsInLine = 0;
                        linesCount++;
                    }
                }
            }
            // The collected characters become the text that is laid out as the single page.
            return new string(outputString.ToArray());
        }


        /// <summary>
        /// Renders every page of the Word document as a bitmap, in page order.
        /// </summary>
        private Image[] SaveAsImage(Spire.Doc.Document document)
        {
            Image[] imagestream = document.SaveToImages(Spire.Doc.Documents.ImageType.Bitmap);
            return imagestream;
        }

        /// <summary>
        /// Scales an image to fit inside 150x180 while keeping its aspect ratio, draws it with
        /// high-quality settings and writes it to the stream as JPEG. The input image is disposed.
        /// Smaller images are scaled up, because the ratio can exceed 1.
        /// </summary>
        private async Task SaveJpegFileFromImage(Image img, MemoryStream outMemStream)
        {
            using (img)
            {
                float originalImageWidth = img.Width;
                float originalImageHeight = img.Height;

                int maxWidth = 150;
                int maxHeight = 180;

                int thumbnailHeight = 0;
                int thumbnailWidth = 0;

                // For a 1240x1754 page: ratioX = 150/1240 ≈ 0.121 and ratioY = 180/1754 ≈ 0.103.
                double ratioX = (double)maxWidth / (double)originalImageWidth;
                double ratioY = (double)maxHeight / (double)originalImageHeight;
                // The smaller ratio makes the image fit both limits. In the example that is 0.103,
                // giving 180 high and about 127 wide.
                double ratio = Math.Min(ratioX, ratioY);

                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // neighbour. The clamps below keep a rounded-up size within the limit.
                thumbnailHeight = Convert.ToInt32(originalImageHeight * ratio);
                if (thumbnailHeight > maxHeight)
                {
                    thumbnailHeight = maxHeight;
                }
                thumbnailWidth = Convert.ToInt32(originalImageWidth * ratio);
                if (thumbnailWidth > maxWidth)
                {
                    thumbnailWidth = maxWidth;
                }

                // The thumbnail is a new bitmap of exactly the computed size; the source is
                // stretched onto it in full.
                Image thumbnailImage = new Bitmap(thumbnailWidth, thumbnailHeight);
                using (System.Drawing.Graphics graphic = System.Drawing.Graphics.FromImage(thumbnailImage))
                {
                    // High-quality bicubic interpolation and the quality settings below reduce
                    // jagged edges when a large page is shrunk this much.
                    graphic.InterpolationMode =
                            System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphic.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    graphic.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    graphic.DrawImage(img, 0, 0, thumbnailWidth, thumbnailHeight);
                }

                // JPEG output goes into the caller's stream, whose bytes become the ThumbnailBytes
                // sent to the server.
                thumbnailImage.Save(outMemStream, ImageFormat.Jpeg);
            }
        }
        /// <summary>
        /// Resizes an image from a stream into a JPEG that fits within 150x180, using the same
        /// ratio rule as SaveJpegFileFromImage, and posts it with the metadata. Any exception is
        /// rethrown as a BusinessException with FileDecompressionFailed detail.
        /// </summary>
        public async Task<CloudMetadataThumbnailUpdateResponse> GenerateResizedThumbnailForImageAsJpg(CloudFileRequestNew request, string thumbnailKey, string etxId, System.IO.Stream docMemStream, UpdateDocumentMetadataRequest metadataRequest)
        {
            CloudMetadataThumbnailUpdateResponse tbhId;

            try
            {
                using (MemoryStream ms = new MemoryStream())
                {                    
                    // Image.FromStream needs the stream to stay open while the image is in use.
                    // The caller's FileStream stays open until this method returns.
                    using (var image = Image.FromStream(docMemStream))
                    {
                        float originalImageWidth = image.Width;
                        float originalImageHeight = image.Height;

                        int maxWidth = 150;
                        int maxHeight = 180;

                        int thumbnailHeight = 0;
                        int thumbnailWidth = 0;

                        double ratioX = (double) maxWidth / (double) originalImageWidth;
                        double ratioY = (double)maxHeight / (double) originalImageHeight;
                        double ratio = Math.Min(ratioX, ratioY);

                        thumbnailHeight = Convert.ToInt32(originalImageHeight * ratio);
                        if (thumbnailHeight > maxHeight)
                        {
                            thumbnailHeight = maxHeight;
                        }
                        thumbnailWidth = Convert.ToInt32(originalImageWidth * ratio);
                        if (thumbnailWidth > maxWidth)
                        {
                            thumbnailWidth = maxWidth;
                        }

                        // For a 3000x2000 photo: ratioX = 0.05 and ratioY = 0.09, so the ratio is
                        // 0.05 and the thumbnail is 150x100.
                        Image thumbnailImage = new Bitmap(thumbnailWidth, thumbnailHeight);
                        using (System.Drawing.Graphics graphic = System.Drawing.Graphics.FromImage(thumbnailImage))
                        {
                            graphic.InterpolationMode =
                                    System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            graphic.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                            graphic.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                            graphic.DrawImage(image, 0, 0, thumbnailWidth, thumbnailHeight);
                        }

                        thumbnailImage.Save(ms, ImageFormat.Jpeg);
                    }

                    // The post happens after the source image is disposed; only the JPEG bytes in
                    // ms are needed.
                    tbhId = await SaveThumbnailDetails(new SaveThumbnailRequest
                    {
                        EttId = thumbnailKey,
                        EtxId = etxId,
                        Request = request,
                        ThumbnailBytes = ms.ToArray(),
                        MetadataRequest = metadataRequest
                    }, default(System.Threading.CancellationToken));
                }
            }
            catch (Exception e)
            {
                // The original message is kept, but callers see a BusinessException rather than
                // the underlying error.
                throw new BusinessException(e.Message) { Category = ExceptionCategory.Data, Detail = BusinessExceptionDetail.FileDecompressionFailed };
            }
            return tbhId;
        }

        /// <summary>
        /// Direct-route download of a report from the history endpoint, saved through
        /// ProcessDocumentDownload. It returns the path, or null on failure or cancellation.
        /// </summary>
        public async Task<string> DownloadReportAndLogHistory(ReportDownloadHistoryRequest request, ProgressIndicator progress, System.Threading.CancellationToken cancellationToken, CustomQueueRequest customQueueRequest, string friendlyFileName)
        {
            if (customQueueRequest == null)
            {
                customQueueRequest = new CustomQueueRequest();
            }
            string filePath = null;
            HttpResponseMessage result = null;

            try
            {
                var url = $"api/Document/V1/DownloadReportAndLogHistory";

                // The request object itself is the POST body.
                result = await this.PostDocument<CloudDocumentDownloadResponse>(url, request);

                var streamToReadFrom = await result.Content.ReadAsStreamAsync();
                var res = new ShipSureDocumentDownloadResponse()
                {
                    ByteStream = streamToReadFrom,
                    Mimetypestring = null,
                    Identifier = result?.Content?.Headers?.ContentDisposition?.FileNameStar,
                };
                filePath = await ProcessDocumentDownload(res, new ProgressIndicator(), customQueueRequest, result, cancellationToken)
                    .WithWaitCancellation(cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Logged through ErrorWithoutAlert, unlike the other download methods, which use
                // Error.
                LoggerService.ErrorWithoutAlert("An error occurred downloading the document.", ex);
            }

            return filePath;
        }

        /// <summary>
        /// Reads the whole report file into memory, posts it and returns the parsed response. It
        /// returns null when the file is missing, the post fails or the operation is cancelled.
        /// </summary>
        public async Task<ShipsureReportUploadResponse> UploadReportFile(string reportId, string filePath, ProgressIndicator  progress, System.Threading.CancellationToken cancellationToken)
        {
            try
            {
                // The file name doubles as the title, and a missing file throws here, which the
                // catch below logs.
                var request = CreateUploadRequest($"{reportId}", filePath, Path.GetFileName(filePath), progress);

                var url = $"api/Document/V1/UploadReportFile";

                var result = await this.PostDocument<ShipsureReportUploadResponse>(url, request);

                // The response is read as text and deserialised with nulls ignored, so absent
                // fields keep their defaults.
                var content = await result.Content.ReadAsStringAsync();
                ShipsureReportUploadResponse downloadData = JsonConvert.DeserializeObject<ShipsureReportUploadResponse>(content, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
                return downloadData;
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                LoggerService.Error("An error occurred uploading the report file!", ex.Message, ex);
            }
            return null;
        }


        /// <summary>
        /// Builds an upload request from a local file, loading all its bytes into memory. It throws
        /// when the file does not exist.
        /// </summary>
        private ShipSureDocumentUploadRequest CreateUploadRequest(string id, string filePath, string title, ProgressIndicator progress)
        {
            ShipSureDocumentUploadRequest reqcommand = null;
            var info = new FileInfo(filePath);
            // Existence is checked once here; the file can still disappear before ReadAllBytes
            // runs, which then throws.
            if (info.Exists)
            {
                // An empty id is sent as null. Mimetypestring holds the extension including its
                // dot, for example ".pdf". A missing logged-in user throws when UserId is read.
                reqcommand = new ShipSureDocumentUploadRequest
                {
                    Identifier = string.IsNullOrEmpty(id) ? null : id,
                    Mimetypestring = info.Extension,
                    Title = title,
                    LoggedInUserId = SecurityService.UserLoginLogDetail.UserId,
                    ByteStream = System.IO.File.ReadAllBytes(filePath)
                };
            }
            else
            {
                // This exception is caught and logged by UploadReportFile.
                throw new Exception("File not found: " + filePath);
            }
            return reqcommand;
        }

        /// <summary>
        /// Asks the server which of the given files exist in the cloud. It returns null on failure.
        /// </summary>
        public async Task<List<ApiCloudDocumentUploadResponse>> CheckFilesExistInCloud(List<CloudDocumentDownloadRequestDTO> filesToCheck, System.Threading.CancellationToken token)
        {
            List<ApiCloudDocumentUploadResponse> response = null;

            try
            {
                response = await PostAsJSon<List<ApiCloudDocumentUploadResponse>, List<CloudDocumentDownloadRequestDTO>>($"/api/Document/V1/CheckFilesExistInCloud", filesToCheck, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }

        /// <summary>
        /// Returns the server's document object with its bytes and writes nothing to disk.
        /// Cancellation and errors return null.
        /// </summary>
        public async Task<ShipSureDocumentDownloadDetailResponse> GetFleetPerformanceInstructionDocument(string filename, System.Threading.CancellationToken cancellationToken)
        {
            try
            {

                var url = "api/Document/V1/DownloadFleetInstructionDocument?filename=" + filename;

                ShipSureDocumentDownloadDetailResponse result = await Get<ShipSureDocumentDownloadDetailResponse>(cancellationToken, url, filename);
                return result;
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {

                LoggerService.Error("An error occurred downloading the document!", ex.Message, ex);

            }
            return null;
        }

        /// <summary>
        /// Returns the logo document object for a template id, or null on failure or cancellation.
        /// </summary>
        public async Task<ShipSureDocumentDownloadDetailResponse> GetVesselSalesInvoiceTemplateLogo(string vtdId, System.Threading.CancellationToken token)
        {
            try
            {
                var url = "api/Document/V1/GetVesselSalesInvoiceTemplateLogo?vtdId=" + vtdId;

                ShipSureDocumentDownloadDetailResponse result = await Get<ShipSureDocumentDownloadDetailResponse>(token, url, vtdId);
                return result;
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception ex)
            {

                LoggerService.Error("An error occurred downloading the document!", ex.Message, ex);

            }
            return null;
        }

        /// <summary>
        /// Returns null on any failure, which is logged.
        /// </summary>
        public async Task<UploadDocumentResponse> UploadVesselSalesInvoiceTemplateLogo(VesselSalesInvoiceTemplateRequest request, System.Threading.CancellationToken token)
        {
            UploadDocumentResponse response = null;

            try
            {
                response = await PostAsJSon<UploadDocumentResponse, VesselSalesInvoiceTemplateRequest>($"/api/Document/V1/UploadVesselSalesInvoiceTemplateLogo", request, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }
        /// <summary>
        /// Returns 0 on failure, so callers cannot tell a failed call from an empty result.
        /// </summary>
        public async Task<int> GetCloudDocumentCount(CloudDocumentDetailsSearchRequest request, System.Threading.CancellationToken token)
        {
            int response = 0;

            try
            {
                response = await PostAsJSon<int, CloudDocumentDetailsSearchRequest>($"/api/Document/V1/GetCloudDocumentCount", request, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }

        /// <summary>
        /// Returns the first match, or null when the call fails.
        /// </summary>
        public async Task<CloudDocumentDetailsSearchResponse> CloudDocumentSearchFirst(CloudDocumentDetailsSearchRequest request, System.Threading.CancellationToken token)
        {
            CloudDocumentDetailsSearchResponse response = null;

            try
            {
                response = await PostAsJSon<CloudDocumentDetailsSearchResponse, CloudDocumentDetailsSearchRequest>($"/api/Document/V1/CloudDocumentSearchFirst", request, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }

        /// <summary>
        /// Translates the caller's search request into the API's search shape, posts it and maps
        /// the results back, converting numeric statuses and category descriptions to enums. It
        /// returns an empty list, never null, when the request is null, the call fails or nothing
        /// matches.
        /// </summary>
        public async Task<List<CloudDocumentSearchResponse>> CloudDocumentSearch(CloudDocumentSearchRequest request, System.Threading.CancellationToken token)
        {
            List<CloudDocumentDetailsSearchResponse> searchResponse = null;
            // Starting with an empty list means every early exit returns an empty list rather than
            // null.
            List<CloudDocumentSearchResponse> response = new List<CloudDocumentSearchResponse>();
            if (request != null)
            {
                // Identifier lists pass through unchanged; categories are sent as their key
                // values.
                var searchRequest = new CloudDocumentDetailsSearchRequest
                {
                    CloudDocumentIdentifiers = request.CloudDocumentIdentifiers,
                    DocumentCategories = (request.DocumentCategories != null && request.DocumentCategories.Any()) ? request.DocumentCategories.Select(x => x.GetKeyValue()).ToList() : null,
                    IsVesselModule = request.IsVesselModule,
                    IsVesselView = request.IsVesselView,
                    MatchedIdentifiers = request.MatchedIdentifiers,

                };

                // The status is sent as the Int16 parsed from the enum's key value. This runs
                // outside the try, so a non-numeric key throws to the caller.
                if (request.Status.HasValue)
                {
                    // For example, a status whose key value is "2" is sent as the number 2.
                    searchRequest.CloudUploadStatus = Convert.ToInt16(request.Status.Value.GetKeyValue());
                }
                // Only one extra filter is set, chosen by the field's enum index. An index with no
                // matching case leaves every field unset, and FieldValue is then ignored.
                if (!string.IsNullOrEmpty(request.FieldValue) && request.FieldInfo != null)
                    switch ((CloudDocumentFieldIndex)System.Enum.ToObject(typeof(CloudDocumentFieldIndex), request.FieldInfo.EnumIndex))
                    {
                        case CloudDocumentFieldIndex.CoyId:
                            searchRequest.CoyId = request.FieldValue;
                            break;
                        case CloudDocumentFieldIndex.VesId:
                            searchRequest.VesId = request.FieldValue;
                            break;
                        case CloudDocumentFieldIndex.CrwId:
                            searchRequest.CrewId = request.FieldValue;
                            break;
                        case CloudDocumentFieldIndex.CmpId:
                            searchRequest.CmpId = request.FieldValue;
                            break;
                        case CloudDocumentFieldIndex.FkMatchedId:
                            searchRequest.FkMatchedId = request.FieldValue;
                            break;
                        case CloudDocumentFieldIndex.EttId:
                            searchRequest.EttId = request.FieldValue;
                            break;
                        default:
                            break;
                    }

                try
                {
                    searchResponse = await PostAsJSon<List<CloudDocumentDetailsSearchResponse>, CloudDocumentDetailsSearchRequest>($"/api/Document/V1/CloudDocumentSearch", searchRequest, token, false, false);
                }
                catch (Exception ex)
                {
                    LoggerService.Error(ex.Message, ex.Message, ex);
                }

                // An empty or failed response keeps the empty list. The mapping runs outside the
                // try, so exceptions from the enum conversions reach the caller.
                if (searchResponse != null && searchResponse.Any())
                    response = searchResponse.Select(x => new CloudDocumentSearchResponse
                    {
                        CloudDocumentIdentifier = x.CloudDocumentIdentifier,
                        CloudUploadStatus = x.CloudUploadStatus.HasValue && EvraTo.DataServices.Shared.Enumerations.EnumsHelper.HasValidEnumById<CloudUploadStatus>(x.CloudUploadStatus.Value.ToString()) ? EnumsHelper.TryGetEnumById<CloudUploadStatus>(x.CloudUploadStatus.Value.ToString()).GetValueOrDefault() : CloudUploadStatus.None,
                        CompanyId = x.CompanyId,
                        CoyId = x.CoyId,
                        CrewId = x.CrewId,
                        DocumentCateogoryDescription = x.DocumentCateogoryDescription,
                        DocumentCateogoryId = x.DocumentCateogoryId,
                        DocumentCategory = (DocumentCategory)System.Enum.Parse(typeof(DocumentCategory), EnumsHelper.GetEnumItemFromKeyValue(typeof(DocumentCategory), x.DocumentCateogoryDescription)),
                        MatchedId = x.MatchedId,
                        ThumbnailIdentifier = x.ThumbnailIdentifier,
                        VesselId = x.VesselId,
                        DocumentFilename = x.DocumentFilename,
                        DocumentSizeInBytes = x.DocumentSizeInBytes,
                        UploadDate = x.UploadDate,
                        DocumentDescription = x.DocumentDescription,
                        UploadBy = x.UploadBy,
                        EntityReference2 = x.EntityReference2,
                        EntityReference1 = x.EntityReference1,
                        IsFileSync = x.IsFileSync,
                        CanRequestDocument = x.CanRequestDocument,
                    }).ToList();
            }

            return response;
        }

        /// <summary>
        /// Fetches the logo as raw bytes and decodes them into a WPF image. It returns null when
        /// the call fails, the body is empty or decoding fails.
        /// </summary>
        public async Task<ImageSource> GetCompanyMaintainerLogo(string companyId, System.Threading.CancellationToken cancellationToken)
        {
            byte[] response = null;

            try
            {
                // This endpoint returns bytes directly rather than a document object with an
                // OperationSuccess flag.
                response = await GetByteArray(cancellationToken, $"/api/Document/V1/GetCompanyMaintainerLogo?companyId={companyId}");
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            // A zero-length body counts as no logo, so GetImage is not called.
            if (response != null && response.Length > 0)
            {
                MemoryStream stream = null;
                try
                {
                    stream = new MemoryStream(response);
                    if (stream.CanSeek)
                    {
                        stream.Seek(0, SeekOrigin.Begin);
                    }
                }
                catch (Exception ex)
                {
                    LoggerService.Error(ex.Message, ex.Message, ex);
                }

                // GetImage disposes the stream and returns null if the bytes are not a readable
                // image.
                return GetImage(stream);
            }

            return null;
        }

        /// <summary>
        /// Fetches a template logo as a document object and decodes its bytes. It returns null when
        /// OperationSuccess is false or decoding fails.
        /// </summary>
        public async Task<ImageSource> GetSalesInvoiceTemplateLogo(string imageId, System.Threading.CancellationToken cancellationToken)
        {
            ShipSureDocumentDetailsDownloadResponse response = null;

            try
            {
                response = await Get<ShipSureDocumentDetailsDownloadResponse>(cancellationToken, $"/api/Document/V1/GetSalesInvoiceTemplateLogo?ilgId={imageId}");
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            // Only OperationSuccess is checked before the bytes are used; null bytes are caught by
            // the catch around the MemoryStream.
            if (response != null && response.OperationSuccess)
            {
                MemoryStream stream = null;
                try
                {
                    // A null DocumentBytes makes the MemoryStream constructor throw. The error is
                    // logged, stream stays null, and GetImage then returns null.
                    stream = new MemoryStream(response.DocumentBytes);
                    if (stream.CanSeek)
                    {
                        stream.Seek(0, SeekOrigin.Begin);
                    }
                }
                catch (Exception ex)
                {
                    LoggerService.Error(ex.Message, ex.Message, ex);
                }

                // Same decode path as the other logo methods.
                return GetImage(stream);
            }

            return null;
        }

        /// <summary>
        /// Same pattern as GetSalesInvoiceTemplateLogo, keyed by accounting company id.
        /// </summary>
        public async Task<ImageSource> GetCompanyLogo(string accountingCompanyId, System.Threading.CancellationToken cancellationToken)
        {
            ShipSureDocumentDetailsDownloadResponse response = null;

            try
            {
                response = await Get<ShipSureDocumentDetailsDownloadResponse>(cancellationToken, $"/api/Document/V1/GetCompanyLogo?coyId={accountingCompanyId}");
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            if (response != null && response.OperationSuccess)
            {
                MemoryStream stream = null;
                try
                {
                    stream = new MemoryStream(response.DocumentBytes);
                    if (stream.CanSeek)
                    {
                        stream.Seek(0, SeekOrigin.Begin);
                    }
                }
                catch (Exception ex)
                {
                    LoggerService.Error(ex.Message, ex.Message, ex);
                }

                return GetImage(stream);
            }

            return null;
        }

        /// <summary>
        /// Same pattern as GetSalesInvoiceTemplateLogo, keyed by fund request logo id.
        /// </summary>
        public async Task<ImageSource> GetFundRequestLogo(string fundReqlogoId, System.Threading.CancellationToken cancellationToken)
        {
            ShipSureDocumentDetailsDownloadResponse response = null;

            try
            {
                response = await Get<ShipSureDocumentDetailsDownloadResponse>(cancellationToken, $"/api/Document/V1/GetFundRequestLogo?frlId={fundReqlogoId}");
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            if (response != null && response.OperationSuccess)
            {
                MemoryStream stream = null;
                try
                {
                    stream = new MemoryStream(response.DocumentBytes);
                    if (stream.CanSeek)
                    {
                        stream.Seek(0, SeekOrigin.Begin);
                    }
                }
                catch (Exception ex)
                {
                    LoggerService.Error(ex.Message, ex.Message, ex);
                }

                return GetImage(stream);
            }

            return null;
        }

        /// <summary>
        /// Copies a stream into memory and decodes it into a BitmapImage. It returns null for a
        /// null or unreadable stream or when decoding fails. The input stream is always disposed,
        /// even on failure.
        /// </summary>
        private BitmapImage GetImage(Stream result)
        {
            BitmapImage image = null;
            try
            {
                // A null stream, as when byte conversion failed in a caller, skips decoding and
                // returns null without logging.
                if (result != null && result.CanRead)
                {
                    // The stream is copied in 16 KB reads until Read returns 0, so streams that
                    // cannot seek also work.
                    var buffer = new byte[16 * 1024];
                    using (MemoryStream ms = new MemoryStream())
                    {
                        int read;
                        while ((read = result.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            ms.Write(buffer, 0, read);
                        }

                        // The rewind is needed because writing left the memory stream's position
                        // at its end.
                        image = new BitmapImage();
                        ms.Seek(0, SeekOrigin.Begin);
                        image.BeginInit();
                        // OnLoad makes the image decode all its data during EndInit, so it stays
                        // valid after the using block disposes ms.
                        image.CacheOption = BitmapCacheOption.OnLoad;
                        image.StreamSource = ms;
                        image.EndInit();
                    }

                }
            }
            catch (Exception ex)
            {
                LoggerService.Error("An error occurred rendering image!", ex.Message, ex);
            }
            finally
            {
                // Disposal is wrapped in its own try, so a failing Dispose is only logged and the
                // image is still returned.
                try
                {
                    if (result != null)
                    {
                        result.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    LoggerService.Error(ex.Message, ex.Message, ex);
                }
            }
            // Null here means either no input or a decode failure that has already been logged.
            return image;
        }

        /// <summary>
        /// Returns false on a false answer or on any exception, which is logged.
        /// </summary>
        public async Task<bool> UploadFundRequestLogo(FundRequestUploadLogoRequest logoRequest, System.Threading.CancellationToken cancellationToken)
        {
            var response = false;

            try
            {
                response = await PostAsJSon<bool, FundRequestUploadLogoRequest>($"/api/Document/V1/UploadFundRequestLogo", logoRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }

        /// <summary>
        /// Same pattern as UploadFundRequestLogo for company logos.
        /// </summary>
        public async Task<bool> UploadCompanyLogo(UploadCompanyLogoRequest logoRequest, System.Threading.CancellationToken cancellationToken)
        {
            var response = false;

            try
            {
                response = await PostAsJSon<bool, UploadCompanyLogoRequest>($"/api/Document/V1/UploadCompanyLogo", logoRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }

        /// <summary>
        /// Same pattern as UploadFundRequestLogo for maintainer logos.
        /// </summary>
        public async Task<bool> UploadCompanyMaintainerLogo(UploadCompanyMaintainerLogoRequest logoRequest, System.Threading.CancellationToken cancellationToken)
        {
            var response = false;

            try
            {
                response = await PostAsJSon<bool, UploadCompanyMaintainerLogoRequest>($"/api/Document/V1/UploadCompanyMaintainerLogo", logoRequest, cancellationToken);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }

        /// <summary>
        /// Downloads a cloud entity document through the direct route and saves it. Unlike the
        /// other download methods, it reports progress on the caller's indicator. It returns the
        /// path, or null on failure or cancellation.
        /// </summary>
        public async Task<string> GetCloudEntityDocument(CloudFileDownloadRequest request, ProgressIndicator progressIndicator, CustomQueueRequest customQueue, System.Threading.CancellationToken cancellationToken)
        {
            if (customQueue == null)
            {
                customQueue = new CustomQueueRequest();
            }
            string filePath = null;
            HttpResponseMessage result = null;

            try
            {
                var url = $"api/Document/V1/GetCloudDocument";
                result = await this.PostDocument<CloudFileDownloadRequest>(url, request);

                var streamToReadFrom = await result.Content.ReadAsStreamAsync();
                var res = new ShipSureDocumentDownloadResponse()
                {
                    ByteStream = streamToReadFrom,
                    Mimetypestring = null,
                    Identifier = result?.Content?.Headers?.ContentDisposition?.FileNameStar,
                };
                // The caller's ProgressIndicator gets its maximum and value updated during the
                // copy, and RaiseProgressComplete is called on it at the end.
                filePath = await ProcessDocumentDownload(res, progressIndicator, customQueue, result, cancellationToken)
                    .WithWaitCancellation(cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                LoggerService.Error("An error occurred dowloading a document.", ex.Message, ex);
            }

            return filePath;
        }



        /// <summary>
        /// Asks the server to produce a document at an external location and returns its response,
        /// or null on failure.
        /// </summary>
        public async Task<ExternalDocumentImplementationResponse> GenerateDocumentOnExternalLocation(DownloadExternalDocumentImplementationRequest downloadRequest, System.Threading.CancellationToken token)
        {
            ExternalDocumentImplementationResponse response = null;

            try
            {
                response = await PostAsJSon<ExternalDocumentImplementationResponse, DownloadExternalDocumentImplementationRequest>($"/api/Document/V1/GenerateDocumentOnExternalLocation", downloadRequest, token, false, false);
            }
            catch (Exception ex)
            {
                LoggerService.Error(ex.Message, ex.Message, ex);
            }

            return response;
        }
    }
}
