/*
 * Wraps one remote API per method for component rotation system areas, landing and receive forms,
 * the landing basket, blocked and required spares, spare forecasts and work order history. Each
 * method builds a route from the SubUrl or V2SubUrl prefix plus an endpoint name and, for some
 * calls, path or query values. It then either GETs or POSTs a JSON body through the PostAsJSon and
 * Get helpers and returns the deserialized result. The methods hold no state of their own and need
 * no particular call order. Every method catches any exception and returns a fallback value, which
 * is null, 0 or false depending on the return type.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.LandingForm;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.LandingBasket;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.SpareForecast;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using LandingFormOverviewRequest = EvraTo.Framework.Common.Model.Marine.PMSInventory.LandingFormOverviewRequest;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselPMSServiceCoreAPI : WebApiService, IVesselPMSServiceCoreAPI
    {
        public async Task<List<ComponentRotationSystemArea>> GetComponentRotationSystemAreas(bool? isFetchParent, string crsParentId, CancellationToken token)
        {
            // The two parameters travel in a POST body instead of the route, and a null
            // isFetchParent is passed on as null rather than given a default.
            var request = new GetComponentRotationSystemAreasRequest { IsFetchParent = isFetchParent, CrsParentId = crsParentId };
            // The catch takes every Exception type, including any cancellation exception raised
            // through token, so a cancelled or failed call returns null and the caller must check
            // for null.
            try { return await PostAsJSon<List<ComponentRotationSystemArea>, GetComponentRotationSystemAreasRequest>(SubUrl + "/GetComponentRotationSystemAreas", request, token); } catch (Exception) { return null; }
        }

        public async Task<UpdateResponse<LandingFormDetail>> AddEditLandingFormDetail(LandingFormDetail landingFormDetail, CancellationToken token)
        {
            // The form detail object is itself the request body, and the caller gets the server's
            // UpdateResponse, or null if anything throws.
            try { return await PostAsJSon<UpdateResponse<LandingFormDetail>, LandingFormDetail>(SubUrl + "/AddEditLandingFormDetail", landingFormDetail, token); } catch (Exception) { return null; }
        }

        public async Task<PagedResponse<List<LandingFormDetailResponse>>> GetLandingFormPreviewPaged(CorePagedRequest<LandingFormDetailRequest> pagedRequest, CancellationToken token)
        {
            // The paged preview goes to the V2SubUrl prefix while the add and edit calls use
            // SubUrl, so changing the prefix changes which server route is called.
            try { return await PostAsJSon<PagedResponse<List<LandingFormDetailResponse>>, CorePagedRequest<LandingFormDetailRequest>>(V2SubUrl + "/GetLandingFormPreviewPaged", pagedRequest, token); } catch (Exception) { return null; }
        }

        public async Task<List<LandingFormItemDetail>> GetLandingFormItems(string vesselId, string lfdId, CancellationToken token)
        {
            string uri;
            // Ids are interpolated into the path as given. For example, vesselId "V1" and lfdId
            // "L9" give "{V2SubUrl}/GetLandingFormItems/V1/L9", and a null id becomes an empty
            // segment, as in ".../GetLandingFormItems//L9".
            try { uri = $"{V2SubUrl}/GetLandingFormItems/{vesselId}/{lfdId}"; return await Get<List<LandingFormItemDetail>>(token, uri); } catch (Exception) { return null; }
        }

        public async Task<LandingFormDetail> GetLandingFormDetail(string vesselId, string lfdId, CancellationToken token)
        {
            string uri;
            // Takes the same vessel and form id pair and V2 prefix as GetLandingFormItems, so a
            // form's header and its items come back from two separate requests.
            try { uri = $"{V2SubUrl}/GetLandingFormDetail/{vesselId}/{lfdId}"; return await Get<LandingFormDetail>(token, uri); } catch (Exception) { return null; }
        }

        public async Task<UpdateResponse<LandingFormDetail>> AddEditReceiveLandingFormDetail(LandingFormDetail landingFormDetail, CancellationToken token)
        {
            // Has the same shape as AddEditLandingFormDetail but posts to the receive route, so
            // the receive and landing flows are kept apart on the server side.
            try { return await PostAsJSon<UpdateResponse<LandingFormDetail>, LandingFormDetail>(SubUrl + "/AddEditReceiveLandingFormDetail", landingFormDetail, token); } catch (Exception) { return null; }
        }

        public async Task<List<LandingFormItemDetail>> GetReceiveFormItems(string vesselId, string lfdId, CancellationToken token)
        {
            string uri;
            // Receive form lookups use the SubUrl prefix, unlike the landing form lookups above,
            // which use V2SubUrl.
            try { uri = $"{SubUrl}/GetReceiveFormItems/{vesselId}/{lfdId}"; return await Get<List<LandingFormItemDetail>>(token, uri); } catch (Exception) { return null; }
        }

        public async Task<LandingFormDetail> GetReceiveFormDetail(string vesselId, string lfdId, CancellationToken token)
        {
            string uri;
            try { uri = $"{SubUrl}/GetReceiveFormDetail/{vesselId}/{lfdId}"; return await Get<LandingFormDetail>(token, uri); } catch (Exception) { return null; }
        }

        public async Task<List<LandingFormItemDetail>> GetDamagedGoodsOrderLines(string vesselId, CancellationToken token)
        {
            string uri;
            // Only the vessel id is in the route, and the lines come back as
            // LandingFormItemDetail, the same type as landing form items.
            try { uri = $"{SubUrl}/GetDamagedGoodsOrderLines/{vesselId}"; return await Get<List<LandingFormItemDetail>>(token, uri); } catch (Exception) { return null; }
        }

        public async Task<List<LandingFormItemDetail>> GetIncorrectItemsOrderLines(string vesselId, CancellationToken token)
        {
            string uri;
            // Has the same shape as GetDamagedGoodsOrderLines and differs only in the endpoint
            // name.
            try { uri = $"{SubUrl}/GetIncorrectItemsOrderLines/{vesselId}"; return await Get<List<LandingFormItemDetail>>(token, uri); } catch (Exception) { return null; }
        }

        public async Task<List<ExpectedReceiveItemResponse>> GetExpectedReceiveItems(ExpectedReceiveItemRequest request, CancellationToken token)
        {
            // The list of expected items is posted to V2SubUrl, while GetExpectedReceiveItemsCount
            // posts the same request type to SubUrl.
            try { return await PostAsJSon<List<ExpectedReceiveItemResponse>, ExpectedReceiveItemRequest>(V2SubUrl + "/GetExpectedReceiveItems", request, token); } catch (Exception) { return null; }
        }

        public async Task<UpdateResponse<LandingFormDetail>> ConfirmLandingFormDetail(LandingFormDetail landingFormDetail, CancellationToken token)
        {
            try { return await PostAsJSon<UpdateResponse<LandingFormDetail>, LandingFormDetail>(SubUrl + "/ConfirmLandingFormDetail", landingFormDetail, token); } catch (Exception) { return null; }
        }

        public async Task<int> GetExpectedReceiveItemsCount(ExpectedReceiveItemRequest request, CancellationToken token)
        {
            // Any exception yields 0, so a failed call looks the same as a vessel with no expected
            // items.
            try { return await PostAsJSon<int, ExpectedReceiveItemRequest>(SubUrl + "/GetExpectedReceiveItemsCount", request, token); } catch (Exception) { return 0; }
        }

        public async Task<List<LandingFormItemLocationDetail>> GetLandingFormItemAvailableLocation(string inventoryId, CancellationToken token)
        {
            string uri;
            // The inventory id goes into a query string rather than a path segment and is inserted
            // as given, without URL encoding.
            try { uri = $"{SubUrl}/GetLandingFormItemAvailableLocation?inventoryId={inventoryId}"; return await Get<List<LandingFormItemLocationDetail>>(token, uri); } catch (Exception) { return null; }
        }

        public async Task<PagedResponse<List<SearchSpareForLandingResponse>>> SearchSparesForLanding(CorePagedRequest<SearchSpareForLandingRequest> pageRequest, CancellationToken token)
        {
            // The search criteria and paging settings travel together in one CorePagedRequest
            // body.
            try { return await PostAsJSon<PagedResponse<List<SearchSpareForLandingResponse>>, CorePagedRequest<SearchSpareForLandingRequest>>(SubUrl + "/SearchSparesForLanding", pageRequest, token); } catch (Exception) { return null; }
        }

        public async Task<List<AgentDetailResponse>> GetAgentDetails(AgentDetailRequest request, CancellationToken token)
        {
            try { return await PostAsJSon<List<AgentDetailResponse>, AgentDetailRequest>(SubUrl + "/GetAgentDetails", request, token); } catch (Exception) { return null; }
        }

        public async Task<UpdateResponse<LandingFormDetail>> CancelLandingForm(LandingFormDetail landingFormDetail, CancellationToken token)
        {
            // The whole LandingFormDetail is posted to cancel a form, not just its id.
            try { return await PostAsJSon<UpdateResponse<LandingFormDetail>, LandingFormDetail>(SubUrl + "/CancelLandingForm", landingFormDetail, token); } catch (Exception) { return null; }
        }

        public async Task<List<ExpectedItemHistoryResponse>> GetExpectedLandedItemHistory(ExpectedItemHistoryRequest request, CancellationToken token)
        {
            try { return await PostAsJSon<List<ExpectedItemHistoryResponse>, ExpectedItemHistoryRequest>(SubUrl + "/GetExpectedLandedItemHistory", request, token); } catch (Exception) { return null; }
        }

        public async Task<UpdateResponse<LandingFormItemDetail>> ScrapLandedItemPendingQuantity(LandingFormItemDetail itemDetail, CancellationToken token)
        {
            // The item detail is posted as the body, and the server's UpdateResponse carries back
            // the updated item.
            try { return await PostAsJSon<UpdateResponse<LandingFormItemDetail>, LandingFormItemDetail>(SubUrl + "/ScrapLandedItemPendingQuantity", itemDetail, token); } catch (Exception) { return null; }
        }
        public async Task<List<LandedItemHistoryResponse>> GetLandedItemsHistory(LandedItemHistoryRequest request, CancellationToken token)
        {
            try { return await PostAsJSon<List<LandedItemHistoryResponse>, LandedItemHistoryRequest>(SubUrl + "/GetLandedItemsHistory", request, token); } catch (Exception) { return null; }
        }

        public async Task<List<LandingFormOverviewResponse>> GetLandingFormDashboardDetail(
            LandingFormOverviewRequest request,
            CancellationToken token
            )
        {
            try
            {
                // LandingFormOverviewRequest here is the alias declared among the usings, so the
                // request type is the one from the Model.Marine.PMSInventory namespace.
                return await PostAsJSon<List<LandingFormOverviewResponse>, LandingFormOverviewRequest>(SubUrl + "/GetLandingFormDashboardDetail",
                request,
                token);
            }
            catch (Exception)
            {
                // On any failure the dashboard receives null rather than an empty list.
                return null;
            }
        }

        public async Task<List<LandingFormDetailResponse>> GetLandingForms(
            LandingFormDetailRequest request,
            CancellationToken token)
        {
            try
            {
                // Returns the unpaged list, while GetLandingFormPreviewPaged returns the paged
                // form of the same response type.
                return await PostAsJSon<List<LandingFormDetailResponse>, LandingFormDetailRequest>(SubUrl + "/GetLandingForms",
                request,
                token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<LandingFormItemDetail>> ScrapLandedComponent(LandingFormItemDetail itemDetail, CancellationToken token)
        {
            // Has the same shape as ScrapLandedItemPendingQuantity but uses a different endpoint.
            try { return await PostAsJSon<UpdateResponse<LandingFormItemDetail>, LandingFormItemDetail>(SubUrl + "/ScrapLandedComponent", itemDetail, token); } catch (Exception) { return null; }
        }

        public async Task<List<SupplierDetailResponse>> GetSupplierDetailsForLandingItem(SupplierDetailRequest request, CancellationToken token)
        {
            try
            {
                // The supplier request is posted as the body, and null is returned if the call
                // throws.
                return await PostAsJSon<List<SupplierDetailResponse>, SupplierDetailRequest>(SubUrl + "/GetSupplierDetailsForLandingItem",
                request,
                token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<PagedResponse<List<LandingFormsByOrderResponse>>> GetLandingFormsByCoyOrderPaged(string coyId, string orderNumber,
            PagedRequest pagedRequest, CancellationToken token)
        {
            string uri;
            try
            {
                // Both ids go into the path and the paging settings go into the body. For example,
                // coyId "C1" and orderNumber "PO7" give
                // ".../GetLandingFormsByCoyOrderPaged/C1/PO7", and an orderNumber containing "/"
                // would split into extra path segments.
                uri = $"{SubUrl}/GetLandingFormsByCoyOrderPaged/{coyId}/{orderNumber}";
                return await PostAsJSon<PagedResponse<List<LandingFormsByOrderResponse>>, PagedRequest>(uri,
                pagedRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> UpdateLandingFormCompanyDetails(LandingFormCompanyDetailRequest request, CancellationToken token)
        {
            try
            {
                // The UpdateResponse wraps a bool, and the whole response becomes null when the
                // call throws.
                return await PostAsJSon<UpdateResponse<bool>, LandingFormCompanyDetailRequest>(SubUrl + "/UpdateLandingFormCompanyDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<LandingBasketResponse>> GetLandingBasketDetail(LandingBasketRequest request, CancellationToken token)
        {
            try
            {
                // Basket headers come from SubUrl, while basket items come from V2SubUrl with the
                // same request type.
                return await PostAsJSon<List<LandingBasketResponse>, LandingBasketRequest>(SubUrl + "/GetLandingBasketDetail",
                request,
                token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<LandingBasketItemResponse>> GetLandingBasketItems(LandingBasketRequest request, CancellationToken token)
        {
            try
            {
                // The same LandingBasketRequest is posted here as to GetLandingBasketDetail, only
                // to the V2 prefix.
                return await PostAsJSon<List<LandingBasketItemResponse>, LandingBasketRequest>(V2SubUrl + "/GetLandingBasketItems",
                request,
                token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<bool>> SaveLandingBasket(List<LandingBasketResponse> landingItems, bool refetch, CancellationToken token)
        {
            string uri;
            try
            {
                // The bool is interpolated with its default string form, so refetch true gives
                // ".../SaveLandingBasket/True" and false gives ".../SaveLandingBasket/False".
                uri = $"{SubUrl}/SaveLandingBasket/{refetch}";
                // The whole basket list is posted in one request, so the server receives every
                // item in a single call.
                return await PostAsJSon<UpdateResponse<bool>, List<LandingBasketResponse>>(uri, landingItems, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<int> GetLandingBasketCount(string vesselId, CancellationToken token)
        {
            string uri;
            try
            {
                uri = $"{SubUrl}/GetLandingBasketCount/{vesselId}";
                // The count comes back in a GET response body.
                return await Get<int>(token, uri);
            }
            catch (Exception)
            {
                // Returns 0 on any failure, which looks the same as an empty basket.
                return 0;
            }
        }

        public async Task<List<LandingBasketRequestedQtyDetail>> GetLandingBasketRequestDetail(LandingBasketRequest request, CancellationToken token)
        {
            try
            {
                // The requested quantity details use the same LandingBasketRequest as the other
                // basket lookups.
                return await PostAsJSon<List<LandingBasketRequestedQtyDetail>, LandingBasketRequest>(SubUrl + "/GetLandingBasketRequestDetail",
                request,
                token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<RejectLandingRequest>> RejectLanding(RejectLandingRequest request, CancellationToken token)
        {
            try
            {
                // The UpdateResponse is typed on the request type itself, so the rejection details
                // come back in the same shape they were sent.
                return await PostAsJSon<UpdateResponse<RejectLandingRequest>, RejectLandingRequest>(SubUrl + "/RejectLanding",
                request,
                token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<PPMAuditLogDetail>> GetLandingBasketAuditLogs(string vesselId, CancellationToken token)
        {
            string uri;
            try
            {
                uri = $"{SubUrl}/GetLandingBasketAuditLogs/{vesselId}";
                // Audit entries for the vessel's basket come back as PPMAuditLogDetail from a GET.
                return await Get<List<PPMAuditLogDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<PagedResponse<List<LandingFormResponse>>> GetLandingFormsPaged(string vesselId, PagedRequest pagedRequest, CancellationToken token)
        {
            string uri;
            try
            {
                // The vessel id goes in the path and the paging settings go in the POST body.
                uri = $"{SubUrl}/GetLandingFormsPaged/{vesselId}";
                return await PostAsJSon<PagedResponse<List<LandingFormResponse>>, PagedRequest>(uri, pagedRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<PagedResponse<List<LandingFormResponse>>> GetReturnsOfGoodsLandingFormsPaged(string vesselId, PagedRequest pagedRequest, CancellationToken token)
        {
            string uri;
            try
            {
                // Has the same shape as GetLandingFormsPaged and the same response type, and
                // differs only in the endpoint name.
                uri = $"{SubUrl}/GetReturnsOfGoodsLandingFormsPaged/{vesselId}";
                return await PostAsJSon<PagedResponse<List<LandingFormResponse>>, PagedRequest>(uri, pagedRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<PagedResponse<List<LandingFormResponse>>> GetLandingItemsPaged(string vesselId, PagedRequest pagedRequest, CancellationToken token)
        {
            string uri;
            try
            {
                // Also returns LandingFormResponse pages, so the item listing shares the form
                // listing's response type.
                uri = $"{SubUrl}/GetLandingItemsPaged/{vesselId}";
                return await PostAsJSon<PagedResponse<List<LandingFormResponse>>, PagedRequest>(uri, pagedRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<WorkOrderRequiredSpareDetail>> GetWorkOrderRequiredSpares(WorkOrderRequiredSpareRequest request, CancellationToken token)
        {
            try
            {
                // The required spares for the work order are posted for and returned as a list of
                // WorkOrderRequiredSpareDetail.
                return await PostAsJSon<List<WorkOrderRequiredSpareDetail>, WorkOrderRequiredSpareRequest>
                   (SubUrl + "/GetWorkOrderRequiredSpares", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<BlockedSpareDetail>> GetBlockedSpareDetail(BlockedSpareDetailRequest request, CancellationToken token)
        {
            try
            {
                // Uses the same BlockedSpareDetailRequest type as SaveBlockedSpareDetails, so one
                // request shape serves both reading and saving.
                return await PostAsJSon<List<BlockedSpareDetail>, BlockedSpareDetailRequest>
                   (SubUrl + "/GetBlockedSpareDetail", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<UpdateResponse<List<WorkOrderRequiredSpareDetail>>> SaveBlockedSpareDetails(BlockedSpareDetailRequest request, CancellationToken token)
        {
            try
            {
                // A save returns the affected WorkOrderRequiredSpareDetail list inside the
                // UpdateResponse, or null if the call throws.
                return await PostAsJSon<UpdateResponse<List<WorkOrderRequiredSpareDetail>>, BlockedSpareDetailRequest>
                   (SubUrl + "/SaveBlockedSpareDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<SearchPartResponse> GetSparePartHeaderDetail(string inventoryId, CancellationToken token)
        {
            string uri;
            try
            {
                // The inventory id is a path segment here, whereas
                // GetLandingFormItemAvailableLocation sends it as a query value.
                uri = $"{SubUrl}/GetSparePartHeaderDetail/{inventoryId}";
                return await Get<SearchPartResponse>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<PagedResponse<List<SpareForecastSummaryDetail>>> GetSpareForecastSummary(CorePagedRequest<SpareForecastSummaryRequest> pageRequest, CancellationToken token)
        {
            try
            {
                // The paged summary request is posted as the body, and null is returned on any
                // exception.
                return await PostAsJSon<PagedResponse<List<SpareForecastSummaryDetail>>, CorePagedRequest<SpareForecastSummaryRequest>>(SubUrl + "/GetSpareForecastSummary",
                pageRequest,
                token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MappedWorkOrderResponse>> GetMappedWorkOrderByVivId(
            MappedWorkOrderRequest request,
            CancellationToken token
            )
        {
            try
            {
                // The request is posted as the body, and the mapped work orders come back as a
                // list.
                return await PostAsJSon<List<MappedWorkOrderResponse>, MappedWorkOrderRequest>(SubUrl + "/GetMappedWorkOrderByVivId",
                request,
                token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<WorkOrderRequiredSpareStatistic> GetWorkOrderRequiredSpareStatistic(string workOrderId, CancellationToken token)
        {
            string uri = "";
            try
            {
                // The work order id is the only route value, and a null id gives a trailing empty
                // segment.
                uri = $"{SubUrl}/GetWorkOrderRequiredSpareStatistic/{workOrderId}";
                return await Get<WorkOrderRequiredSpareStatistic>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<PagedResponse<List<SearchPartResponse>>> GetPartsForWorkOrderReportWorkDone(CorePagedRequest<ReportWorkDonePartsUsedRequest> pageRequest, CancellationToken token)
        {
            try
            {
                // The parts search and its paging settings are posted together in one body.
                return await PostAsJSon<PagedResponse<List<SearchPartResponse>>, CorePagedRequest<ReportWorkDonePartsUsedRequest>>(SubUrl + "/GetPartsForWorkOrderReportWorkDone",
                pageRequest,
                token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<WorkHistoryResponse> GetWorkOrderHistoryDetailById(string workOrderHistoryId, string vesselId, CancellationToken token)
        {
            string uri;
            try
            {
                // The history id comes before the vessel id in this route, the reverse of the
                // landing form routes, so swapping the arguments would request a different path.
                uri = $"{SubUrl}/GetWorkOrderHistoryDetailById/{workOrderHistoryId}/{vesselId}";
                return await Get<WorkHistoryResponse>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<bool> CheckWorkOrderHistoryMappedAgainstODS(MaintenanceLogMappedHistoryRequest request, CancellationToken token)
        {
            try
            {
                // The server's answer is deserialized directly as a bool from the POST response.
                return await PostAsJSon<bool, MaintenanceLogMappedHistoryRequest>(SubUrl + "/CheckWorkOrderHistoryMappedAgainstODS",
                request,
                token);
            }
            catch (Exception)
            {
                // A failed call returns false, which looks the same as the history not being
                // mapped.
                return false;
            }
        }
    }
}
