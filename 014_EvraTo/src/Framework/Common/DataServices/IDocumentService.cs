/*
 * Declares the document service contract for fetching, searching, uploading and deleting documents
 * and images. Most download methods take an id or a request object, report through a
 * ProgressIndicator, honour a CancellationToken and return a string. Image getters return a WPF
 * ImageSource, and uploads return a bool or a response object. The DownloadRequested and
 * DownloadComplete events carry a DocumentDownloadViewModel, so listeners can follow a download
 * from start to end. Report and queued download methods also carry a CustomQueueRequest.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations.Document;
using System.Windows.Media;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.DataServices
{
    public interface IDocumentService
    {
        /// <summary>
        /// event fires once the download begins
        /// </summary>
        event System.EventHandler<EventArgs<DocumentDownloadViewModel>> DownloadRequested;
        /// <summary>
        /// event fired when the download is completed
        /// </summary>
        event System.EventHandler<EventArgs<DocumentDownloadViewModel>> DownloadComplete;

        /// <summary>
        /// download the specified technical documentid
        /// </summary>
        /// <param name="id"></param>
        /// <param name="progress"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        Task<string> GetTechnicalDocument(string id, ProgressIndicator progress, CancellationToken ct);

        /// <summary>
        /// download the document for the specific defect/work order
        /// </summary>
        /// <param name="cloudDocumentId"></param>
        /// <param name="defectWorkOrderId"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<string> GetDefectWorkOrderDocument(string cloudDocumentId, string defectWorkOrderId,
            ProgressIndicator progress, CancellationToken token);

        /// <summary>
        /// Identifies the owning record as matchedId plus a DocumentCategory, so one signature
        /// serves every category instead of one method per entity type.
        /// </summary>
        Task<string> DownloadCloudDocument(string cloudDocumentId,
            string matchedId, DocumentCategory category, ProgressIndicator progress, CancellationToken token);

        Task<string> GetCompanyDocument(string documentId, string companyId, ProgressIndicator progress,
            CancellationToken ct);

        /// <summary>
        /// Takes lists rather than single values, so many documents can be looked up in one awaited
        /// call that returns one response list.
        /// </summary>
        Task<List<CloudDocumentSearchResponse>> CloudDocumentSearch(List<string> documentIds,
            List<string> matchedIds,
            List<DocumentCategory> documentCategories,
            CancellationToken ct);

        /// <summary>
        /// Returns an ImageSource, which callers can bind straight to a WPF image; unlike the
        /// string downloads it takes no ProgressIndicator.
        /// </summary>
        Task<ImageSource> GetCloudImageEntityDocument(CloudDocumentDownloadRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Uploads of this shape take a local file path and a title and report only success or
        /// failure as a bool, with no id of the stored document.
        /// </summary>
        Task<bool> UploadCompanyLogo(string accountingCompanyId, string filepath, string title, ProgressIndicator progress, CancellationToken cancellationToken);

        Task<bool> UploadFundRequestConfigLogo(FundRequestCreateLogoRequest logoRequest, string filePath,  ProgressIndicator progress, CancellationToken cancellationToken);

        Task<bool> UploadSparePartImage(string vesselInventoryId, string filepath, string title, ProgressIndicator progress, CancellationToken cancellationToken);
        /// <summary>
        /// Unlike the other uploads, this takes a whole batch of requests and no ProgressIndicator.
        /// </summary>
        Task<bool> UploadQrCodes(List<QrCodeUploadRequest> documents, CancellationToken cancellationToken);
        Task<bool> UploadRenteviaEquipmentImage(string vesselInventoryId, string filepath, string title, ProgressIndicator progress, CancellationToken cancellationToken);

        Task<ImageSource> GetSparePartImage(string id, CancellationToken cancellationToken);
        Task<ImageSource> GetRenteviaEquipmentImage(string id, CancellationToken cancellationToken);

        Task<string> GetCloudEntityDocument(CloudDocumentDownloadRequest request, ProgressIndicator progressIndicator, CancellationToken cancellationToken);

        /// <summary>
        /// Same as the overload above, with an added version argument.
        /// </summary>
        Task<string> GetCloudEntityDocument(CloudDocumentDownloadRequest request, ProgressIndicator progressIndicator, string version, CancellationToken cancellationToken);

        /// <summary>
        /// Deletion returns a response object rather than a bool, so the caller gets the service's
        /// reply and not just a flag.
        /// </summary>
        Task<CloudDocumentDeleteResponse> DeleteCloudEntityDocument(CloudDocumentDeleteRequest request, CancellationToken cancellationToken);

        Task<string> GetVesselCertificateDocument(string vesselCertificateId, ProgressIndicator progress, CancellationToken cancellationToken);
        Task<ImageSource> DowloadThumbnail(ThumbnailDownloadRequest request, CancellationToken cancellationToken);
        
        /// <summary>
        /// Here the CancellationToken sits before CustomQueueRequest and the file name rather than
        /// last, so positional callers must keep this exact order.
        /// </summary>
        Task<string> DownloadReport(ReportDownloadHistoryRequest request, ProgressIndicator progress,  CancellationToken cancellationToken,CustomQueueRequest customReportRequest,string friendlyReportFileName);
        
         Task<string> DownloadReportForTaskMessage(ReportDownloadHistoryRequest request, ProgressIndicator progress,  CancellationToken cancellationToken, CustomQueueRequest customReportRequest,string friendlyFileName);
         /// <summary>
         /// Synchronous and parameterless, so the directory it opens comes from the service itself
         /// and not from the caller.
         /// </summary>
         void OpenDownloadDirectory();
        /// <summary>
        /// Takes a response that has already been fetched and no CancellationToken, such as the one
        /// GetFleetPerformanceInstructionDocument returns, and turns it into the string result.
        /// </summary>
        Task<string> ProcessDocumentDownload(ShipSureDocumentDownloadResponse response ,ProgressIndicator progress, CustomQueueRequest customQueueRequest);
        Task<string> GetCloudDocumentDownloadedPath(CloudDocumentDownloadRequest request, ProgressIndicator progressIndicator, CustomQueueRequest customDownloadRquest, CancellationToken cancellationToken);
        Task<string> GetInvDocByCoyIdAndVoucher(string coyId, string voucherNumber, ProgressIndicator progress, CancellationToken cancellationToken);
        /// <summary>
        /// Extends the four-argument overload with a CustomQueueRequest and byPassException.
        /// byPassException defaults to false, and since C# compiles default values into each call
        /// site, changing that default needs callers rebuilt.
        /// </summary>
        Task<string> GetInvDocByCoyIdAndVoucher(string coyId, string voucherNumber, ProgressIndicator progress, CancellationToken cancellationToken, CustomQueueRequest customRequest, bool byPassException = false);
        /// <summary>
        /// customQueueRequest defaults to null, so a plain call has the same shape as
        /// DownloadCloudDocument.
        /// </summary>
        Task<string> DownloadMOCCloudDocument(string cloudDocumentId, string matchedId,
            DocumentCategory category, ProgressIndicator progress, CancellationToken token, CustomQueueRequest customQueueRequest = null);
        Task<bool> UploadCompanyMaintainerLogo(string companyId, string filepath, string title, ProgressIndicator progress, CancellationToken cancellationToken);        
        /// <summary>
        /// A void method taking one parameter object, so callers get no task to await and no result
        /// back. DownloadComplete is the interface's declared signal for finished downloads.
        /// </summary>
        void DownloadDocumentsFromCloud(DocumentDownloadParameters parameters);     
        Task<ShipsureReportUploadResponse> UploadReportFile(string reportId, string filePath, ProgressIndicator progress, CancellationToken cancellationToken);
        Task<ShipSureDocumentDownloadResponse> GetFleetPerformanceInstructionDocument(string filename, CancellationToken cancellationToken);
        /// <summary>
        /// Returns a CloudFile object instead of a string, for callers that need the fetched file
        /// itself.
        /// </summary>
        Task<CloudFile> GetCloudDocumentData(CloudDocumentDownloadRequest request, CancellationToken token);
    }
}
