/*
 * Downloads documents and images from the cloud document API to local files or WPF images, uploads
 * logos, images and QR codes, and runs batch downloads on a background worker. Most downloads
 * first look up the category's table detail to get an EtxId, fetch the document data by EttId and
 * EtxId, then hand a ShipSureDocumentDownloadResponse to ProcessDocumentDownload. That method
 * picks a file name that is not yet taken, copies the stream to disk and raises DownloadRequested
 * and DownloadComplete. A CustomQueueRequest, when given, overrides the target path; the batch
 * routines reuse one such request and overwrite its FilePath or FolderPath before each item. The
 * user id and login log id are cached when the security service reports a login and stamped onto
 * later requests, so they stay null until then.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using System.Windows.Media;
using System.IO;
using EvraTo.Contracts.Custom.Document;
using System.Threading;
using System.Windows.Media.Imaging;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Document;
using System.Windows;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ModuleNavigation.Inspection;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Helpers;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.Common;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Model.Marine.InspectionManager;
using EvraTo.Framework.Common.Model.DocumentAPI;
using CloudFileVersionRequest = EvraTo.Contracts.Custom.Document.CloudFileVersionRequest;
using InspectionRatingDetail = EvraTo.Framework.Common.Model.Marine.InspectionManager.InspectionRatingDetail;
using VoucherDocumentCount = EvraTo.Contracts.Custom.Accounts.VoucherDocumentCount;
using static EvraTo.Framework.Common.Model.WaitExtensions;
namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// Keeps per-user state captured at login and the download folder resolved at construction.
    /// Most cloud calls go through the IViewModelService looked up from the ServiceLocator at call
    /// time rather than through constructor dependencies, so that service must be registered before
    /// any download or upload runs.
    /// </summary>
    public class DocumentService : IDocumentService
    {
        #region Private Fields
        private readonly string _endPoint = "Document";
        /// <summary>
        /// Folder that downloads land in when no custom FilePath applies, and the folder
        /// OpenDownloadDirectory opens. It is set only in the constructor, to the Windows Downloads
        /// folder or, if that does not exist, to a Shipsure\Documents folder under the local
        /// directory.
        /// </summary>
        private string _directory;
        /// <summary>
        /// Id of the acting user, null until a login is reported and GetLoggedInUserId finishes. It
        /// is copied onto download requests, report download history and some upload requests, so
        /// calls made before login send null.
        /// </summary>
        private string _userId;
        /// <summary>
        /// Login log id fetched together with the user id and copied with it onto cloud download
        /// requests as UserLogId.
        /// </summary>
        private string _userLoginLogId;
        #endregion

        #region Public Fields
        /// <summary>
        /// Name of the sub folder used for the fallback download directory, placed under the local
        /// directory's Shipsure folder.
        /// </summary>
        public const string DocumentSubDirectory = "Documents";
        #endregion

        #region Protected Properties
        private readonly ILoggerService _loggerService;
        private readonly IDialogService _dialogService;
        protected ILoggerService LoggerService
        {
            get { return _loggerService; }
        }
        #endregion

        #region Public Properties

        private readonly ISecurityService _securityService;
        public ISecurityService SecurityService
        {
            get { return _securityService; }
        }
        #endregion

        #region Events

        #region Public Events
        /// <summary>
        /// Raised from a thread pool thread inside ProcessDocumentDownload before the target file
        /// is created, carrying the view model whose Filename, Progress and State a listener can
        /// track. Both events start with an empty handler, so they are never null and can be
        /// invoked without a check.
        /// </summary>
        public event EventHandler<EventArgs<DocumentDownloadViewModel>> DownloadRequested = (a, b) => { };
        /// <summary>
        /// Raised in the finally block of ProcessDocumentDownload after the streams are closed,
        /// with State set to Completed or Failed, so it fires for successful and failed downloads
        /// alike.
        /// </summary>
        public event EventHandler<EventArgs<DocumentDownloadViewModel>> DownloadComplete = (a, b) => { };
        #endregion

        #endregion

        /// <summary>
        /// Running totals for the two inspection photograph batch downloads. They live on the
        /// instance so that increments made deep in the recursive section walkers are visible to
        /// the routine that shows the summary, and they are reset at the start of each such run.
        /// </summary>
        private int _successCount = 0;
        /// <summary>
        /// Failure total paired with _successCount; a photograph whose download returns a blank
        /// path or throws adds one here.
        /// </summary>
        private int _failureCount = 0;

        #region Constructors
        public DocumentService(ILoggerService loggerService, ISecurityService securityService)
        {
            _loggerService = loggerService;
            _securityService = securityService;

            _directory = Services.Default.Directories.GetWindowsDefaultDownloadsDirectory();
            // The dialog service is resolved once here; the batch download routines check it for
            // null before showing their status and count alerts.
            _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();

            // If the downloads directory is not accessable
            if (!Directory.Exists(_directory))
            {
                // Fallback used when the Downloads folder is missing, giving <local
                // directory>\Shipsure\Documents as the default download folder.
                _directory = Path.Combine(Services.Default.Directories.GetLocalDirectory(), "Shipsure", DocumentSubDirectory);
            }
            Services.Default.Directories.EnsureDirectoryExists(_directory, loggerService);
            // The user id fields are filled only through this subscription, so a login that
            // happened before this service was constructed is not seen until LoginChanged fires
            // again.
            _securityService.LoginChanged += SecurityService_LoginChanged;
        }
        #endregion
        /// <summary>
        /// Stamps the cached user id and login log id onto a cloud download request; a null request
        /// is ignored. It is called at the start of each method that takes a
        /// CloudDocumentDownloadRequest, so the ids reflect the latest login at call time.
        /// </summary>
        private void SetUserIdToDownloadRequest(CloudDocumentDownloadRequest downloadRequest)
        {
            if (downloadRequest != null)
            {
                downloadRequest.UserId = _userId;
                downloadRequest.UserLogId = _userLoginLogId;
            }
        }

        /// <summary>
        /// Same stamping for a CloudFileVersionRequest, a separate request type with the same two
        /// fields; a null request is ignored.
        /// </summary>
        private void SetUserIdToDownloadRequest(CloudFileVersionRequest downloadRequest)
        {
            if (downloadRequest != null)
            {
                downloadRequest.UserId = _userId;
                downloadRequest.UserLogId = _userLoginLogId;
            }
        }

        /// <summary>
        /// This method retries latest Technical Document details from cloud
        /// </summary>
        /// <param name="id"></param>
        /// <param name="progress"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public async Task<string> GetTechnicalDocument(string id, ProgressIndicator progress, CancellationToken ct)
        {
            // The empty document id is dropped by GetDocument, so the search runs on the matched
            // id alone in the Technical category.
            return await GetDocument("", id, DocumentCategory.Technical, progress, ct);
        }

        /// <summary>
        /// This method retries latest Defect Work Order Document details from cloud
        /// </summary>
        /// <param name="cloudDocumentId"></param>
        /// <param name="defectWorkOrderId"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<string> GetDefectWorkOrderDocument(string cloudDocumentId, string defectWorkOrderId, ProgressIndicator progress, CancellationToken token)
        {
            // Both ids are passed on; either may be blank, and GetDocument leaves a blank one out
            // of the search.
            return await GetDocument(cloudDocumentId, defectWorkOrderId, DocumentCategory.DefectWorkOrder, progress, token);
        }

        /// <summary>
        /// This method downloads the cloud document using the cloud document id.
        /// </summary>
        /// <param name="cloudDocumentId">The cloud document id.</param>
        /// <param name="matchedId">The matched id.</param>
        /// <param name="category">The category.</param>
        /// <param name="progress">The progress.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The document path.</returns>
        public async Task<string> DownloadCloudDocument(string cloudDocumentId, string matchedId, DocumentCategory category, ProgressIndicator progress, CancellationToken token)
        {
            // Forwards to GetDocumentByFileName, so the request carries the file name found by the
            // search.
            return await GetDocumentByFileName(cloudDocumentId, matchedId, category, progress, token);
        }

        /// <summary>
        /// This method gets the latest document considering the "documentId" and "matchedId".
        /// </summary>
        /// <param name="documentId"></param>
        /// <param name="matchedId"></param>
        /// <param name="documentCategory"></param>
        /// <param name="progress"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public async Task<string> GetDocumentByFileName(string documentId, string matchedId, DocumentCategory documentCategory, ProgressIndicator progress, CancellationToken ct)
        {
            // Each list holds at most one id, and only when it is not blank; for example
            // documentId "" with matchedId "M1" searches on matched ids only.
            var documentIds = new List<string>();
            if (!string.IsNullOrWhiteSpace(documentId))
                documentIds.Add(documentId);
            var matchedIds = new List<string>();
            if (!string.IsNullOrWhiteSpace(matchedId))
                matchedIds.Add(matchedId);

            // With both ids blank no search is made and the method returns null, unlike
            // GetDocument, which sends the search even with empty lists.
            if (documentIds.Any() || matchedIds.Any())
            {
                var response = await CloudDocumentSearch(documentIds, matchedIds, new List<DocumentCategory> { documentCategory }, ct);
                if (response != null)
                {
                    // When the search returns several entries, the one whose
                    // CloudDocumentIdentifier sorts highest is taken as the latest; an empty list
                    // yields null and the method falls through to return null.
                    var entity = response.OrderByDescending(x => x.CloudDocumentIdentifier).FirstOrDefault();
                    if (entity != null)
                    {
                        // DocumentFileType becomes the first enum value whose key value equals the
                        // file's extension exactly, so a case difference or an unknown extension
                        // leaves the enum's default value. The search result's file name is
                        // carried over as FileName.
                        return await GetCloudEntityDocument(new CloudDocumentDownloadRequest { Identifier = entity.CloudDocumentIdentifier, FileName = entity.DocumentFilename, DocumentCategory = documentCategory, DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().FirstOrDefault(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(entity.DocumentFilename)) }, progress, ct);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// This method downloads the cloud document using the cloud document id for MOC doc in custom queue.
        /// </summary>
        /// <param name="cloudDocumentId">The cloud document id.</param>
        /// <param name="matchedId">The matched id.</param>
        /// <param name="category">The category.</param>
        /// <param name="progress">The progress.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The document path.</returns>
        public async Task<string> DownloadMOCCloudDocument(string cloudDocumentId, string matchedId,
            DocumentCategory category, ProgressIndicator progress, CancellationToken token, CustomQueueRequest customQueueRequest = null)
        {
            // Delegates to GetCloudDocument so the custom queue request, if any, can redirect
            // where the file is written.
            return await GetCloudDocument(cloudDocumentId, matchedId, category, progress, token, customQueueRequest);
        }

        /// <summary>
        /// This method gets the latest document considering the "documentId" and "matchedId".
        /// </summary>
        /// <param name="documentId"></param>
        /// <param name="matchedId"></param>
        /// <param name="documentCategory"></param>
        /// <param name="progress"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public async Task<string> GetCloudDocument(string documentId, string matchedId, DocumentCategory documentCategory, ProgressIndicator progress, CancellationToken ct, CustomQueueRequest customQueueRequest = null)
        {
            var documentIds = new List<string>();
            if (!string.IsNullOrWhiteSpace(documentId))
                documentIds.Add(documentId);
            var matchedIds = new List<string>();
            if (!string.IsNullOrWhiteSpace(matchedId))
                matchedIds.Add(matchedId);

            if (documentIds.Any() || matchedIds.Any())
            {
                // Search and selection match GetDocumentByFileName; the difference is that the
                // download below is done inline, so the customQueueRequest reaches
                // ProcessDocumentDownload.
                var response = await CloudDocumentSearch(documentIds, matchedIds, new List<DocumentCategory> { documentCategory }, ct);
                if (response != null)
                {
                    var entity = response.OrderByDescending(x => x.CloudDocumentIdentifier).FirstOrDefault();
                    if (entity != null)
                    {
                        var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
                        // The category's key value is used as a table name to look up the table
                        // detail whose EtxId, together with the document's EttId, addresses the
                        // document in the cloud store.
                        var docCat = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudTableDetailByTableName(null, documentCategory.GetKeyValue(), ct);
                        DownloadDocumentRequest req = new DownloadDocumentRequest()
                        {
                            EttId = entity.CloudDocumentIdentifier,
                            EtxId = docCat.EtxId,
                        };
                        var result = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(req, ct);
                        if (result != null)
                        {
                            // Mimetypestring is left null, so ProcessDocumentDownload names the
                            // file from Identifier alone; the cloud file name therefore has to
                            // carry its own extension, for example "Manual.pdf".
                            ShipSureDocumentDownloadResponse res = new ShipSureDocumentDownloadResponse()
                            {
                                ByteStream = result.DocumentByteStream,
                                Mimetypestring = null,
                                Identifier = result.FileName,
                            };
                            // ProcessDocumentDownload returns an empty string when the copy fails,
                            // so callers get null when nothing was found and an empty string when
                            // a found document could not be saved.
                            return await ProcessDocumentDownload(res, progress, customQueueRequest).WithWaitCancellation(ct);
                        }else
                        {
                            return null;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// This method retries latest Company Document details from cloud
        /// </summary>
        /// <param name="documentId"></param>
        /// <param name="companyId"></param>
        /// <param name="progress"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public async Task<string> GetCompanyDocument(string documentId, string companyId, ProgressIndicator progress, CancellationToken ct)
        {
            // Company documents are searched by the document id and by the company id as matched
            // id, in the CompanyDocument category.
            return await GetDocument(documentId, companyId, DocumentCategory.CompanyDocument, progress, ct);
        }

        /// <summary>
        /// This method retries latest Invoice Document details from cloud
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="voucherNumber"></param>
        /// <param name="progress"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<string> GetInvDocByCoyIdAndVoucher(string coyId, string voucherNumber, ProgressIndicator progress, CancellationToken cancellationToken)
        {
            // Overload for single downloads: no custom queue request, and byPassException left
            // false.
            return await GetInvDocByCoyIdAndVoucher(coyId, voucherNumber, progress, cancellationToken, null, false);
        }

        /// <summary>
        /// This method retries latest Invoice Document details from cloud
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="voucherNumber"></param>
        /// <param name="progress"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="customRequest"></param>
        /// <param name="byPassException"></param>
        /// <returns></returns>
        public async Task<string> GetInvDocByCoyIdAndVoucher(string coyId, string voucherNumber, ProgressIndicator progress, CancellationToken cancellationToken, CustomQueueRequest customRequest, bool byPassException = false)
        {
            var request = new InvDocumentDownloadRequest
            {
                AccountingCompanyId = coyId,
                VoucherNumber = voucherNumber,
                DocCategory = DocumentCategory.InvoiceDocument,
                ByPassException = byPassException
            };

            CloudFile result = null;
            if (result != null)
            {
                ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse()
                {
                    ByteStream = result.DocumentByteStream,
                    FileSize = result.DocumentFileSize,
                    Mimetypestring = null,
                    Identifier = result.FileName,
                };
                return await ProcessDocumentDownload(response, progress, customRequest).WithWaitCancellation(cancellationToken);
            }
            return null;
        }

        /// <summary>
        /// This method downloads the custom cloud document.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="progress"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="customRequest"></param>
        /// <returns></returns>
        public async Task<string> GetCustomCloudDocument(CustomCloudDocumentDownloadRequest request, ProgressIndicator progress, CancellationToken cancellationToken, CustomQueueRequest customRequest)
        {
            // Downloads a document whose EttId is already known, skipping the search step; this is
            // the call the batch routines use for their cloud items.
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            // The category key value selects the table detail that supplies the EtxId for the
            // download request.
            var docCat = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudTableDetailByTableName(null, request.DocumentCategory.GetKeyValue(), cancellationToken);
            DownloadDocumentRequest req = new DownloadDocumentRequest()
            {
                EttId = request.Identifier,
                EtxId = docCat.EtxId,
            };
            var result = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(req, cancellationToken);
            if (result != null)
            {
                // As elsewhere, the saved name comes from the cloud FileName, and the
                // customRequest then decides the folder or the full path.
                ShipSureDocumentDownloadResponse res = new ShipSureDocumentDownloadResponse()
                {
                    ByteStream = result.DocumentByteStream,
                    Mimetypestring = null,
                    Identifier = result.FileName,
                };
                // Returns the saved path, or an empty string from ProcessDocumentDownload when
                // writing failed; null only when the service returned no data.
                return await ProcessDocumentDownload(res, progress, customRequest).WithWaitCancellation(cancellationToken);
            }else
            {
                return null;
            }
        }
        /// <summary>
        /// This method gets the latest document considering the "documentId" and "matchedId".
        /// </summary>
        /// <param name="documentId"></param>
        /// <param name="matchedId"></param>
        /// <param name="documentCategory"></param>
        /// <param name="progress"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public async Task<string> GetDocument(string documentId, string matchedId, DocumentCategory documentCategory, ProgressIndicator progress, CancellationToken ct)
        {
            var documentIds = new List<string>();
            if (!string.IsNullOrWhiteSpace(documentId))
                documentIds.Add(documentId);
            var matchedIds = new List<string>();
            if (!string.IsNullOrWhiteSpace(matchedId))
                matchedIds.Add(matchedId);
            
            // Unlike GetDocumentByFileName, there is no guard for blank ids here: the search is
            // sent even when both lists are empty.
            var response = await CloudDocumentSearch(documentIds, matchedIds, new List<DocumentCategory> { documentCategory }, ct);
            if (response != null)
            {
                var entity = response.OrderByDescending(x => x.CloudDocumentIdentifier).FirstOrDefault();
                if (entity != null)
                {
                    // No FileName is set on this request; GetCloudEntityDocument names the file
                    // from the FileName returned with the document data instead.
                    return await GetCloudEntityDocument(new CloudDocumentDownloadRequest { Identifier = entity.CloudDocumentIdentifier, DocumentCategory = documentCategory, DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().FirstOrDefault(x => EnumsHelper.GetKeyValue(x) == Path.GetExtension(entity.DocumentFilename)) }, progress, ct);
                }
            }
            return null;
        }

        /// <summary>
        /// This method makes a cloud document search.
        /// </summary>
        /// <param name="documentIds"></param>
        /// <param name="matchedIds"></param>
        /// <param name="documentCategories"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public async Task<List<CloudDocumentSearchResponse>> CloudDocumentSearch(List<string> documentIds, List<string> matchedIds, List<DocumentCategory> documentCategories, CancellationToken ct)
        {
            // A new SolmeLixDocumentServiceAPI is built with this service's logger and security
            // service for each search, rather than using the one reached through the view model
            // service.
            SolmeLixDocumentServiceAPI service = new SolmeLixDocumentServiceAPI(_loggerService, _securityService);
            // All three filters are sent as lists, so callers can search several ids or categories
            // at once; the single-document helpers in this class send at most one id of each kind.
            CloudDocumentSearchRequest request = new CloudDocumentSearchRequest
            {
                CloudDocumentIdentifiers = documentIds,
                MatchedIdentifiers = matchedIds,
                DocumentCategories = documentCategories,
            };

           return await service.CloudDocumentSearch(request,ct);
        }
        /// <summary>
        /// This method retries latest spare part image
        /// </summary>
        /// <param name="vesselInventoryId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<ImageSource> GetSparePartImage(string vesselInventoryId, CancellationToken cancellationToken)
        {

            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            // The inventory id is sent as the request Identifier; the response carries the raw
            // image bytes and an OperationSuccess flag.
            ShipSureDocumentDownloadDetailResponse result = await VMService.DataService.VesselPMSService.GetSpareImage(new ShipSureDocumentDownloadRequest { Identifier = vesselInventoryId}, cancellationToken);
            Stream stream = null;
            if (result != null && result.ByteStream != null)
            {
                // The bytes are wrapped in a MemoryStream, which GetImage reads and then disposes.
                stream = new MemoryStream(result.ByteStream);
                if (stream.CanSeek)
                {
                    stream.Seek(0, SeekOrigin.Begin);
                }
            }
           // An image is built only when the response reports success; a successful response
           // without bytes passes a null stream, and GetImage then returns null.
           return (result != null && result.OperationSuccess ? GetImage(stream) : null);
        }

        /// <summary>
        /// This method retries latest RENTEVIA equipment image
        /// </summary>
        /// <param name="eedId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<ImageSource> GetRenteviaEquipmentImage(string eedId, CancellationToken cancellationToken)
        {
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            // Same flow as GetSparePartImage against the environmental management service, keyed
            // by the equipment id.
            ShipSureDocumentDownloadDetailResponse result = await VMService.DataService.VesselEnvManService.GetRenteviaEquipmentImage(new ShipSureDocumentDownloadRequest { Identifier = eedId }, cancellationToken);
            Stream stream = null;
            if (result != null && result.ByteStream != null)
            {
                stream = new MemoryStream(result.ByteStream);
                if (stream.CanSeek)
                {
                    stream.Seek(0, SeekOrigin.Begin);
                }
            }
            return (result != null && result.OperationSuccess ? GetImage(stream) : null);
        }

        /// <summary>
        /// This method downloads the thumbnail image
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<ImageSource> DowloadThumbnail(ThumbnailDownloadRequest request,CancellationToken cancellationToken)
        {
            ThumbnailFile result = null;
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            ThumbnailDownloadRequestNew req = new ThumbnailDownloadRequestNew()
            {
                 ThumbnailId = request.ThumbnailId,
            };
            // Only the thumbnail id is forwarded; the returned metadata is copied into a
            // ThumbnailFile, but only its byte stream is used to build the image.
            var entity = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadThumbnail(req, cancellationToken);
            if(entity != null)
            {
                result = new ThumbnailFile()
                {
                    ThumbnailId = entity.ThumbnailId,
                    CloudDocumentId = entity.CloudDocumentId,
                    MatchedId = entity.MatchedId,
                    CreatedOn = entity.CreatedOn,
                    FileDescription = entity.FileDescription,
                    FileName = entity.FileName,
                    DocumentFileSize = entity.DocumentFileSize,
                    DocumentFileType = entity.DocumentFileType,
                    DocumentByteStream = new MemoryStream(entity.DocumentBytes),
                };
                if (result.DocumentByteStream != null&& result.DocumentByteStream.CanSeek)
                {
                    result.DocumentByteStream.Seek(0, SeekOrigin.Begin);
                }
            }
            // Returns null when the service found no thumbnail, otherwise the decoded image, or
            // null when decoding failed and was logged by GetImage.
            return (result != null ? GetImage(result.DocumentByteStream) : null);
        }

        /// <summary>
        /// This method downloads the report.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="progress"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="customQueueRequest"></param>
        /// <returns></returns>
        public async Task<string> DownloadReport(ReportDownloadHistoryRequest request, ProgressIndicator progress, CancellationToken cancellationToken, CustomQueueRequest customQueueRequest, string friendlyReportFileName)
        {
            // Marks the history entry as an automatic download and records the cached user id; the
            // request object passed in is changed in place.
            request.DownloadMode = "Auto";
            request.DownloadedBy = _userId;

            IViewModelService VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            // Downloading, saving and logging the history are all done by the API method; this
            // method only passes back the file path it returns.
            var filePath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadReportAndLogHistory(request, progress, cancellationToken, customQueueRequest, friendlyReportFileName);
            return filePath;
        }
        /// <summary>
        /// This method downloads the report for a task message
        /// </summary>
        /// <param name="request"></param>
        /// <param name="progress"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="customQueueRequest"></param>
        /// <returns></returns>
        public async Task<string> DownloadReportForTaskMessage(ReportDownloadHistoryRequest request, ProgressIndicator progress, CancellationToken cancellationToken, CustomQueueRequest customQueueRequest, string friendlyFileName)
        {
            // Same as DownloadReport except that the history records the download mode as Manual.
            request.DownloadMode = "Manual";
            request.DownloadedBy = _userId;

            IViewModelService VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            var filePath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadReportAndLogHistory(request, progress, cancellationToken, customQueueRequest, friendlyFileName);
            return filePath;
        }
        /// <summary>
        /// This method gets the cloud uploaded Entity document.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="progressIndicator"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<string> GetCloudEntityDocument(CloudDocumentDownloadRequest request, ProgressIndicator progressIndicator, CancellationToken cancellationToken)
        {
            // An empty version leaves the file name unchanged.
            var response = await GetCloudEntityDocument(request, progressIndicator, string.Empty, cancellationToken);

            return response;
        }
        /// <summary>
        /// This method gets the cloud uploaded Entity document with version suffix.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="progressIndicator"></param>
        /// <param name="version"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<string> GetCloudEntityDocument(CloudDocumentDownloadRequest request, ProgressIndicator progressIndicator, string version, CancellationToken cancellationToken)
        {
            // Stamps the user ids onto the request first; the remaining steps match
            // GetCloudDocumentDownloadedPath except for the version suffix and the null queue
            // request.
            SetUserIdToDownloadRequest(request);
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            var docCat = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudTableDetailByTableName(null, request.DocumentCategory.GetKeyValue(), cancellationToken);
            DownloadDocumentRequest req = new DownloadDocumentRequest()
            {
                EttId = request.Identifier,
                EtxId = docCat.EtxId,
            };
            var result = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(req, cancellationToken);
            if (result != null)
            {
                // A version is inserted before the extension: FileName "Plan.pdf" with version "3"
                // becomes "Plan_3.pdf", and a name without an extension such as "Plan" becomes
                // "Plan_3".
                if (!string.IsNullOrWhiteSpace(version))
                {
                    var extension = Path.GetExtension(result.FileName);
                    var filename = Path.GetFileNameWithoutExtension(result.FileName);
                    result.FileName = $"{filename}_{version}{extension}";
                }

                ShipSureDocumentDownloadResponse res = new ShipSureDocumentDownloadResponse()
                {
                    ByteStream = result.DocumentByteStream,
                    Mimetypestring = null,
                    Identifier = result.FileName,
                };
                // With no queue request the file always goes to the default download folder, with
                // a (n) suffix when the name is already taken.
                return await ProcessDocumentDownload(res, progressIndicator, customQueueRequest: null).WithWaitCancellation(cancellationToken);
            }
            else
            {
                return null;
            }
            
        }
        /// <summary>
        /// This method gets the cloud uploaded document path.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="customDownloadRquest"></param>
        /// <param name="progressIndicator"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<string> GetCloudDocumentDownloadedPath(CloudDocumentDownloadRequest request, ProgressIndicator progressIndicator, CustomQueueRequest customDownloadRquest, CancellationToken cancellationToken)
        {
            // Same lookup and download as GetCloudEntityDocument without a version, but the
            // caller's queue request is passed through so it can set the target path.
            SetUserIdToDownloadRequest(request);
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            var docCat = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudTableDetailByTableName(null, request.DocumentCategory.GetKeyValue(), cancellationToken);
            DownloadDocumentRequest req = new DownloadDocumentRequest()
            {
                EttId = request.Identifier,
                EtxId = docCat.EtxId,
            };
            var result = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(req, cancellationToken);
            if (result != null)
            {
                ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse()
                {
                    ByteStream = result.DocumentByteStream,
                    Mimetypestring = null,
                    Identifier = result.FileName,
                };
                return await ProcessDocumentDownload(response, progressIndicator, customDownloadRquest).WithWaitCancellation(cancellationToken);
            }
            return null;

        }
        /// <summary>
        /// This method gets the cloud uploaded image document.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<ImageSource> GetCloudImageEntityDocument(CloudDocumentDownloadRequest request, CancellationToken cancellationToken)
        {
            SetUserIdToDownloadRequest(request);
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            var docCat = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudTableDetailByTableName(null, request.DocumentCategory.GetKeyValue(), cancellationToken);
            DownloadDocumentRequest req = new DownloadDocumentRequest()
            {
                EttId = request.Identifier,
                EtxId = docCat.EtxId,
            };
            var result = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(req, cancellationToken);
            if (result != null)
            {
                // The image is decoded from the returned stream, which GetImage disposes; the
                // result is null when decoding fails.
                return GetImage(result.DocumentByteStream);
            }

            return null;
        }

        /// <summary>
        /// Delete cloud uploaded entity document
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<CloudDocumentDeleteResponse> DeleteCloudEntityDocument(CloudDocumentDeleteRequest request, CancellationToken cancellationToken)
        {
            request.UpdatedBy = _userId;
            bool response = false;
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            // Only the identifier is sent to the delete call; its boolean result becomes
            // OperationSuccess in the returned response.
            response = await VMService.DataService.SolmeLixDocumentServiceAPI.DeleteDocument(request.Identifier, cancellationToken);
            CloudDocumentDeleteResponse result = new CloudDocumentDeleteResponse { OperationSuccess = response };
            return result;
        }

        /// <summary>
        /// This method retries latest vessel certificate document
        /// </summary>
        /// <param name="id"></param>
        public async Task<string> GetVesselCertificateDocument(string id, ProgressIndicator progress, CancellationToken token)
        {
            // Vessel certificates are looked up by matched id only, in the VesselCertificate
            // category.
            return await GetDocument("", id, DocumentCategory.VesselCertificate, progress, token);
        }
        public async Task<bool> UploadCompanyLogo(string accountingCompanyId, string filepath, string title, ProgressIndicator progress, CancellationToken cancellationToken)
        {
            // Reads the whole logo file into memory and sends it with the accounting company id.
            // Returns the service result, or false when the file is missing, the upload is
            // cancelled or any other error occurs; every error except cancellation, including the
            // missing file, is logged.
            try
            {
                var request = new UploadCompanyLogoRequest();
                var file = new FileInfo(filepath);
                
                if (file.Exists)
                {
                    byte[] fileBytes;
                    using (FileStream fs = System.IO.File.OpenRead(filepath))
                    {
                        fileBytes = new byte[fs.Length];
                        fs.Read(fileBytes, 0, (int)fs.Length);
                    }
                   
                    request.LogoByteStream = fileBytes;
                    request.CoyId = accountingCompanyId;
                }
                else
                    throw new Exception("File not found: " + filepath);
                var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
                return await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCompanyLogo(request, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            catch (Exception exc)
            {
                // A logged error leads to the final return false below rather than a rethrow, so
                // callers only ever see a boolean.
                LoggerService.Error("An error occurred uploading the logo!", exc.Message, exc, false, "");
            }
            return false;
        }

        /// <summary>
        /// Uploads a fund request logo with the sequence, fleet and FRL ids taken from logoRequest
        /// plus the cached user id; failures are handled as in UploadCompanyLogo, giving false on a
        /// missing file, cancellation or error.
        /// </summary>
        public async Task<bool> UploadFundRequestConfigLogo(FundRequestCreateLogoRequest logoRequest, string filePath, ProgressIndicator progress, CancellationToken cancellationToken)
        {
            try
            {
                var request = new FundRequestUploadLogoRequest();
                var file = new FileInfo(filePath);

                if (file.Exists)
                {
                    byte[] fileBytes;
                    using (FileStream fs = System.IO.File.OpenRead(filePath))
                    {
                        fileBytes = new byte[fs.Length];
                        fs.Read(fileBytes, 0, (int)fs.Length);
                    }

                    request.LogoByteStream = fileBytes;
                    request.UserId = _userId;
                    request.Sequence = logoRequest.Sequence;
                    request.FleetId = logoRequest.FleetId;
                    request.FrlId = logoRequest.FrlId;
                }
                else
                    throw new Exception("File not found: " + filePath);
                var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
                return await VMService.DataService.SolmeLixDocumentServiceAPI.UploadFundRequestLogo(request, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            catch (Exception exc)
            {
                LoggerService.Error("An error occurred uploading the fund request logo!", exc.Message, exc, false, "");
            }
            return false;
        }
        /// <summary>
        /// Builds the upload request by reading the file through a ProgressStream so the given
        /// progress indicator tracks the read, then saves it as a spare part image and returns the
        /// service's OperationSuccess, or false after any error, which is logged unless it is a
        /// cancellation.
        /// </summary>
        public async Task<bool> UploadSparePartImage(string vesselInventoryId, string filepath, string title, ProgressIndicator progress, CancellationToken cancellationToken)
        {
            try
            {
                var request = CreateUploadDetailRequest(vesselInventoryId, filepath, title, progress);

                var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
                ShipSureDocumentUploadResponse result = await VMService.DataService.VesselPMSService.SaveSparesImage(request, cancellationToken);
                return result.OperationSuccess;
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            catch (Exception exc)
            {
                LoggerService.Error("An error occurred uploading the logo!", exc.Message, exc, false, "");
            }
            return false;
        }

        /// <summary>
        /// Builds an image upload request for the given record id. Mimetypestring holds the file
        /// extension with its dot, for example ".png", and the file bytes are read in full before
        /// returning; a missing file throws, which the upload callers catch and log.
        /// </summary>
        private ShipSureDocumentUploadDetailRequest CreateUploadDetailRequest(string id, string filePath, string title, ProgressIndicator progress)
        {
            ShipSureDocumentUploadDetailRequest request;
            var file = new FileInfo(filePath);
            if (file.Exists)
            {
                 request = new ShipSureDocumentUploadDetailRequest
                {
                    Identifier = id,
                    Mimetypestring = file.Extension,
                    Title = title,
                    LoggedInUserId = _userId
                };
                var uploadStream = new ProgressStream(file.OpenRead())
                {
                    Position = 0
                };
                // Hook to the progress
                uploadStream.ProgressChanged += (object sender, ProgressStream.ProgressChangedEventArgs args) => progress.Value = uploadStream.GetProgress();
                // Both handlers are attached before ReadStream runs, since the read is what raises
                // the progress events; attaching them afterwards would report nothing.
                uploadStream.ProcessCompleted += (object sender, ProgressStream.ProcessCompletedEventArgs args) => progress.RaiseProgressComplete();

                // Read the stream into a byte array
                request.ByteStream = ReadStream(uploadStream);
            }
            else
                throw new Exception("File not found: " + filePath);

            return request;
        }

        /// <summary>
        /// Copies the stream in 4096-byte chunks into memory and returns the bytes. It closes the
        /// upload stream, which releases the file opened in CreateUploadDetailRequest; ToArray
        /// still works after the MemoryStream is closed.
        /// </summary>
        private byte[] ReadStream(ProgressStream uploadStream)
        {
            MemoryStream ms = new MemoryStream();
            using (ms)
            {
                byte[] buffer = new byte[4096];
                int bytesRead;

                while ((bytesRead = uploadStream.Read(buffer, 0, 4096)) > 0)
                {
                    ms.Write(buffer, 0, bytesRead);
                }
                ms.Close();
                uploadStream.Close();
                return ms.ToArray();
            }
        }
        /// <summary>
        /// This method uploads the qr code.
        /// </summary>
        /// <param name="documents"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<bool> UploadQrCodes(List<QrCodeUploadRequest> documents, CancellationToken cancellationToken)
        {
            try
            {
                bool result = false;
                var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
                // The whole list is sent in one call; the service's boolean is returned as is,
                // while cancellation or an error yields false.
                result = await VMService.DataService.VesselPMSService.SaveQrCodeDetail(documents, cancellationToken);

                return result;
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            catch (Exception exc)
            {
                LoggerService.Error("An error occurred uploading qr codes!", exc.Message, exc, false, "");
            }
            return false;
        }
        public async Task<bool> UploadRenteviaEquipmentImage(string eedId, string filepath, string title, ProgressIndicator progress, CancellationToken cancellationToken)
        {
            try
            {
                // Request construction is the same as for UploadSparePartImage; only the service
                // that saves the image differs.
                var request = CreateUploadDetailRequest(eedId, filepath, title, progress);

                var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();

                ShipSureDocumentUploadResponse result = await VMService.DataService.VesselEnvManService.SaveRenteviaEquipmenImage(request, cancellationToken);
                return result.OperationSuccess;
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            catch (Exception exc)
            {
                LoggerService.Error("An error occurred uploading the logo!", exc.Message, exc, false, "");
            }
            return false;

        }

        private CloudFile CreateCloudFile(string matchedId, string fileName, string title, DocumentCategory category, ProgressIndicator progress)
        {
            var request = new CloudFile();
            FileStream fileStream = File.OpenRead(fileName);
            var uploadStream = new ProgressStream(fileStream)
            {
                Position = 0
            };
            request.MatchedId = matchedId;
            request.FileDescription = title;
            request.Cancelled = false;
            request.DocumentCategory = category;
            request.DocumentFileType = EnumsHelper.GetValues<DocumentFileType>().FirstOrDefault(x => EnumsHelper.GetKeyValue(x).ToLower() == Path.GetExtension(fileName).ToLower());
            request.FileName = Path.GetFileNameWithoutExtension(fileName);
            request.DocumentByteStream = uploadStream;
  
            request.CreatedBy = _userId;
            request.CreatedOn = DateTime.Now;
            request.UpdatedBy = _userId;
            request.UpdatedOn = DateTime.Now;

            uploadStream.ProgressChanged += (object sender, ProgressStream.ProgressChangedEventArgs args) => progress.Value = uploadStream.GetProgress();
            uploadStream.ProcessCompleted += (object sender, ProgressStream.ProcessCompletedEventArgs args) =>
            {
                progress.RaiseProgressComplete();
                uploadStream.Dispose();
            };
            
            return request;
        }

        #region Private Functions

        /// <summary>
        /// Decodes a stream into a BitmapImage, returning null for a null or unreadable stream or
        /// when decoding throws, in which case the error is logged. The input stream is disposed in
        /// every case, so callers must not use it afterwards.
        /// </summary>
        private BitmapImage GetImage(Stream result)
        {
            BitmapImage imageSource = null;
            try
            {
                if (result != null && result.CanRead)
                {
                    // Read the stream into a byte[]

                    const int bufferSize = 16384;
                    byte[] buffer = new byte[bufferSize];

                    // Copying into a MemoryStream gives the decoder a seekable stream whatever
                    // kind of stream the source is.
                    using (MemoryStream ms = new MemoryStream())
                    {
                        int read;
                        while ((read = result.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            ms.Write(buffer, 0, read);
                        }

                        imageSource = new BitmapImage();
                        ms.Seek(0, SeekOrigin.Begin); // Seek to the beining of the memory stream as the byteStream Read will leave this at the end

                        // Setup the image source from the stream
                        imageSource.BeginInit();
                        // OnLoad makes EndInit read the whole image at once, which is why the
                        // MemoryStream can be disposed when the using block ends while the image
                        // stays usable.
                        imageSource.CacheOption = BitmapCacheOption.OnLoad;
                        imageSource.StreamSource = ms;
                        imageSource.EndInit();
                    }
                }
                   
            }
            catch (Exception exc)
            {
                LoggerService.Error("An error occurred rendering image!", exc.Message, exc, false, "");
            }
            finally
            {
                // Errors while disposing are swallowed so they cannot replace the image result or
                // the decoding error already logged.
                try
                {
                    if (result != null)
                    {
                        result.Dispose();
                    }
                }
                catch { }
            }
            return imageSource;
            
        }

        /// <summary>
        /// Process for document download.
        /// </summary>
        /// <param name="response"></param>
        /// <param name="progress"></param>
        /// <param name="customQueueRequest"></param>
        /// <returns></returns>
        public async Task<string> ProcessDocumentDownload(ShipSureDocumentDownloadResponse response, ProgressIndicator progress, CustomQueueRequest customQueueRequest)
        {
            // Writes a downloaded stream to a local file and returns its full path, or an empty
            // string when anything fails. The name starts as the default folder plus the cleaned
            // Identifier and Mimetypestring; with a queue request, FilePath, ShortFileName or
            // FolderPath then replace it, in that order of priority.
            string path = "";
            FileStream output = null;

            var downloadProg = new DocumentDownloadViewModel();
            // Naming, file creation and the copy run on a thread pool thread, so DownloadRequested
            // and DownloadComplete handlers run off the UI thread.
            return await Task.Run(() =>
            {
                try
                {
                    // The identifier becomes the file name, so characters not allowed in file
                    // names are removed first; "Report 1/2.pdf" becomes "Report 12.pdf".
                    response.Identifier = RemoveInvalidCharactersFromFileName(response.Identifier);
                    // GetNextFileName avoids overwriting: if "Report.pdf" already exists in the
                    // folder, "Report(1).pdf" is used.
                    downloadProg.Filename = GetNextFileName(Path.Combine(_directory, response.Identifier + response.Mimetypestring));
                    downloadProg.ShortFilename = Path.GetFileName(downloadProg.Filename);

                    if (customQueueRequest != null)
                    {
                        downloadProg.HideOnUiAfterDownload = customQueueRequest.HideDownloadedDocumentOnUI;

                        // A full FilePath has top priority and is used as given, apart from the
                        // extension step below and the (n) suffix for a file that already exists.
                        if (!string.IsNullOrWhiteSpace(customQueueRequest.FilePath))
                        {
                            //If response identifier does not contains extenstion then we will take it from download request mime type.
                            if (string.IsNullOrWhiteSpace(Path.GetExtension(customQueueRequest.FilePath)) && !string.IsNullOrWhiteSpace(Path.GetExtension(response.Identifier)))
                            {
                                customQueueRequest.FilePath += Path.GetExtension(response.Identifier);
                            }

                            downloadProg.Filename = GetNextFileName(customQueueRequest.FilePath);
                        }
                        else if (!string.IsNullOrWhiteSpace(customQueueRequest.ShortFileName))
                        {
                            // A ShortFileName keeps the default folder but replaces the base name,
                            // taking the extension from the identifier: ShortFileName "Invoice_7"
                            // with identifier "x.pdf" gives "Invoice_7.pdf", or "Invoice_7(1).pdf"
                            // if that is taken.
                            downloadProg.ShortFilename = GetNextFileNameForShortFileName(customQueueRequest.ShortFileName + Path.GetExtension(response.Identifier));
                            downloadProg.Filename = Path.Combine(_directory, downloadProg.ShortFilename);
                        }
                        else if (!string.IsNullOrWhiteSpace(customQueueRequest.FolderPath) && !string.IsNullOrWhiteSpace(response.Identifier))
                        {
                            // A FolderPath keeps the cleaned identifier as the name but writes
                            // into that folder: FolderPath "D:\Certs" with identifier "Cert.pdf"
                            // gives "D:\Certs\Cert.pdf".
                            downloadProg.Filename = GetNextFileName(customQueueRequest.FolderPath + "\\" + response.Identifier);
                        }
                    }

                    downloadProg.Progress = progress; //Assign so Off view download can have a reference
                    // Listeners receive the view model before the file exists and before State is
                    // set to InProgress, so they can hold on to it and watch State change later.
                    DownloadRequested(this, new EventArgs<DocumentDownloadViewModel>(downloadProg));
                    downloadProg.State = DownloadStates.InProgress;

                    // File.Create overwrites, which is why every branch above runs its path
                    // through GetNextFileName first; a missing target folder makes this throw and
                    // the download is reported as Failed.
                    output = File.Create(downloadProg.Filename);
                    progress.Value = 0;
                    using (output)
                    {
                        // The progress maximum is the response's FileSize, or 0 when that is null;
                        // the value then grows by the number of bytes written in each chunk.
                        progress.Max = response.FileSize.GetValueOrDefault();
                        byte[] buffer = new byte[4096];
                        int bytesRead;

                        // The source is read from its current position until Read returns 0, so a
                        // stream already read to its end produces an empty file.
                        while ((bytesRead = response.ByteStream.Read(buffer, 0, 4096)) > 0)
                        {
                            output.Write(buffer, 0, bytesRead);
                            progress.Value += bytesRead;
                        }
                        progress.RaiseProgressComplete();
                    }

                    path = downloadProg.Filename;
                    downloadProg.State = DownloadStates.Completed;
                }
                catch (OperationCanceledException)
                {
                    // Cancellation marks the download Failed without logging, while other errors
                    // are also logged; in both cases path stays empty and that is what the caller
                    // gets.
                    downloadProg.State = DownloadStates.Failed;
                }
                catch (Exception exc)
                {
                    downloadProg.State = DownloadStates.Failed;
                    LoggerService.Error("An error occurred downloading the document!", exc.Message, exc, false, "");
                }
                finally
                {
                    // The source stream is closed here whatever the outcome, so a response's
                    // ByteStream can be consumed only once.
                    if (response != null && response.ByteStream != null)
                    {
                        response.ByteStream.Close();
                    }
                    if (output != null)
                    {
                        output.Close();
                        output.Dispose();
                    }
                    // Raised after cleanup on every path through the try block, with State set to
                    // Completed or Failed.
                    DownloadComplete(this, new EventArgs<DocumentDownloadViewModel>(downloadProg));
                }
               
                return path;
            });
        }

        /// <summary>
        /// Process for document download.
        /// </summary>
        /// <param name="response"></param>
        /// <param name="progress"></param>
        /// <param name="customQueueRequest"></param>
        /// <returns></returns>
        public async Task<string> ProcessDocumentDownload(ShipSureDocumentDownloadResponse response, ProgressIndicator progress, CustomQueueRequest customQueueRequest, string friendlyReportFileName)
        {
            // Variant for reports with a friendly name: the base name is worked out before the
            // worker starts, and only the FilePath and ShortFileName of a queue request are
            // honoured.
            string path = "";
            FileStream output = null;

            var downloadProg = new DocumentDownloadViewModel();

            // A null response returns an empty string at once, without raising either event.
            if (response == null)
            {
                return path;
            }
            else
            {
                 // A friendly name wins over the identifier and loses its extension, if any:
                 // friendly "Fuel Report" with identifier "rpt_55.xlsx" gives base name "Fuel
                 // Report", while a friendly name such as "Q1.Summary" loses ".Summary" as if it
                 // were an extension.
                 var name = !string.IsNullOrWhiteSpace(friendlyReportFileName) ? friendlyReportFileName : response.Identifier;
                string downloadFileName = RemoveInvalidCharactersFromFileName(Path.GetFileNameWithoutExtension(name));;

                // Without a mime type, the identifier's extension supplies it, so the example
                // above is saved as "Fuel Report.xlsx" in the default folder.
                if (string.IsNullOrWhiteSpace(response.Mimetypestring))
                {
                    response.Mimetypestring = Path.GetExtension(response.Identifier);
                }

                return await Task.Run(() =>
                {
                    try
                    {
                        downloadProg.Filename = GetNextFileName(Path.Combine(_directory, downloadFileName + response.Mimetypestring));
                        downloadProg.ShortFilename = RemoveInvalidCharactersFromFileName(Path.GetFileName(downloadProg.Filename));

                        if (customQueueRequest != null)
                        {
                            downloadProg.HideOnUiAfterDownload = customQueueRequest.HideDownloadedDocumentOnUI;

                            // A FilePath here is used without the extension step of the other
                            // overload, so it must already carry an extension if one is wanted.
                            if (!string.IsNullOrWhiteSpace(customQueueRequest.FilePath))
                            {
                                downloadProg.Filename = GetNextFileName(customQueueRequest.FilePath);
                            }
                            else if (!string.IsNullOrWhiteSpace(customQueueRequest.ShortFileName))
                            {
                                downloadProg.ShortFilename = GetNextFileNameForShortFileName(customQueueRequest.ShortFileName + Path.GetExtension(response.Identifier));
                                downloadProg.Filename = Path.Combine(_directory, downloadProg.ShortFilename);
                            }
                        }

                        downloadProg.Progress = progress; //Assign so Off view download can have a reference
                        DownloadRequested(this, new EventArgs<DocumentDownloadViewModel>(downloadProg));
                        downloadProg.State = DownloadStates.InProgress;

                        output = File.Create(downloadProg.Filename);
                        progress.Value = 0;
                        using (output)
                        {
                            progress.Max = response.FileSize.GetValueOrDefault();
                            byte[] buffer = new byte[4096];
                            int bytesRead;

                            while ((bytesRead = response.ByteStream.Read(buffer, 0, 4096)) > 0)
                            {
                                output.Write(buffer, 0, bytesRead);
                                progress.Value += bytesRead;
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
                    catch (Exception exc)
                    {
                        downloadProg.State = DownloadStates.Failed;
                        LoggerService.Error("An error occurred downloading the document!", exc.Message, exc, false, "");
                    }
                    finally
                    {
                        if (response != null && response.ByteStream != null)
                        {
                            response.ByteStream.Close();
                        }
                        if (output != null)
                        {
                            output.Close();
                            output.Dispose();
                        }
                        DownloadComplete(this, new EventArgs<DocumentDownloadViewModel>(downloadProg));
                    }

                    // Returns the written path, or an empty string on failure, as the other
                    // overload does.
                    return path;
                });
            }
        }

        /// <summary>
        /// Resolves a bare file name against the default folder to find a free name there, then
        /// returns only the file name part; "a.pdf" becomes "a(1).pdf" when that folder already
        /// holds "a.pdf".
        /// </summary>
        private string GetNextFileNameForShortFileName(string fileName)
        {
            string extension = Path.GetExtension(fileName);
            fileName = Path.Combine(_directory, fileName);

            return Path.GetFileName(GetNextFileName(fileName));
        }

        /// <summary>
        /// Returns fileName unchanged when no file exists at it; otherwise appends (1), (2) and so
        /// on before the extension until a free path is found. The base name is captured once, so
        /// the suffixes added here replace each other: with "a.pdf" and "a(1).pdf" taken the result
        /// is "a(2).pdf", not "a(1)(1).pdf".
        /// </summary>
        private string GetNextFileName(string fileName)
        {
            // A name without an extension gets an empty extension, so "notes" becomes "notes(1)".
            string extension = Path.GetExtension(fileName);
            string nameWithoutExtension = null;
            int i = 0;
            while (File.Exists(fileName))
            {
                if (i == 0)
                    nameWithoutExtension = fileName.Substring(0, fileName.Length - extension.Length);
                fileName = nameWithoutExtension + "(" + ++i + ")" + extension;
            }
            return fileName;
        }

        private string RemoveInvalidCharactersFromFileName(string fileName)
        {
            char[] invalids = System.IO.Path.GetInvalidFileNameChars();
            // Splitting on the invalid characters and joining with nothing deletes them, so
            // "A:B?.pdf" becomes "AB.pdf" and a name made only of invalid characters becomes
            // empty. The argument must not be null, since Split is called on it.
            fileName = string.Join("", fileName.Split(invalids, StringSplitOptions.RemoveEmptyEntries));

            return fileName;
        }
        #endregion

                /// <summary>
        /// This method opens the document directory.
        /// </summary>
        public void OpenDownloadDirectory()
        {
            try
            {
                // Starts the folder path as a process, which opens the folder in the shell;
                // failures such as a missing folder are logged instead of thrown.
                System.Diagnostics.Process.Start(_directory);
            }
            catch (Exception ex)
            {
                _loggerService.Error("An error occurred opening the directory!", ex.Message, ex, false, "");
            }
        }

        #region Events
        /// <summary>
        /// Runs on every login change but refreshes the cached ids only while logged in; being
        /// async void, it fills the ids some time after the event handler returns.
        /// </summary>
        private async void SecurityService_LoginChanged(object sender, EventArgs e)
        {
            if (_securityService.IsLoggedIn)
                await GetLoggedInUserId();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// This method gets the logged in "user Id".
        /// </summary>
        private async Task GetLoggedInUserId()
        {
            EvraTo.DataServices.Shared.Contracts.Common.User userDetails = null;
            try
            {
                // A cancelled lookup leaves userDetails null, so the ids cached earlier stay in
                // place.
                userDetails = await ServiceLocator.Current.GetInstance<IUserSession>().GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }

            // Both ids are replaced together, and only when user details were returned.
            if (userDetails != null)
            {
                _userId = userDetails.UserId;
                _userLoginLogId = userDetails.UserLoginLogId;
            }
        }

        /// <summary>
        /// This method uploads the company maintainer logo
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="filepath"></param>
        /// <param name="title"></param>
        /// <param name="progress"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<bool> UploadCompanyMaintainerLogo(string companyId, string filepath, string title, ProgressIndicator progress, CancellationToken cancellationToken)
        {
            // Uploads a company maintainer logo with the company id and the cached user id; as
            // with the other logo uploads, a missing file throws inside the try, is logged, and
            // the method returns false.
            try
            {
                var request = new UploadCompanyMaintainerLogoRequest();
                var file = new FileInfo(filepath);

                if (file.Exists)
                {
                    byte[] fileBytes;
                    using (FileStream fs = System.IO.File.OpenRead(filepath))
                    {
                        fileBytes = new byte[fs.Length];
                        fs.Read(fileBytes, 0, (int)fs.Length);
                    }

                    request.LogoByteStream = fileBytes;
                    request.UserId = _userId;
                    request.CmpId = companyId;
                }
                else
                    throw new Exception("File not found: " + filepath);
                var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
                return await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCompanyMaintainerLogo(request, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            catch (Exception exc)
            {
                LoggerService.Error("An error occurred uploading the logo!", exc.Message, exc, false, "");
            }
            return false;
        }

        public async Task<ShipsureReportUploadResponse> UploadReportFile(string reportId, string filePath, ProgressIndicator progress, CancellationToken cancellationToken)
        {
            try
            {
                var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();

                // Delegates the upload of the file at filePath to the API and returns its
                // response; cancellation and errors return null, with errors logged.
                return await VMService.DataService.SolmeLixDocumentServiceAPI.UploadReportFile(reportId, filePath, new ProgressIndicator(), cancellationToken);
            }
            catch (OperationCanceledException)
            {
                return null;
            }
            catch (Exception exc)
            {
                LoggerService.Error("An error occurred uploading the logo!", exc.Message, exc, false, "");
            }
            return null;
        }

        /// <summary>
        /// This method gets the fleet performance instruction(FPI) document based on the file name.
        /// </summary>
        /// <param name="filname"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<ShipSureDocumentDownloadResponse> GetFleetPerformanceInstructionDocument(string filname, CancellationToken cancellationToken)
        {
            // Fetches an FPI document by file name and returns a response object in every case:
            // when bytes came back, its fields are copied and the bytes are wrapped in a
            // MemoryStream at position 0; otherwise the response keeps its defaults and a null
            // ByteStream.
            ShipSureDocumentDownloadDetailResponse result = new ShipSureDocumentDownloadDetailResponse();
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            result = await VMService.DataService.SolmeLixDocumentServiceAPI.GetFleetPerformanceInstructionDocument(filname, cancellationToken);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            if (result != null && result.DocumentBytes != null)
            {
                response.Identifier = result.Identifier;
                response.Mimetypestring = result.Mimetypestring;
                response.ExceptionMessage = result.ExceptionMessage;
                response.FileSize = result.FileSize;
                response.OperationSuccess = result.OperationSuccess;
                MemoryStream documentByteStreamToPreview = new MemoryStream(result.DocumentBytes);
                response.ByteStream = documentByteStreamToPreview;
            }
            return response;
        }

        /// <summary>
        /// This method downloads documents from cloud.
        /// </summary>
        /// <param name="parameters"></param>
        public void DownloadDocumentsFromCloud(DocumentDownloadParameters parameters)
        {
            // Starts a batch download on a BackgroundWorker and returns at once; a null parameter
            // object does nothing. The start message, if any, is shown before the worker starts.
            if (parameters != null)
            {
                if (!string.IsNullOrWhiteSpace(parameters.DownloadStartMessage) && _dialogService != null)
                {
                    _dialogService.AlertOnUI(MessageType.Success, parameters.DownloadStartMessage);
                }

                var worker = new System.ComponentModel.BackgroundWorker();
                worker.DoWork += NewWorker_DoWork;
                worker.RunWorkerCompleted += NewWorker_RunWorkerCompleted;
                // The parameters object is handed to the worker as its argument; DoWork reads it
                // back and picks the batch routine from ServiceMethod.
                worker.RunWorkerAsync(parameters);
            }
        }

        /// <summary>
        /// Disposes the worker once its batch has finished, whatever the outcome of DoWork.
        /// </summary>
        private void NewWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs eventArgs)
        {
            var worker = sender as System.ComponentModel.BackgroundWorker;
            worker.Dispose();
        }

        /// <summary>
        /// This method runs while downloading the documents.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void NewWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs eventArgs)
        {
            DocumentDownloadParameters parameters = null;
            // The argument's type is checked; any other object leaves parameters null and no work
            // is done.
            if (eventArgs != null && eventArgs.Argument != null && eventArgs.Argument is DocumentDownloadParameters)
            {
                parameters = eventArgs.Argument as DocumentDownloadParameters;
            }

            if (parameters != null)
            {
                // Each branch blocks the worker thread on the async routine with
                // GetAwaiter().GetResult(), so the worker stays busy until every item is
                // processed; a ServiceMethod value with no branch does nothing.
                if (parameters.ServiceMethod == DocumentDownloadServiceMethod.GetInvDocByCoyIdAndVoucher)
                {
                    DownloadInvoiceDocuments(parameters).GetAwaiter().GetResult();
                }
                else if (parameters.ServiceMethod == DocumentDownloadServiceMethod.GetCustomCloudDocument)
                {
                    DownloadCustomDocuments(parameters).GetAwaiter().GetResult();
                }
                else if (parameters.ServiceMethod == DocumentDownloadServiceMethod.GetPhotograhsToDownload)
                {
                    DownloadInspectionPhotographs(parameters).GetAwaiter().GetResult();
                }
                else if (parameters.ServiceMethod == DocumentDownloadServiceMethod.GetInspectionSectionRatingDocumentPaged)
                {
                    DownloadInspectionPhotographBySection(parameters).GetAwaiter().GetResult();
                }
                else if (parameters.ServiceMethod == DocumentDownloadServiceMethod.GetCertificateAttachmentDocumentExport)
                {
                    DownloadCertificateAttachmentDocument(parameters).GetAwaiter().GetResult();
                }
                else if (parameters.ServiceMethod == DocumentDownloadServiceMethod.GetCertificateAttachmentDocumentExportMerge)
                {
                    DownloadCertificateAttachmentDocumentMerge(parameters).GetAwaiter().GetResult();
                }
                else if (parameters.ServiceMethod == DocumentDownloadServiceMethod.DownloadInspectionAttachment)
                {
                    DownloadInspectionAttachments(parameters).GetAwaiter().GetResult();
                }
            }
        }

        /// <summary>
        /// This method downloads the certificate attachment documents and merges them into one PDF.
        /// </summary>
        /// <param name="parameters"></param>
        private async Task DownloadCertificateAttachmentDocumentMerge(DocumentDownloadParameters parameters)
        {
            // Downloads each certificate attachment into SelectedPath, then merges the saved files
            // into one PDF named after the vessel; nothing happens without a selected path and a
            // parameter collection. Parameters must be an ObservableCollection of
            // CertificateAttachmentListResponseViewModel, since the cast below throws for any
            // other type.
            if (parameters != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath) && parameters.Parameters != null)
            {
                var customQueueRequest = parameters.QueueRequest;

                var AttachmentList = (ObservableCollection<CertificateAttachmentListResponseViewModel>)parameters.Parameters;

                if (AttachmentList != null && AttachmentList.Any())
                {
                    var downloadedPaths = new List<string>();
                    foreach (var Certificate in AttachmentList)
                    {
                        // The shared queue request is retargeted for every attachment, so each
                        // download is written to its own FilePath under SelectedPath.
                        if (customQueueRequest != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath))
                        {

                            if (!string.IsNullOrWhiteSpace(Certificate.AttachmentTitle) && !string.IsNullOrWhiteSpace(Certificate.CloudFileName))
                            {
                                // Invalid characters are removed before the name is used as the
                                // file path.
                                var fileName = $"{Certificate.AttachmentTitle}{Certificate.CloudFileName}";
                                //Clean file name as contain special charcters can cause error while downloading.
                                char[] invalids = Path.GetInvalidFileNameChars();
                                fileName = string.Join("", fileName.Split(invalids, StringSplitOptions.RemoveEmptyEntries));
                                customQueueRequest.FilePath = Path.Combine(parameters.SelectedPath, fileName);
                            }
                            else
                            {
                                // Without both a title and a cloud file name, the certificate name
                                // is used; ProcessDocumentDownload then adds the downloaded file's
                                // extension when this name has none.
                                customQueueRequest.FilePath = Path.Combine(parameters.SelectedPath, RemoveInvalidCharactersFromFileName(Certificate.CertificateName));
                            }

                        }

                        string path = null;
                        try
                        {
                            // Only status 1 attachments are downloaded, and only saved files are
                            // included in the merge list below.
                            if (Certificate.CloudDocumentStatus == 1)
                            {
                                // A default token and a fresh progress indicator are used for each
                                // item; any exception is swallowed, leaving path null so that file
                                // is left out of the merge.
                                path = await GetCustomCloudDocument(new CustomCloudDocumentDownloadRequest { ByPassException = true, DocumentCategory = DocumentCategory.VesselCertificate, Identifier = Certificate.EttId }, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), default, customQueueRequest);
                            }
                        }
                        catch (Exception)
                        {

                        }

                        if (!string.IsNullOrWhiteSpace(path))
                            downloadedPaths.Add(path);
                        path = null;

                    }
                    if (customQueueRequest != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath))
                    {
                        // The output name comes from the first attachment: an ImoNumber of <imo>
                        // gives "<imo>_vessel certiifcates_<timestamp>" plus the PDF extension
                        // key, and without an IMO number the name starts with the underscore.
                        var res = AttachmentList.First();
                        string outputFileName;
                        if (res != null && !string.IsNullOrWhiteSpace(res.ImoNumber))
                        {
                            outputFileName = res.ImoNumber + "_vessel certiifcates_" + CertificateHelper.GetCurrentTimeStamp() + ReportExportTypes.PDF.GetKeyValue();
                        }
                        else
                        {
                            outputFileName = "_vessel certiifcates_" + CertificateHelper.GetCurrentTimeStamp() + ReportExportTypes.PDF.GetKeyValue();
                        }
                        // The paths of the files actually saved above are merged.
                        CertificateHelper.CertificateMergePdf(downloadedPaths, Path.Combine(parameters.SelectedPath, outputFileName));
                        MergeFileStreamResponse mergedFile = null;
                        // Success is judged only by whether the merged file exists.
                        if (outputFileName != null && File.Exists(Path.Combine(parameters.SelectedPath, outputFileName)))
                            mergedFile = new MergeFileStreamResponse() { OutputFile = File.ReadAllBytes(Path.Combine(parameters.SelectedPath, outputFileName)) };
                        var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
                        // The result alert goes through the view model service's dialog service,
                        // not the _dialogService used by the other batch routines.
                        if (mergedFile != null && mergedFile.OutputFile != null)
                        {
                            VMService.DialogService.Alert($"Merge Document downloaded successfully at selected location.  {parameters.SelectedPath}");
                        }
                        else
                        {
                            VMService.DialogService.Alert($"Documents downloaded Fail.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method downloads the certificate attachment document.
        /// </summary>
        /// <param name="parameters"></param>
        private async Task DownloadCertificateAttachmentDocument(DocumentDownloadParameters parameters)
        {
            // Downloads each certificate attachment into SelectedPath and shows a count summary;
            // Parameters must be an ObservableCollection of
            // CertificateAttachmentListResponseViewModel for the cast below.
            if (parameters != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath) && parameters.Parameters != null)
            {
                var customQueueRequest = parameters.QueueRequest;

                var AttachmentList = (ObservableCollection<CertificateAttachmentListResponseViewModel>)parameters.Parameters;

                if (AttachmentList != null && AttachmentList.Any())
                {
                    int successCount = 0;
                    int failureCount = 0;

                    foreach (var Certificate in AttachmentList)
                    {                      

                        if (customQueueRequest != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath))
                        {

                           
                            // Only FolderPath is set, so ProcessDocumentDownload uses it only when
                            // the shared queue request carries no FilePath or ShortFileName; the
                            // file is then named after the cleaned cloud file name inside that
                            // folder.
                            customQueueRequest.FolderPath = parameters.SelectedPath;

                        }

                        string path = null;
                        try
                        {
                            if (Certificate.CloudDocumentStatus == 1)
                            {
                                // Attachments whose CloudDocumentStatus is not 1 are not
                                // requested, leave path null, and are counted as failures.
                                path = await GetCustomCloudDocument(new CustomCloudDocumentDownloadRequest { ByPassException = true, DocumentCategory = DocumentCategory.VesselCertificate, Identifier = Certificate.EttId }, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), default, customQueueRequest);
                            }
                        }
                        catch (Exception)
                        {

                        }

                        // Counting example: three attachments, one with status 0 and two saved,
                        // give 2 successes and 1 failure, which shows the success alert followed
                        // by the summary.
                        if (!string.IsNullOrWhiteSpace(path))
                        {
                            successCount++;
                        }
                        else
                        {
                            failureCount++;
                        }

                        path = null;
                      
                    }

                    if (_dialogService != null)
                    {
                        // A single success is enough for the success message; the next branch is
                        // reached only with zero successes. The custom message from the parameters
                        // is used when set, otherwise the default text.
                        if (successCount > 0)
                        {
                            _dialogService.AlertOnUI(MessageType.Success, !string.IsNullOrWhiteSpace(parameters.DownloadFinishSuccessMessage) ? parameters.DownloadFinishSuccessMessage : "Document(s) downloaded successfully.");
                        }
                        else if (successCount == 0)
                        {
                            _dialogService.AlertOnUI(MessageType.Failure, !string.IsNullOrWhiteSpace(parameters.DownloadFinishFalureMessage) ? parameters.DownloadFinishFalureMessage : "Document(s) downloaded failed.");
                        }
                        // The count summary is always shown after the status alert when a dialog
                        // service exists, headed by CountMessageHeader.
                        _dialogService.Alert($"{parameters.CountMessageHeader} Document\nDownload Success Count : {successCount}\nDownload Failed Count : {failureCount}");
                    }


                    
                }
            }
        }

        /// <summary>
        /// This method downloads the invoice documents.
        /// </summary>
        /// <param name="parameters"></param>
        private async Task DownloadInvoiceDocuments(DocumentDownloadParameters parameters)
        {
            // Parameters must be a List of VoucherDocumentCount; any other type leaves the list
            // null and the routine ends without alerts.
            if (parameters != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath) && parameters.Parameters != null)
            {
                var customQueueRequest = parameters.QueueRequest;

                List<VoucherDocumentCount> invoiceList = null;
                if (parameters.Parameters is List<VoucherDocumentCount>)
                {
                    invoiceList = parameters.Parameters as List<VoucherDocumentCount>;
                }

                if (invoiceList != null && invoiceList.Any())
                {
                    int successCount = 0;
                    int failureCount = 0;

                    foreach (var invoice in invoiceList)
                    {
                        if (customQueueRequest != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath))
                        {
                            // A user-defined name is cleaned of invalid characters and used as the
                            // target file name, otherwise the invoice document id is used;
                            // ProcessDocumentDownload adds the downloaded file's extension when
                            // the name has none.
                            if (!string.IsNullOrWhiteSpace(invoice.UserDefinedFileName))
                            {
                                var fileName = invoice.UserDefinedFileName;
                                //Clean file name as contain special charcters can cause error while downloading.
                                char[] invalids = Path.GetInvalidFileNameChars();
                                fileName = string.Join("", fileName.Split(invalids, StringSplitOptions.RemoveEmptyEntries));

                                customQueueRequest.FilePath = Path.Combine(parameters.SelectedPath, fileName);
                            }
                            else
                            {
                                customQueueRequest.FilePath = Path.Combine(parameters.SelectedPath, invoice.InvoiceDocumentId);
                            }
                        }

                        string path = null;
                        try
                        {
                            // Cloud invoices are fetched directly by document id in the Invoice
                            // category; the others go through the voucher lookup with
                            // byPassException set to true.
                            if (invoice.IsCloud)
                            {
                                path = await GetCustomCloudDocument(new CustomCloudDocumentDownloadRequest { ByPassException = true, DocumentCategory = DocumentCategory.Invoice, Identifier = invoice.InvoiceDocumentId }, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), default, customQueueRequest);
                            }
                            else
                            {
                                path = await GetInvDocByCoyIdAndVoucher(invoice.AccountingCompanyId, invoice.VoucherNo, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), default, customQueueRequest, true);
                            }
                        }
                        catch (Exception)
                        {

                        }

                        // Success is judged only by a non-blank returned path, so null from a
                        // lookup and an empty string from a failed write both count as failures.
                        if (!string.IsNullOrWhiteSpace(path))
                        {
                            successCount++;
                        }
                        else
                        {
                            failureCount++;
                        }

                        path = null;
                    }

                    if (_dialogService != null)
                    {
                        if (successCount > 0)
                        {
                            _dialogService.AlertOnUI(MessageType.Success, !string.IsNullOrWhiteSpace(parameters.DownloadFinishSuccessMessage) ? parameters.DownloadFinishSuccessMessage : "Document(s) downloaded successfully.");
                        }
                        else if (successCount == 0)
                        {
                            _dialogService.AlertOnUI(MessageType.Failure, !string.IsNullOrWhiteSpace(parameters.DownloadFinishFalureMessage) ? parameters.DownloadFinishFalureMessage : "Document(s) downloaded failed.");
                        }
                        _dialogService.Alert($"{parameters.CountMessageHeader} Document\nDownload Success Count : {successCount}\nDownload Failed Count : {failureCount}");
                    }
                }
            }
        }

        /// <summary>
        /// Downloads technical documents listed in Parameters, which must be a List of
        /// TechnicalDocument, naming each file from its company id, order number and title, and
        /// shows the same status and count alerts as the other batch routines.
        /// </summary>
        private async Task DownloadCustomDocuments(DocumentDownloadParameters parameters)
        {
            if (parameters != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath) && parameters.Parameters != null)
            {
                var customQueueRequest = parameters.QueueRequest;

                List<TechnicalDocument> mdDocumentList = null;
                if (parameters.Parameters is List<TechnicalDocument>)
                {
                    mdDocumentList = parameters.Parameters as List<TechnicalDocument>;
                }
                
                if (mdDocumentList != null && mdDocumentList.Any())
                {
                    int successCount = 0;
                    int failureCount = 0;

                    foreach (var documentList in mdDocumentList)
                    {
                        if (customQueueRequest != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath))
                        {
                            if (!string.IsNullOrWhiteSpace(documentList.AccountingCompanyIdentifier) && !string.IsNullOrWhiteSpace(documentList.OrderNumber) && !string.IsNullOrWhiteSpace(documentList.Title))
                            {
                                // All three parts are required; company "C01", order "PO-42" and
                                // title "Spec" give "C01_PO-42_Spec" before invalid characters are
                                // removed.
                                var fileName = documentList.AccountingCompanyIdentifier +"_"+ documentList.OrderNumber + "_" + documentList.Title;

                                char[] invalids = Path.GetInvalidFileNameChars();
                                fileName = string.Join("", fileName.Split(invalids, StringSplitOptions.RemoveEmptyEntries));

                                customQueueRequest.FilePath = Path.Combine(parameters.SelectedPath, fileName);
                            }
                            else
                            {
                                // Without all three parts, the EttId becomes the file name.
                                customQueueRequest.FilePath = Path.Combine(parameters.SelectedPath, documentList.EttId);
                            }
                        }

                        string path = null;
                        try
                        {
                            // Every item is requested as a Technical document by its EttId; any
                            // exception is swallowed and counted as a failure below.
                            path = await GetCustomCloudDocument(new CustomCloudDocumentDownloadRequest { ByPassException = true, DocumentCategory = DocumentCategory.Technical, Identifier = documentList.EttId }, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), default, customQueueRequest);
                        }
                        catch (Exception)
                        {

                        }

                        if (!string.IsNullOrWhiteSpace(path))
                        {
                            successCount++;
                        }
                        else
                        {
                            failureCount++;
                        }

                        path = null;
                    }

                    if (_dialogService != null)
                    {
                        if (successCount > 0)
                        {
                            _dialogService.AlertOnUI(MessageType.Success, !string.IsNullOrWhiteSpace(parameters.DownloadFinishSuccessMessage) ? parameters.DownloadFinishSuccessMessage : "Document(s) downloaded successfully.");
                        }
                        else if (successCount == 0)
                        {
                            _dialogService.AlertOnUI(MessageType.Failure, !string.IsNullOrWhiteSpace(parameters.DownloadFinishFalureMessage) ? parameters.DownloadFinishFalureMessage : "Document(s) downloaded failed.");
                        }
                        _dialogService.Alert($"{parameters.CountMessageHeader} Document\nDownload Success Count : {successCount}\nDownload Failed Count : {failureCount}");
                    }
                }
            }
        }

        /// <summary>
        /// This method downloads the inspection photographs.
        /// </summary>
        /// <param name="parameters"></param>
        private async Task DownloadInspectionPhotographs(DocumentDownloadParameters parameters)
        {
            // Downloads inspection photographs into a folder tree that mirrors the section
            // hierarchy under SelectedPath; Parameters must be an InspectionNavigationParameter
            // with a SectionHierarchy.
            if (parameters != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath) && parameters.Parameters != null)
            {
                var customQueueRequest = parameters.QueueRequest;

                InspectionNavigationParameter inspectionParameters = null;
                if (parameters.Parameters is InspectionNavigationParameter)
                {
                    inspectionParameters = parameters.Parameters as InspectionNavigationParameter;
                }

                if (inspectionParameters != null && inspectionParameters.SectionHierarchy != null)
                {
                    // The counters are reset before the walk so the totals of an earlier run are
                    // not added to this one.
                    _successCount = 0;
                    _failureCount = 0;

                    // A hierarchy of any other list type becomes null here, so no section is
                    // visited and zero successes are reported.
                    var sectionHierarchy = inspectionParameters.SectionHierarchy as List<DownloadPhotographResponse>;

                    await GetSectionPhotographs(parameters, parameters.SelectedPath, sectionHierarchy, _successCount, _failureCount);

                    if (_dialogService != null)
                    {
                        if (_successCount > 0)
                        {
                            _dialogService.AlertOnUI(MessageType.Success, !string.IsNullOrWhiteSpace(parameters.DownloadFinishSuccessMessage) ? parameters.DownloadFinishSuccessMessage : "Document(s) downloaded successfully.");
                        }
                        else if (_successCount == 0)
                        {
                            _dialogService.AlertOnUI(MessageType.Failure, !string.IsNullOrWhiteSpace(parameters.DownloadFinishFalureMessage) ? parameters.DownloadFinishFalureMessage : "Document(s) downloaded failed.");
                        }
                        // The totals read here are the instance fields updated during the
                        // recursive walk.
                        _dialogService.Alert($"{parameters.CountMessageHeader}\nDownload Success Count : {_successCount}\nDownload Failed Count : {_failureCount}");
                    }
                }
            }
        }

        /// <summary>
        /// This method iterates selected section and below all child sections to download the documents.
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="selectedPath"></param>
        /// <param name="sections"></param>
        /// <param name="successCount"></param>
        /// <param name="failureCount"></param>
        private async Task GetSectionPhotographs(DocumentDownloadParameters parameters, string selectedPath, List<DownloadPhotographResponse> sections, int successCount, int failureCount)
        {
            // Walks the sections depth first: each section gets a folder with its cleaned name
            // under the current path, its photographs are downloaded into that folder when
            // HasAttachmentAdded is true, and its ChildSections are then handled inside it.
            // SectionName must not be null, since it is trimmed.
            if (sections != null && sections.Any())
            {
                var inspectionParameters = parameters.Parameters as InspectionNavigationParameter;

                foreach (var section in sections)
                {
                    //Clean file name as contain special charcters can cause error while downloading.
                    string cleanedSectionName = GetCleanFolderName(section.SectionName.Trim());
                    string path;
                    // Sections without attachments still get their folder, so the tree stays
                    // complete even where a parent holds no photographs.
                    if (section.HasAttachmentAdded == null || section.HasAttachmentAdded == false)
                    {
                        path = Path.Combine(selectedPath, cleanedSectionName);
                        //If folder not exist then create it.
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }
                    }
                    else
                    {
                        path = Path.Combine(selectedPath, cleanedSectionName);

                        //If folder not exist then create it.
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }

                        //Get section all photographs.
                        var sectionPhotographs = section.PhotographDetails;
                        if (sectionPhotographs != null && sectionPhotographs.Any())
                        {
                            var customQueueRequest = parameters.QueueRequest;

                            foreach (var photograph in sectionPhotographs)
                            {
                                if (customQueueRequest != null && !string.IsNullOrWhiteSpace(selectedPath))
                                {
                                    // Each photograph is saved under its friendly name, or under
                                    // its title when the friendly name is blank, inside the
                                    // section folder; name clashes get a (n) suffix.
                                    customQueueRequest.FilePath = Path.Combine(path, RemoveInvalidCharactersFromFileName(string.IsNullOrWhiteSpace(photograph.EttFriendlyName) ? photograph.Title : photograph.EttFriendlyName));
                                }

                                string imagePath = null;
                                try
                                {
                                    imagePath = await GetCustomCloudDocument(new CustomCloudDocumentDownloadRequest { ByPassException = true, DocumentCategory = DocumentCategory.InspectionAttachment, Identifier = photograph.EttId }, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), default, customQueueRequest);
                                }
                                catch (Exception)
                                {

                                }

                                // Results go to the instance counters, so the caller sees totals
                                // from every level of the recursion.
                                if (!string.IsNullOrWhiteSpace(imagePath))
                                {
                                    _successCount++;
                                }
                                else
                                {
                                    _failureCount++;
                                }

                                imagePath = null;
                            }
                        }
                    }

                    // The recursion uses this section's folder as the new base, so section "Deck"
                    // with child "Aft" produces SelectedPath\Deck\Aft.
                    await GetSectionPhotographs(parameters, path, section.ChildSections, _successCount, _failureCount);
                }
            }
        }

        /// <summary>
        /// Unlike RemoveInvalidCharactersFromFileName, this replaces invalid characters with
        /// underscores and then trims trailing dots and spaces; "Hull: Port." becomes "Hull_ Port".
        /// </summary>
        private string GetCleanFolderName(string folderName)
        {
            // Define invalid characters for folder names
            char[] invalidChars = Path.GetInvalidFileNameChars();
            // Escaping lets the invalid characters sit inside a regex character class without any
            // of them acting as regex syntax.
            string invalidCharsPattern = System.Text.RegularExpressions.Regex.Escape(new string(invalidChars));

            // Replace invalid characters with underscores
            string cleanName = System.Text.RegularExpressions.Regex.Replace(folderName, "[" + invalidCharsPattern + "]", "_");

            // Trim any trailing spaces or dots
            cleanName = cleanName.TrimEnd('.', ' ');

            return cleanName;
        }

        /// <summary>
        /// This method downloads inspection photographs by section.
        /// </summary>
        /// <param name="parameters"></param>
        private async Task DownloadInspectionPhotographBySection(DocumentDownloadParameters parameters)
        {
            // The counters are reset before any check, so an early exit still leaves them at zero.
            _successCount = 0;
            _failureCount = 0;
            if (parameters != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath) && parameters.Parameters != null)
            {
                var customQueueRequest = parameters.QueueRequest;

                InspectionNavigationParameter inspectionParameters = null;
                if (parameters.Parameters is InspectionNavigationParameter)
                {
                    inspectionParameters = parameters.Parameters as InspectionNavigationParameter;
                }

                // Photographs for this variant come from inspectionParameters.Photographs, matched
                // to sections by VisId, rather than from the hierarchy itself.
                string finalPath = parameters.SelectedPath;
                if (inspectionParameters != null && inspectionParameters.SectionHierarchy != null)
                {
                    var sectionHierarchy = inspectionParameters.SectionHierarchy as List<InspectionRatingDetail>;

                    // CreateSubSectionFolder decides whether sections with attachments get a
                    // folder of their own.
                    await DownloadSectionPhotographs(sectionHierarchy, finalPath, parameters, _successCount, _failureCount, inspectionParameters.CreateSubSectionFolder);
                }
                // The alerts are shown even when the hierarchy was missing; the counters are then
                // zero and the failure alert appears.
                if (_dialogService != null)
                {
                    if (_successCount > 0)
                    {
                        _dialogService.AlertOnUI(MessageType.Success, !string.IsNullOrWhiteSpace(parameters.DownloadFinishSuccessMessage) ? parameters.DownloadFinishSuccessMessage : "Document(s) downloaded successfully.");
                    }
                    else if (_successCount == 0)
                    {
                        _dialogService.AlertOnUI(MessageType.Failure, !string.IsNullOrWhiteSpace(parameters.DownloadFinishFalureMessage) ? parameters.DownloadFinishFalureMessage : "Document(s) downloaded failed.");
                    }
                    _dialogService.Alert($"{parameters.CountMessageHeader}\nDownload Success Count : {_successCount}\nDownload Failed Count : {_failureCount}");
                }
            }
        }

        /// <summary>
        /// This method iterates selected section and below all child sections to download the documents.
        /// </summary>
        /// <param name="sections"></param>
        /// <param name="selectedPath"></param>
        /// <param name="parameters"></param>
        /// <param name="successCount"></param>
        /// <param name="failureCount"></param>
        /// <param name="createSubSectionFolder"></param>
        private async Task DownloadSectionPhotographs(List<InspectionRatingDetail> sections, string selectedPath, DocumentDownloadParameters parameters, int successCount, int failureCount, bool createSubSectionFolder)
        {
            // Walks the rating sections depth first like GetSectionPhotographs, with one
            // difference: a section with attachments gets its own folder only when
            // createSubSectionFolder is true, otherwise its photographs and child folders go into
            // the current folder.
            if (sections != null && sections.Any())
            {
                foreach (var section in sections)
                {
                    //Clean file name as contain special charcters can cause error while downloading.
                    string cleanedSectionName = GetCleanFolderName(section.SectionName.Trim());
                    string path;

                    // Sections without attachments get a folder whatever createSubSectionFolder
                    // says.
                    if (section.HasAttachmentAddedForSection == null || section.HasAttachmentAddedForSection == false)
                    {
                        path = Path.Combine(selectedPath, cleanedSectionName);
                        //If folder not exist then create it.
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }
                    }
                    else
                    {
                        if (createSubSectionFolder)
                        {
                            path = Path.Combine(selectedPath, cleanedSectionName);
                            //If folder not exist then create it.
                            if (!Directory.Exists(path))
                            {
                                Directory.CreateDirectory(path);
                            }
                        }
                        else
                        {
                            // Flat mode: photographs go straight into the current folder, and
                            // child sections are nested from here.
                            path = selectedPath; 
                        }

                        //Get section all photographs.
                        List<InspectionSectionRatingDocument> sectionPhotographs = null;
                        if (parameters.Parameters is InspectionNavigationParameter)
                        {
                            var inspectionParameters = parameters.Parameters as InspectionNavigationParameter;

                            if (inspectionParameters.Photographs != null && inspectionParameters.Photographs.Any())
                            {
                                // Photographs are picked per section by VisId; with three
                                // photographs of which two match this section's VisId, two
                                // downloads happen here.
                                sectionPhotographs = inspectionParameters.Photographs.Where(x => x.VisId == section.VisId).ToList();
                            }
                        }

                        if (sectionPhotographs != null && sectionPhotographs.Any())
                        {
                            var customQueueRequest = parameters.QueueRequest;

                            foreach (var photograph in sectionPhotographs)
                            {
                                if (customQueueRequest != null && !string.IsNullOrWhiteSpace(selectedPath))
                                {
                                    // Here the photograph title alone names the file, and
                                    // duplicate titles in one folder get (1), (2) suffixes.
                                    customQueueRequest.FilePath = Path.Combine(path, RemoveInvalidCharactersFromFileName(photograph.Title));
                                }

                                string imagePath = null;
                                try
                                {
                                    imagePath = await GetCustomCloudDocument(new CustomCloudDocumentDownloadRequest { ByPassException = true, DocumentCategory = DocumentCategory.InspectionAttachment, Identifier = photograph.EttId }, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), default, customQueueRequest);
                                }
                                catch (Exception)
                                {

                                }

                                if (!string.IsNullOrWhiteSpace(imagePath))
                                {
                                    _successCount++;
                                }
                                else
                                {
                                    _failureCount++;
                                }

                                imagePath = null;
                            }
                        }
                    }

                    // Children are visited with the path chosen above, so in flat mode they start
                    // from the same folder as their parent.
                    await DownloadSectionPhotographs(section.ChildSectionRatings, path, parameters, _successCount, _failureCount, createSubSectionFolder);
                }
            }
        }

        /// <summary>
        /// This method downloads the inspection attachments.
        /// </summary>
        /// <param name="parameters"></param>
        private async Task DownloadInspectionAttachments(DocumentDownloadParameters parameters)
        {
            // Downloads a list of inspection attachments, each in its own category, into
            // SelectedPath; Parameters must be a List of DownloadInspectionAttachmentDetail,
            // otherwise nothing is done.
            if (parameters != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath) && parameters.Parameters != null)
            {
                var customQueueRequest = parameters.QueueRequest;

                var attachmentList = parameters.Parameters as List<DownloadInspectionAttachmentDetail>;

                if (attachmentList != null && attachmentList.Any())
                {
                    int successCount = 0;
                    int failureCount = 0;

                    foreach (var attachment in attachmentList)
                    {
                        if (customQueueRequest != null && !string.IsNullOrWhiteSpace(parameters.SelectedPath))
                        {
                            // FilePath is set as well as FolderPath, and ProcessDocumentDownload
                            // gives FilePath priority, so each attachment is named by its cleaned
                            // title.
                            customQueueRequest.FolderPath = parameters.SelectedPath;
                            customQueueRequest.FilePath = Path.Combine(parameters.SelectedPath, RemoveInvalidCharactersFromFileName(attachment.Title));
                        }

                        string path = null;
                        try
                        {
                            // An attachment without an EttId is not requested and is counted as a
                            // failure.
                            if (!string.IsNullOrWhiteSpace(attachment.EttId))
                            {
                                path = await GetCustomCloudDocument(new CustomCloudDocumentDownloadRequest { ByPassException = true, DocumentCategory = attachment.Category, Identifier = attachment.EttId }, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), default, customQueueRequest);
                            }
                        }
                        catch (Exception)
                        {

                        }

                        if (!string.IsNullOrWhiteSpace(path))
                        {
                            successCount++;
                        }
                        else
                        {
                            failureCount++;
                        }

                        path = null;
                    }

                    if (_dialogService != null)
                    {
                        if (successCount > 0)
                        {
                            _dialogService.AlertOnUI(MessageType.Success, !string.IsNullOrWhiteSpace(parameters.DownloadFinishSuccessMessage) ? parameters.DownloadFinishSuccessMessage : "Document(s) downloaded successfully.");
                        }
                        else if (successCount == 0)
                        {
                            _dialogService.AlertOnUI(MessageType.Failure, !string.IsNullOrWhiteSpace(parameters.DownloadFinishFalureMessage) ? parameters.DownloadFinishFalureMessage : "Document(s) downloaded failed.");
                        }
                        _dialogService.Alert($"{parameters.CountMessageHeader} Document\nDownload Success Count : {successCount}\nDownload Failed Count : {failureCount}");
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// This method gets the cloud upload document.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<CloudFile> GetCloudDocumentData(CloudDocumentDownloadRequest request, CancellationToken token)
        {
            // Returns the cloud document's stream and file name without writing anything to disk,
            // or null when the service returned nothing; this method does not close the returned
            // stream.
            SetUserIdToDownloadRequest(request);
            var VMService = ServiceLocator.Current.GetInstance<IViewModelService>();
            CloudFile result = null;
            var docCat = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudTableDetailByTableName(null, request.DocumentCategory.GetKeyValue(), token);
            DownloadDocumentRequest req = new DownloadDocumentRequest()
            {
                EttId = request.Identifier,
                EtxId = docCat.EtxId,
            };
            var res = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(req, token);
            
            if(res!=null)
                result = new CloudFile()
                {
                    DocumentByteStream = res.DocumentByteStream,
                    FileName = res.FileName
                };
            return result;
        }
    }
}
