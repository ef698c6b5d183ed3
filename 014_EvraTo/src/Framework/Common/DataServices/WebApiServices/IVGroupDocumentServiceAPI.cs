/*
 * Declares the contract for moving documents between a WPF client and cloud document storage. It
 * covers uploads and downloads of general, invoice, crew, logo, report and thumbnail files, and
 * cloud lookups of existence, counts, versions, allowed extensions, metadata and search. Nearly
 * every call is asynchronous and takes a CancellationToken. Several downloads also take a
 * ProgressIndicator or a CustomQueueRequest and return a string rather than the content. The image
 * getters return ImageSource objects. Two events carry a DocumentDownloadViewModel to subscribers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Document;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using CloudFileVersionRequest = EvraTo.Framework.Common.Model.DocumentAPI.CloudFileVersionRequest;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IVGroupDocumentServiceAPI
    {
        /// <summary>
        /// Both events share one payload type, the framework's generic EventArgs wrapping a
        /// DocumentDownloadViewModel, so a single handler signature fits either event.
        /// </summary>
        event EventHandler<EvraTo.Framework.Common.Events.EventArgs<DocumentDownloadViewModel>> DownloadRequested;
        event EventHandler<EvraTo.Framework.Common.Events.EventArgs<DocumentDownloadViewModel>> DownloadComplete;

        /// <summary>
        /// This check returns a string rather than a bool and takes no token, so it cannot be
        /// cancelled.
        /// </summary>
        Task<string> IsAPIRunning();

        /// <summary>
        /// The result is only a success flag; no document id comes back from this upload.
        /// </summary>
        Task<bool> UploadCrewTemplate(CrewDocumentDetailsRequestDTO documentRequest, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// The queue request is optional and defaults to null, and it follows the token.
        /// DownloadCrewTemplate takes the same kinds of arguments but puts the queue request before
        /// the token.
        /// </summary>
        Task<string> GetCrewImageDocument(string crewId, ProgressIndicator progressIndicator, System.Threading.CancellationToken cancellationToken, CustomQueueRequest customQueueRequest = null);
                       
        /// <summary>
        /// This returns a ready ImageSource rather than a string, and it takes neither a progress
        /// indicator nor a queue request.
        /// </summary>
        Task<System.Windows.Media.ImageSource> GetCrewImage(string crewId, System.Threading.CancellationToken cancellationToken);

        Task<string> DownloadCrewTemplate(string fileName, ProgressIndicator progressIndicator, CustomQueueRequest customDownloadRquest,System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Checks a whole batch of download requests in one call and answers with a list of upload
        /// responses.
        /// </summary>
        Task<List<ApiCloudDocumentUploadResponse>> CheckFilesExistInCloud(List<CloudDocumentDownloadRequestDTO> filesToCheck, System.Threading.CancellationToken token);

        /// <summary>
        /// This call and GetCloudTableDetailByTableName below are both keyed by an etxId plus a
        /// table name. This one returns a list of extension details, and the other returns a single
        /// table detail.
        /// </summary>
        Task<List<CloudEntityExtensionDetail>> GetAllowedExtension(string etxId, string tableName, System.Threading.CancellationToken token);

        Task<CloudEntityTableDetail> GetCloudTableDetailByTableName(string etxId, string tableName, System.Threading.CancellationToken token);

        /// <summary>
        /// DownloadDocument, DownloadInvoiceDocument, DownloadDocumentByMatchedId and
        /// DownloadDocumentAsPDF share one shape: a request, a queue request and a token, with a
        /// string result.
        /// </summary>
        Task<string> DownloadDocument(DownloadDocumentRequest downloadDocumentRequest, CustomQueueRequest customQueue, System.Threading.CancellationToken token);

        Task<string> DownloadInvoiceDocument(DownloadInvoiceDocumentRequest downloadDocumentRequest, CustomQueueRequest customQueue, System.Threading.CancellationToken token);

        /// <summary>
        /// This is the only download that returns the content as a Stream. It is keyed by an ettId
        /// and an etxId rather than a request object.
        /// </summary>
        Task<System.IO.Stream> DownloadDocumentAsStream(string ettId, string etxId, System.Threading.CancellationToken token);

        Task<string> DownloadDocumentByMatchedId(DownloadDocumentRequest downloadDocumentRequest, CustomQueueRequest customQueue, System.Threading.CancellationToken token);

        /// <summary>
        /// UploadCloudDocument and UploadCrewImage take the same parameter list: file request, id,
        /// file path, title, file-sync flag and extension detail.
        /// </summary>
        Task<ApiCloudDocumentUploadResponse> UploadCloudDocument(CloudFileRequestNew cloudFileRequest, string id, string filePath, string title, bool isFileSync, CloudEntityExtensionDetail tableDetail, System.Threading.CancellationToken token);

        /// <summary>
        /// The request type is written with its full namespace, which pins the namespace that
        /// supplies it among the imported ones.
        /// </summary>
        Task<bool> DeleteCrewImage(EvraTo.Contracts.Custom.Document.CloudDocumentDeleteRequest request, System.Threading.CancellationToken cancellationToken);

        Task<ApiCloudDocumentUploadResponse> UploadCrewImage(CloudFileRequestNew cloudFileRequest, string id, string filePath, string title, bool isFileSync, CloudEntityExtensionDetail tableDetail, System.Threading.CancellationToken token);

        /// <summary>
        /// One of two metadata updates. This one takes a dedicated metadata request, while
        /// UpdateCloudDocumentMetatdata takes the CloudFileRequestNew that the uploads also use.
        /// </summary>
        Task<bool> UpdateDocumentMetadata(UpdateDocumentMetadataRequest metadataRequest, System.Threading.CancellationToken token);

        /// <summary>
        /// Saving thumbnail details and downloading a thumbnail each take their own request type
        /// and return their own response type.
        /// </summary>
        Task<CloudMetadataThumbnailUpdateResponse> SaveThumbnailDetails(SaveThumbnailRequest saveThumbnailRequest, System.Threading.CancellationToken token);

        Task<ThumbnailDownloadResponse> DownloadThumbnail(ThumbnailDownloadRequestNew downloadRequest, System.Threading.CancellationToken token);

        /// <summary>
        /// Deletes by ettId alone and reports only a success flag.
        /// </summary>
        Task<bool> DeleteDocument(string ettId, System.Threading.CancellationToken token);

        /// <summary>
        /// CloudFileVersionRequest resolves to the DocumentAPI model type through the using alias
        /// at the top of the file.
        /// </summary>
        Task<List<CloudFileVersionResponse>> GetFileVersions(CloudFileVersionRequest request, System.Threading.CancellationToken token);

        Task<bool> UpdateCloudDocumentMetatdata(CloudFileRequestNew request, System.Threading.CancellationToken token);

        /// <summary>
        /// The status comes back as a nullable int, so a caller has to handle a missing value
        /// before comparing it.
        /// </summary>
        Task<int?> GetValidDocumentCloudStatusForDownload(string documentCategoryTableName, string etxId, System.Threading.CancellationToken token);

        /// <summary>
        /// The count, copy and search calls each take a batch of requests and return a list of
        /// responses. CopyCloudDocumentOnCloudV2 uses the V2 request and response types, while the
        /// count and search calls share the first version.
        /// </summary>
        Task<List<CloudDocumentCountResponse>> GetCloudDocumentAttachmentCount(List<CloudDocumentCountRequest> cloudDocumentCountRequest, System.Threading.CancellationToken token);

        Task<List<CloudDocumentCountResponseV2>> CopyCloudDocumentOnCloudV2(List<CloudDocumentCountRequestV2> cloudDocumentCountRequest, System.Threading.CancellationToken token);

        Task<List<CloudDocumentCountResponse>> GetCloudDocumentSearch(List<CloudDocumentCountRequest> cloudDocumentCountRequest, System.Threading.CancellationToken token);

        /// <summary>
        /// Unlike the batch calls above, this one takes a single crew request and still returns a
        /// list of counts.
        /// </summary>
        Task<List<CloudDocumentCrewAttachmentCountResponse>> GetCloudDocumentCrewAttachmentCount(CloudDocumentCrewAttachmentCountRequest cloudDocumentCrewAttCountRequest, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns a CloudDocumentData object for the request rather than a string, and takes no
        /// queue request.
        /// </summary>
        Task<CloudDocumentData> GetCloudDocumentData(DownloadDocumentRequest downloadDocumentRequest, System.Threading.CancellationToken token);

        Task<string> DownloadDocumentAsPDF(DownloadDocumentRequest downloadDocumentRequest, CustomQueueRequest customQueue, System.Threading.CancellationToken token);

        /// <summary>
        /// The history request is written with its full namespace. Here the queue request is
        /// required rather than optional, and a friendlyFileName comes last.
        /// </summary>
        Task<string> DownloadReportAndLogHistory(EvraTo.Contracts.Custom.Common.ReportDownloadHistoryRequest request, ProgressIndicator progress, System.Threading.CancellationToken cancellationToken, CustomQueueRequest customQueueRequest, string friendlyFileName);

        /// <summary>
        /// Each logo getter is keyed by a single string id and returns an ImageSource. Each logo
        /// upload takes a typed request and returns a success flag.
        /// </summary>
        Task<System.Windows.Media.ImageSource> GetFundRequestLogo(string fundReqlogoId, System.Threading.CancellationToken cancellationToken);

        Task<bool> UploadFundRequestLogo(FundRequestUploadLogoRequest logoRequest, System.Threading.CancellationToken cancellationToken);

        Task<bool> UploadCompanyMaintainerLogo(UploadCompanyMaintainerLogoRequest logoRequest, System.Threading.CancellationToken cancellationToken);

        Task<bool> UploadCompanyLogo(UploadCompanyLogoRequest logoRequest, System.Threading.CancellationToken cancellationToken);

        Task<System.Windows.Media.ImageSource> GetCompanyLogo(string accountingCompanyId, System.Threading.CancellationToken cancellationToken);
        Task<System.Windows.Media.ImageSource> GetCompanyMaintainerLogo(string companyId, System.Threading.CancellationToken cancellationToken);
       
        Task<System.Windows.Media.ImageSource> GetSalesInvoiceTemplateLogo(string imageId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Takes a cloud file download request together with progress and queue arguments, and
        /// returns a string like the other queued downloads.
        /// </summary>
        Task<string> GetCloudEntityDocument(CloudFileDownloadRequest request, ProgressIndicator progressIndicator, CustomQueueRequest customQueue, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Uploads the file at the given path against a report id and reports progress through the
        /// indicator.
        /// </summary>
        Task<ShipsureReportUploadResponse> UploadReportFile(string reportId, string filePath, ProgressIndicator progress, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// This call and GetVesselSalesInvoiceTemplateLogo both return a
        /// ShipSureDocumentDownloadDetailResponse rather than an image or a path.
        /// </summary>
        Task<ShipSureDocumentDownloadDetailResponse> GetFleetPerformanceInstructionDocument(string filename, System.Threading.CancellationToken cancellationToken);

        Task<ShipSureDocumentDownloadDetailResponse> GetVesselSalesInvoiceTemplateLogo(string vtdId, System.Threading.CancellationToken token);
        Task<UploadDocumentResponse> UploadVesselSalesInvoiceTemplateLogo(VesselSalesInvoiceTemplateRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// The three search calls are: a list of results, a single first match, and a count. The
        /// last two share CloudDocumentDetailsSearchRequest.
        /// </summary>
        Task<List<CloudDocumentSearchResponse>> CloudDocumentSearch(CloudDocumentSearchRequest request, System.Threading.CancellationToken token);
        Task<CloudDocumentDetailsSearchResponse> CloudDocumentSearchFirst(CloudDocumentDetailsSearchRequest request, System.Threading.CancellationToken token);
        Task<int> GetCloudDocumentCount(CloudDocumentDetailsSearchRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Takes only the URL string and no token, so this contract gives no way to cancel it. The
        /// bool reports the outcome.
        /// </summary>
        Task<bool> DownloadFileWithPresignUrl(string presignUrl);
        /// <summary>
        /// Takes an external-location download request and returns an implementation response.
        /// </summary>
        Task<ExternalDocumentImplementationResponse> GenerateDocumentOnExternalLocation(DownloadExternalDocumentImplementationRequest downloadRequest, System.Threading.CancellationToken token);
    }
}
