/*
 * Declares the document contract, covering metadata reads and updates, approval documents, search,
 * upload, download and label lookups, plus two download events typed like those in
 * IJSReportManagementAPI. Most reads return lists, while updates and the upload return single
 * response objects. The three label lookups declare nullable lists. The last four members repeat
 * the signatures in IVLibraryAPI, so one class can implement both interfaces with the same
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;
public interface IVDocumentAPI
{
    event EventHandler<EventArgs<DocumentDownloadViewModel>> DownloadRequested;
    event EventHandler<EventArgs<DocumentDownloadViewModel>> DownloadComplete;

    Task<List<VettingDocumentMetaDataResponse>> GetDocumentMetaData(
        VettingKeyValue request,
        CancellationToken token);

    /// <summary>
    /// Takes the same VettingDocumentMetaDataResponse type that GetDocumentMetaData returns, so a
    /// fetched item can be edited and passed back.
    /// </summary>
    Task<UpdateDocumentMetaDataResponse> UpdateDocumentMetaData(
        VettingDocumentMetaDataResponse request, CancellationToken token);

    Task<List<CompanyApprovalDocumentResponse>> GetApprovalDocument(
        CompanyApprovalDocumentRequest request, CancellationToken token);

    /// <summary>
    /// Likewise takes the CompanyApprovalDocumentResponse type returned by GetApprovalDocument.
    /// </summary>
    Task<CompanySaveApprovalDocumentResponse> UpdateApprovalDocument(CompanyApprovalDocumentResponse request,
        CancellationToken token);
    
    Task<List<Model.Document.OpenSearchAwsDocumentResponse>> OpenSearchAwsDocument(
        Model.Document.OpenSearchAwsDocumentRequest request, CancellationToken token);
    
    /// <summary>
    /// This is the only member here without a CancellationToken, so an upload cannot be cancelled
    /// through this interface.
    /// </summary>
    Task<Model.Document.UploadDocumentVDocResponse> UploadDocument(
        Model.Document.UploadDocumentVDocRequest request);
    
    /// <summary>
    /// Uses the same request and result types as OpenSearchAwsDocument.
    /// </summary>
    Task<List<Model.Document.OpenSearchAwsDocumentResponse>> OpenSearchDocument(
        Model.Document.OpenSearchAwsDocumentRequest request, CancellationToken token);
    
    /// <summary>
    /// Takes the same request as the two search calls above, but wraps the result list in
    /// VLibraryPagedResponse.
    /// </summary>
    Task<VLibraryPagedResponse<List<Model.Document.OpenSearchAwsDocumentResponse>>> OpenSearchDocumentV4(
        Model.Document.OpenSearchAwsDocumentRequest request, CancellationToken token);

    Task<List<Model.Document.VDocumentMetaDataResponse>> GetDocumentMetaDataV3(
        Model.Document.VDocumentMetaDataRequest request, CancellationToken token );
    
    /// <summary>
    /// Addressed by an integer document id, and returns one DocumentResponseDTO rather than a list.
    /// </summary>
    Task<Model.DocumentAPI.DocumentResponseDTO> DownloadDocument(
        int documentId, CancellationToken token);
    
    Task<List<DMLabelListResponse>> GetDMLabelList(
        DMLabelListRequest request, CancellationToken token);
    
    Task<List<SearchLabelResponseDto>?> GetLabelDetailsByParentId(
        string parentLabelId, CancellationToken token);
    
    /// <summary>
    /// Batch form of GetLabelDetailsByParentId; note that the ids are integers here but a string in
    /// the single-id call.
    /// </summary>
    Task<List<SearchLabelResponseDto>?> GetLabelDetailsByParentIdList(
        List<int> parentIds, CancellationToken token);
    
    Task<List<SearchLabelResponseDto>?> SearchlabelDetailsByName(
        string searchText, CancellationToken token);
}
