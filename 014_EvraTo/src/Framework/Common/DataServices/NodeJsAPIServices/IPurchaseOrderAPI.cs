/*
 * Declares the purchase order query contract; every member is asynchronous, takes a
 * CancellationToken as its last parameter, and returns either one response object or a list. Some
 * calls are keyed by a company id and order number passed as strings, and others take request
 * objects. Three freight-related calls share PoFrightOrderDetailsReq as input. Only the two
 * project-linked order calls declare nullable list results.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.EntityPo;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IPurchaseOrderAPI
{
    Task<List<ProjectLinkedOrdersCountRes>?> GetProjectLinkedOrderCount(
        ProjectLinkedOrdersCountReq request, CancellationToken token);
    
    /// <summary>
    /// Takes a bare project id string rather than a request object, and its result is nullable, so
    /// check for null before iterating.
    /// </summary>
    Task<List<ProjectLinkedOrderDetails>?> GetProjectLinkedOrderDetails(
        string prjId, CancellationToken token);
    
    /// <summary>
    /// Keyed by a company id and order number pair, and returns a single progress detail object
    /// rather than a list.
    /// </summary>
    Task<PurchaseOrderProgressDetailResponse> GetEntityProgressBarDetail(
        string coyId, string orderNo, CancellationToken token );
    
    Task<List<OrderStatusPriorityResponse>> GetOrderStatusPriority(
        OrderStatusPriorityRequest request, CancellationToken token );
    /// <summary>
    /// From here on several member names begin with a lower-case letter; interface members are
    /// case-sensitive, so implementations and callers must use exactly this casing.
    /// </summary>
    Task<List<EntPendingOrdCountResponse>> getEntPendingOrdCount(
        EntPendingOrdCountRequest request, CancellationToken token );
    
    Task<List<PurchaseIncoTermResponse>> getPurchaseIncoTerm(
        CancellationToken token );
    
    /// <summary>
    /// Takes the same company id and order number pair as GetEntityProgressBarDetail but returns a
    /// list of received details.
    /// </summary>
    Task<List<OrderReceivedDetailsResponse>> getPurchaseOrderReceivedDetails(string coyId, 
        string orderNo, CancellationToken token );
    
    /// <summary>
    /// Input is a plain list of strings rather than a request object.
    /// </summary>
    Task<List<PurchIncotermResponse>> getPurchaseIncoTermDetail(
        List<string> requestBody, CancellationToken token );
    
    Task<List<PurchSmartSplitApplicableVesRes>> getPurchSmartSplitApplicableVesselDetails(
        PurchSmartSplitApplicableVesReq request, CancellationToken token );
    
    Task<List<PoFrightOrderDetailsRes>> getFrightOrderDetailsOfPo(
        PoFrightOrderDetailsReq request, CancellationToken token );
    
    Task<List<AuthoriseFreightOrderDetailsResponse>> getAuthoriseFreightOrderDetails(
        AuthoriseFreightOrderDetailsRequest request, CancellationToken token );
    
    Task<List<FoAuthoriseFlagResponse>> getFOAuthoriseFlag(
        PoFrightOrderDetailsReq request, CancellationToken token );
    
    /// <summary>
    /// Accepts several PoFrightOrderNumberRequest items in one call and returns the same response
    /// type as getFrightOrderDetailsOfPo.
    /// </summary>
    Task<List<PoFrightOrderDetailsRes>> getFrightOrderNumberForPo(
        List<PoFrightOrderNumberRequest> request,  CancellationToken token);
    
    Task<List<ExWorkCountryResponse>> getExWorkCountry(
        PoFrightOrderDetailsReq request, CancellationToken token);
    
    Task<List<PurchaseOrdersRes>> getPurchaseOrders(
        PurchaseOrderRequest request, CancellationToken token);
    
    /// <summary>
    /// Uses the same company id and order number pair again, this time returning received date
    /// entries.
    /// </summary>
    Task<List<ReceiveDateDetails>> getPurchaseOrderReceivedDate(
        string coyId, string orderNo,  CancellationToken token);
    
    Task<List<PoOrdlineDetails>> getPurchOrdDetailsByCmpId(
        PurchOrdDetailsByCmpIdRequest request, CancellationToken token);
    
    Task<List<OrderTrackingDetails>> getOrderTrackingDetail(
        OrderTrackingRequest request, CancellationToken token);
    
    /// <summary>
    /// Has the same signature as the only member of IPurchaseOrderOMNIAPI, so one class can
    /// implement both interfaces with a single method.
    /// </summary>
    Task<List<ProjectCodeAnalysisReportResponse>> getProjectAnalysisReportDetail(
        ProjectCodeAnalysisReportRequest request, CancellationToken token);
}
