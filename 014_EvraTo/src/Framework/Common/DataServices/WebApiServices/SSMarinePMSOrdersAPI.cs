/*
 * Wraps the PMS orders endpoints of a marine Web API as async calls on the WebApiService base. In
 * the logging constructor, the base address comes from the SS.MarineAPI app setting. Each method
 * builds a relative URI and awaits the base Get or PostAsJSon. GET calls carry their values in the
 * query string or the path, while POST calls use a fixed path and send the request object as JSON.
 * Every call catches any exception and returns null, so a null result can mean a failed call as
 * well as an empty reply.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Runtime.Caching;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
	/// <summary>
	/// Implements ISSMarinePMSOrdersAPI. The methods keep no state of their own between calls, so
	/// they can be called in any order.
	/// </summary>
	public class SSMarinePMSOrdersAPI : WebApiService, ISSMarinePMSOrdersAPI
	{
		#region FIELDS
		/// <summary>
		/// Set from the WebApiAuthenticationServerUrl app setting in the logging constructor and
		/// left null by the parameterless one.
		/// </summary>
		private readonly string _authenticationUrl;
		private readonly IViewModelService _vMService;
		private readonly string _queryUrl;
		#endregion
		#region PROPERTIES

		protected IViewModelService VMService => _vMService;
		#endregion
		/// <summary>
		/// ConstructorHandler
		/// </summary>
		public SSMarinePMSOrdersAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"],true)
		{
			_authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
		}

		/// <summary>
		/// Reads no app settings and passes no base address to the base class, so
		/// _authenticationUrl stays null.
		/// </summary>
		public SSMarinePMSOrdersAPI()
		{ }

		#region Methods

		public async Task<string> IsAPIRunning()
		{
			try
			{
				// Unlike the other calls, this one takes no cancellation token and its path starts
				// with a slash. Any failure yields null rather than an exception.
				return await Get<string>("/api/V1/MarineAPI/IsAPIRunning/");
			}
			catch (Exception)
			{
				return null;
			}
		}

		public async Task<List<ServicesForOrderResponse>> GetServicesForOrder(ServicesForOrderRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/PMSOrders/GetServicesForOrder";
				// The token is passed by name, which leaves any other optional parameters of
				// PostAsJSon at their defaults.
				return await PostAsJSon<List<ServicesForOrderResponse>, ServicesForOrderRequest>(uri, request, token: token);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public async Task<List<LinkedHDMResponse>> GetLinkedHDMForOrder(LinkedOrdersModuleDetailRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/PMSOrders/GetLinkedHDMForOrder";
				return await PostAsJSon<List<LinkedHDMResponse>, LinkedOrdersModuleDetailRequest>(uri, request, token: token);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public async Task<bool?> GetMarketPlaceFlagForVessel(string coyId, string vesselId, CancellationToken token)
		{
			try
			{
				// Get takes the token first and the URI second here. The ids go into the query
				// string as given. A null result covers both a failed call and a null value from
				// the service.
				string uri = $"api/V1/PMSOrders/GetMarketPlaceFlagForVessel?coyId={coyId}&vesselId={vesselId}";
				return await Get<bool?>(token, uri);
			}
			catch (Exception)
			{
				return null;
			}
		}
		public async Task<PagedResponse<List<VesselInventoryResponse>>> GetVesInventoryForOrder(VesselInventoryRequest request, CancellationToken token)
		{
			try
			{
				// Lookup for a new order uses the V2 route, while the edit-order lookup below
				// stays on V1.
				string uri = "api/V2/PMSOrders/GetVesInventoryForOrder";
				return await this.PostAsJSon<PagedResponse<List<VesselInventoryResponse>>,VesselInventoryRequest>(uri, request, token: token);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public async Task<PagedResponse<List<VesselInventoryResponse>>> GetVesInventoryForEditOrder(VesselInventoryRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/PMSOrders/GetVesInventoryForEditOrder";
				return await this.PostAsJSon<PagedResponse<List<VesselInventoryResponse>>, VesselInventoryRequest>(uri, request, token: token);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public async Task<PagedResponse<List<VesselInventoryResponse>>> GetConsumablesForOrder(VesselInventoryRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/PMSOrders/GetConsumablesForOrder";
				// Consumables share the request and paged response types of the inventory lookups
				// and differ only in the route.
				return await PostAsJSon<PagedResponse<List<VesselInventoryResponse>>, VesselInventoryRequest>(uri, request, token: token);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public async Task<VesselInventoryResponse> GetCatalogMappedInventoryDetail(VesselInventoryRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/PMSOrders/GetCatalogMappedInventoryDetail";
				// Returns one inventory item rather than a page, or null if the call throws.
				return await PostAsJSon<VesselInventoryResponse,VesselInventoryRequest>(uri, request, token: token);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public async Task<PagedResponse<List<VesselOrderSearchResponse>>> GetVesselOrdersPaged(VesselOrderSearchRequest vesselOrderSearchRequest, CancellationToken token)
		{
			try
			{
				// Paged order search goes to the V3 route, and the list comes wrapped in a
				// PagedResponse.
				string uri = "api/V3/PMSOrders/GetVesselOrdersPaged";
				return await PostAsJSon<PagedResponse<List<VesselOrderSearchResponse>>, VesselOrderSearchRequest>(uri, vesselOrderSearchRequest, token: token);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public async Task<List<VesselOrderSearchResponse>> GetLinkedOrdersBySlgIdAndVesId(string vesselId, string vesselCertificateLogId, CancellationToken token)
		{
			try
			{
				// For example, vesselId "V9" and vesselCertificateLogId "L1" give
				// api/V1/PMSOrders/GetLinkedOrdersBySlgIdAndVesId?vesselId=V9&vesselCertificateLogId=L1.
				string uri = $"api/V1/PMSOrders/GetLinkedOrdersBySlgIdAndVesId?vesselId={vesselId}&vesselCertificateLogId={vesselCertificateLogId}";
				return await Get<List<VesselOrderSearchResponse>>(token, uri);
			}
			catch (Exception)
			{
				return null;
			}
		}
		public async Task<OrderMemoDetail> GetOrderLatestMemoMessageDetail(OrderMemoDetailRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/PMSOrders/GetOrderLatestMemoMessageDetail";
				return await PostAsJSon<OrderMemoDetail, OrderMemoDetailRequest>(uri, request, token: token);
			}
			catch (Exception) { return null; }
		}

		public async Task<List<SuppliersForRequisitionResponse>> GetDefaultSuppliersForOrder(DefaultSuppliersForOrderRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/PMSOrders/GetDefaultSuppliersForOrder";
				return await this.PostAsJSon<List<SuppliersForRequisitionResponse>, DefaultSuppliersForOrderRequest>(uri, request, token: token);
			}
			catch (Exception)
			{
				return null;
			}
		}
		public async Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetMeasurementUnitList(string unitId, CancellationToken token)
		{
			try
			{
				// Uses a V2 route and appends unitId as a query value.
				string uri = $"api/V2/PMSOrders/GetMeasurementUnitList?unitId={unitId}";
				return await Get<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>(token, uri);
			}
			catch (Exception)
			{
				return null;
			}
		}
		public async Task<VesProcurementSetupForRequisitionResponse> GetVesProcurementSetupForRequisition(string coyId, string vesselId, CancellationToken token)
		{
			try
			{
				// The ids travel as path segments rather than query values. For example, coyId
				// "C1" and vesselId "V9" give
				// api/V1/PMSOrders/GetVesProcurementSetupForRequisition/C1/V9.
				string uri = $"api/V1/PMSOrders/GetVesProcurementSetupForRequisition/{coyId}/{vesselId}";
				return await Get<VesProcurementSetupForRequisitionResponse>(token, uri);
			}
			catch (Exception)
			{
				return null;
			}
		}
		public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CreateCatalogItemInventoryRequest>> CreateCatalogItemInventory(CreateCatalogItemInventoryRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/PMSOrders/CreateCatalogItemInventory";
				// The response type carries the request type as its generic argument, so the reply
				// is read as an UpdateResponse of CreateCatalogItemInventoryRequest.
				return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CreateCatalogItemInventoryRequest>,CreateCatalogItemInventoryRequest>(uri, request, token: token);
			}
			catch (Exception)
			{
				return null;
			}
		}
		#endregion
	}
}
