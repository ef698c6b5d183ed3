/*
 * Declares asynchronous calls to upload an OCR recovery import file, read file statuses by header
 * id or by header and detail ids, and search received documents.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IDocumentProcessingClient
    {
        Task<OCRRecoveryFileImportResponse> UploadOcrFile(OCRRecoveryFileImportRequest file, CancellationToken token);
        Task<List<OCRRecoveryFileStatusResponse>> GetAttachmentByHeaderAndDetailId(string inhId, string indId, CancellationToken token);
        Task<List<OCRRecoveryFileStatusResponse>> GetAttachmentByHeaderId(string inhId, CancellationToken token);
        /// <summary>
        /// Paging input comes in a separate PagedRequest, and results return as PagedListDTO.
        /// </summary>
        Task<PagedListDTO<SearchReceivedDocumentsResponse>> SearchReceivedDocuments(SearchReceivedDocumentsRequest request, PagedRequest pageRequest, CancellationToken token);
    }
}
