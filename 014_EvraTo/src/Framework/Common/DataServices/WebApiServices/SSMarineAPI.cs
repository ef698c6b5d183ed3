using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.DryDock;
using EvraTo.Framework.Common.Model.Marine.EnvironmentManager;
using EvraTo.Framework.Common.Model.Marine.Eforms;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Model.Marine.HDM;
using EvraTo.Framework.Common.Model.Marine.HazOcc;
using EvraTo.Framework.Common.Model.Marine.InspectionManager;
using EvraTo.Framework.Common.Model.Marine.JSA;
using EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer;
using EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTemplate;
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Model.Marine.SEEMP;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
using EvraTo.Framework.Common.Model.Marine.VesselOperationalIndex;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Services;
using WaitExtensions = EvraTo.Framework.Common.Model.WaitExtensions;
using DrillCampaignStatisticsRequest = EvraTo.Contracts.Custom.DrillCampaign.DrillCampaignStatisticsRequest;
using HazoccDashboardRequest = EvraTo.Contracts.Custom.HazardousOccurrences.HazoccDashboardRequest;
using InventoryManager = EvraTo.Contracts.Custom.VesselDashboard.InventoryManager;
using JobSafetyAnalysis = EvraTo.Contracts.Custom.VesselDashboard.JobSafetyAnalysis;
using VesselDischargeRequest = EvraTo.Contracts.Custom.EnvironmentalManagement.VesselDischargeRequest;
using PortCallWithPortAlertRequest = EvraTo.Contracts.Custom.Maintainer.PortCallWithPortAlertRequest;
using EnvironmentLogbookStatisticResponse = EvraTo.Framework.Common.Model.Marine.EnvironmentManager.EnvironmentLogbookStatisticResponse;
using LinkedDefectWorkOrderDetail = EvraTo.Framework.Common.Model.Marine.PMSWorkBasket.LinkedDefectWorkOrderDetail;
using MaintenanceAttributeLookup = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup;
using SaveRiskAssessmentDetailRequest = EvraTo.Contracts.Custom.PlannedMaintenance.SaveRiskAssessmentDetailRequest;
using VesModuleAssociationDetail = EvraTo.Framework.Common.Model.Marine.VesModuleAssociationDetail;
using VesselAttributeSpecificValue = EvraTo.Contracts.Custom.PlannedMaintenance.VesselAttributeSpecificValue;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
	/// <summary>
	/// Web api service to call SS Marine API
	/// </summary>
	public class SSMarineAPI : WebApiService, ISSMarineAPI
	{
		/// <summary>
		/// Read from configuration in the configured constructor only; the parameterless
		/// constructor leaves it null.
		/// </summary>
		private readonly string _authenticationUrl;
		/// <summary>
		/// Never assigned in any constructor shown, so VMService returns null unless a subclass
		/// sets the field some other way.
		/// </summary>
		private readonly IViewModelService _vMService;
		private readonly string _queryUrl;


		/// <summary>
		/// Exposes the view-model service to subclasses; with the constructors shown it is always
		/// null.
		/// </summary>
		protected IViewModelService VMService
		{
			get { return _vMService; }
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="SSMarineAPI"/> class.
        /// </summary>
        /// <param name="loggerService">The logger service.</param>
        /// <param name="securityService">The security service.</param>
        public SSMarineAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            // AppSettings returns null when the key is absent, so a missing
            // "WebApiAuthenticationServerUrl" entry leaves this field null and raises no error
            // here.
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        /// <summary>
        /// Leaves every field null and passes no logger, security service or base address to the
        /// base class. Calls made through an instance built this way depend on the base class
        /// defaults.
        /// </summary>
        public SSMarineAPI()
        {
        }
        
        /// <summary>
        /// Every method below follows the same pattern: any exception becomes a default value
        /// instead of propagating. That includes the OperationCanceledException raised when the
        /// token is cancelled, so cancellation also comes back as null, false or 0.
        /// </summary>
        public async Task<string> IsAPIRunning()
        {
            try
            {
                return await Get<string>("/api/V1/MarineAPI/IsAPIRunning/");
            }
            catch (Exception ex)
            {
                // A null result can mean the service is down, the call failed or the service
                // itself answered null; callers cannot tell these apart.
                return null;
            }
        }

        #region SEEMP

        /// <summary>
        /// Gets the SEEMP planning general details.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>SEEMP planning vessel details</returns>
        public async Task<SeempPlanningVesselDetails> GetSeempPlanningGeneralDetails(string vesselId, CancellationToken token)
        {
            try
            {
                // The vessel id goes into the query string as it stands, with no escaping in this
                // method, and a null id produces "vesselId=" with an empty value. The same holds
                // for every interpolated query string in this class.
                string uri = $"api/V1/SEEMP/GetSeempPlanningGeneralDetails?vesselId={vesselId}";
                return await Get<SeempPlanningVesselDetails>(token, uri);
            }
            catch (Exception ex)
            {
                // A null result covers both a failed call and a vessel with no planning details.
                return null;
            }
        }

        #endregion

        #region Maintainer Project

        /// <summary>
        /// Gets the project details list.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>
        /// Project details list
        /// </returns>
        public async Task<List<EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ProjectDetailsListResponse>> GetProjectDetailsList(CancellationToken token)
        {
            try
            {
                // The token is passed through to Get, unlike the PMSOrders finding calls below,
                // which apply it through WithWaitCancellation.
                return await Get<List<EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ProjectDetailsListResponse>>(token, "/api/V1/Maintainer/GetProjectDetailsList");
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ProjectDetailsListResponse> GetProjectDetailsById(string projectId, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/Maintainer/GetProjectDetailsById?projectId={projectId}";
                return await Get<EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ProjectDetailsListResponse>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the project details.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="token">The token.</param>
        /// <returns>
        /// Update response
        /// </returns>
        public async Task<UpdateResponse<EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ProjectDetailsListResponse>> SaveProjectDetails(EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ProjectDetailsListResponse project, CancellationToken token)
        {
            try
            {
                // A null UpdateResponse means the call itself failed. A rejected save arrives as a
                // non-null UpdateResponse, so callers must check both.
                return await PostAsJSon<UpdateResponse<EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ProjectDetailsListResponse>, EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ProjectDetailsListResponse>("/api/V1/Maintainer/SaveProjectDetails", project, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the linked defects by project paged.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>
        /// Linked Project
        /// </returns>
        public async Task<PagedResponse<List<EvraTo.Framework.Common.Model.Marine.Maintainer.Project.LinkedDefectsByProjectResponse>>> GetLinkedDefectsByProjectPaged(EvraTo.Framework.Common.Model.Marine.Maintainer.Project.LinkedDefectsByProjectRequest request,
            CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<EvraTo.Framework.Common.Model.Marine.Maintainer.Project.LinkedDefectsByProjectResponse>>, EvraTo.Framework.Common.Model.Marine.Maintainer.Project.LinkedDefectsByProjectRequest>("/api/V1/Maintainer/GetLinkedDefectsByProjectPaged", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the linked orders by project paged.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>
        /// Linked Orders
        /// </returns>
        public async Task<PagedResponse<List<EvraTo.Framework.Common.Model.Marine.Maintainer.Project.LinkedOrdersByProjectResponse>>> GetLinkedOrdersByProjectPaged(EvraTo.Framework.Common.Model.Marine.Maintainer.Project.LinkedOrdersByProjectRequest request,
            CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<EvraTo.Framework.Common.Model.Marine.Maintainer.Project.LinkedOrdersByProjectResponse>>, EvraTo.Framework.Common.Model.Marine.Maintainer.Project.LinkedOrdersByProjectRequest>("/api/V1/Maintainer/GetLinkedOrdersByProjectPaged", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Activates or deactivates the project.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>
        /// Update response
        /// </returns>
        public async Task<UpdateResponse<bool>> ActivateDeactivateProject(EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ActivateDeactivateProjectRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<bool>, EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ActivateDeactivateProjectRequest>("/api/V1/Maintainer/ActivateDeactivateProject", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion

        #region Marine REF
        public async Task<List<MarineLookup>> GetVesselGeneralTypeLookup(CancellationToken token)
        {
            try
            {
                return await Get<List<MarineLookup>>(token, "/api/V1/VesselDetails/GetVesselGeneralTypeLookup");
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion

        #region API Gateway

        /// <summary>
        /// Deletes the inspection template section detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>Update Reposnse</returns>
        public async Task<UpdateResponse<bool>> DeleteInspectionTemplateSectionDetail(DeleteInspectionTemplateSectionDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/Maintainer/DeleteInspectionTemplateSectionDetail";
                return await PostAsJSon<UpdateResponse<bool>, DeleteInspectionTemplateSectionDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the mapped roles and ranks by inspection type identifier.
        /// </summary>
        /// <param name="inspectionTypeId">The inspection type identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns>List of roles and ranks</returns>
        public async Task<List<string>> GetMappedRolesAndRanksByInspectionTypeId(string inspectionTypeId, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/InspectionManager/GetMappedRolesAndRanksByInspectionTypeId?inspectionTypeId={inspectionTypeId}";
                return await Get<List<string>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the linked defect work orders.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>
        /// Linked Defect WorkOrders
        /// </returns>
        public async Task<List<LinkedDefectWorkOrderDetail>> GetLinkedDefectWorkOrders(EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedModuleDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/InspectionManager/GetLinkedDefectWorkOrders";
                return await PostAsJSon<List<LinkedDefectWorkOrderDetail>, EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedModuleDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the fleet look up search paged.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>Fleet Lookup Search Results</returns>
        public async Task<PagedResponse<List<FleetDetailResponse>>> GetFleetLookupSearchPaged(FleetLookupSearchRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<FleetDetailResponse>>, FleetLookupSearchRequest>("/api/V1/MarineAPI/GetFleetLookupSearchPaged", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the project lookup search.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>
        /// Project Lookup
        /// </returns>
        public async Task<List<ProjectLookupSearchResponse>> GetProjectLookupSearch(ProjectLookupSearchRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<ProjectLookupSearchResponse>, ProjectLookupSearchRequest>("/api/V1/MarineAPI/GetProjectLookupSearch", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion

        #region Orders

        /// <summary>
        /// The result is an int, so the fallback is 0 rather than null.
        /// </summary>
        public async Task<int> GetLinkOrdersTotalCount(EvraTo.Framework.Common.Model.Marine.PMSOrders.OrderTotalLinkCountRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/PMSOrders/GetLinkOrdersTotalCount";
                return await PostAsJSon<int, EvraTo.Framework.Common.Model.Marine.PMSOrders.OrderTotalLinkCountRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // A failure returns 0, the same value as a real count of zero, so callers cannot
                // tell a failure from an empty link set.
                return 0;
            }
        }

        public async Task<List<LinkedOrdersFindingResponse>> GetLinkedOrdersFindings(EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersModuleDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/PMSOrders/GetLinkedOrdersFindings";
                // The token is not passed to PostAsJSon here; the third argument is false, and the
                // token is applied only through WithWaitCancellation on the returned task. What
                // the false flag controls is decided by the base class.
                return await PostAsJSon<List<LinkedOrdersFindingResponse>, EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersModuleDetailRequest>(uri, request, false).WithWaitCancellation(token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public async Task<List<LinkedOrdersCertificateResponse>> GetLinkedOrdersCertificates(EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersModuleDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/PMSOrders/GetLinkedOrdersCertificates";
                // This call is cancelled the same way as GetLinkedOrdersFindings: the token goes
                // to WithWaitCancellation, not to PostAsJSon.
                return await PostAsJSon<List<LinkedOrdersCertificateResponse>, EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersModuleDetailRequest>(uri, request, false).WithWaitCancellation(token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public async Task<List<LinkedOrdersMOCTaskResponse>> GetLinkedOrdersMocTask(EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersModuleDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/PMSOrders/GetLinkedOrdersMocTask";
                // This call is cancelled the same way as GetLinkedOrdersFindings: the token goes
                // to WithWaitCancellation, not to PostAsJSon.
                return await PostAsJSon<List<LinkedOrdersMOCTaskResponse>, EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrdersModuleDetailRequest>(uri, request, false).WithWaitCancellation(token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<MarketPlaceTextResponse>> GetMarketPlaceText(CancellationToken token)
        {
            try
            {
                var uri = "api/V1/PMSOrders/GetMarketPlaceText";
                return await Get<List<MarketPlaceTextResponse>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<ComponentSearchResponse>> GetBelvitoCatalogueMappedComponent(BelvitoMappedComponentRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/PMSOrders/GetBelvitoCatalogueMappedComponent";
                // This call is cancelled the same way as GetLinkedOrdersFindings: the token goes
                // to WithWaitCancellation, not to PostAsJSon.
                return await PostAsJSon<List<ComponentSearchResponse>, BelvitoMappedComponentRequest>(uri, request, false).WithWaitCancellation(token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Saves the spares barcode detail.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>
        /// Update response
        /// </returns>
        public async Task<UpdateResponse<bool>> SaveSparesBarcodeDetail(BarcodeGenerationRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/PMSOrders/SaveSparesBarcodeDetail";
                return await PostAsJSon<UpdateResponse<bool>, BarcodeGenerationRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion

        #region HotelDefect

        /// <summary>
        /// Gets the components by section.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>
        /// Linked Components
        /// </returns>
        public async Task<List<HotelDefectComponentDetailResponse>> GetComponentsBySection(EvraTo.Framework.Common.Model.Marine.HDM.HotelDefectComponentDetailRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                // The token is applied through WithWaitCancellation, and false is passed to
                // PostAsJSon, unlike the other hotel defect calls.
                return await PostAsJSon<List<EvraTo.Framework.Common.Model.Marine.HDM.HotelDefectComponentDetailResponse>, HotelDefectComponentDetailRequest>("/api/V1/HotelDefectManager/GetComponentsBySection", request, false).WithWaitCancellation(token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Get component list and cabin list to copy across hotel cabins.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>List of HDMComponentStructureResponse</returns>
        public async Task<List<EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureResponse>> GetComponentListToCopyAcrossCabins(EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureResponse>, HDMComponentStructureRequest>("/api/V1/HotelDefectManager/GetComponentListToCopyAcrossCabins", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the component list to remove.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>Component list</returns>
        public async Task<List<EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureResponse>> GetComponentListToRemove(EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureResponse>, HDMComponentStructureRequest>("/api/V1/HotelDefectManager/GetComponentListToRemove", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the components across cabins.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>True if copy successful</returns>
        public async Task<bool> CopyComponentsAcrossCabinArea(CopyComponentAcrossCabinRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<bool, CopyComponentAcrossCabinRequest>("/api/V1/HotelDefectManager/CopyComponentsAcrossCabinArea", request, token);
            }
            catch (Exception ex)
            {
                // False covers both a failed call and a copy the service reported as unsuccessful.
                return false;
            }
        }

        /// <summary>
        /// Removes the components across cabin area.
        /// </summary>
        /// <param name="componentIds">The component ids.</param>
        /// <param name="token">The token.</param>
        /// <returns>True if remove successful</returns>
        public async Task<bool> RemoveComponentsAcrossCabinArea(List<string> componentIds, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<bool, List<string>>("/api/V1/HotelDefectManager/RemoveComponentsAcrossCabinArea", componentIds, token);
            }
            catch (Exception ex)
            {
                // False covers both a failed call and a removal the service reported as
                // unsuccessful.
                return false;
            }
        }

        /// <summary>
        /// Gets the hotel defect work basket.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>List of hotel defect work basket response</returns>
        public async Task<PagedResponse<List<HotelDefectWorkBasketResponse>>>
			GetHotelDefectWorkBasket(HotelDefectWorkBasketRequest request, CancellationToken token)
		{
			try
			{
				return await PostAsJSon<PagedResponse<List<HotelDefectWorkBasketResponse>>, HotelDefectWorkBasketRequest>("/api/V1/HotelDefectManager/GetHotelDefectWorkBasket", request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		public async Task<PagedResponse<List<HotelDefectWorkBasketResponse>>> GetHODOverviewWorkBasket(HotelDefectWorkBasketRequest request, CancellationToken token)
		{
			try
			{
				return await PostAsJSon<PagedResponse<List<HotelDefectWorkBasketResponse>>, HotelDefectWorkBasketRequest>("/api/V1/HotelDefectManager/GetHODOverviewWorkBasket", request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Cancels the technical defect.
		/// </summary>
		/// <param name="hotelDefectWorkOrderId">The hotel defect work order identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update reponse</returns>
		public async Task<UpdateResponse<bool>> CancelTechnicalDefect(string hotelDefectWorkOrderId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/HotelDefectManager/CancelTechnicalDefect?hotelDefectWorkOrderId={hotelDefectWorkOrderId}";
				// The cancel action is sent as a GET request with the id in the query string, not
				// as a JSON body.
				return await Get<UpdateResponse<bool>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Validates the hotel defect report work done.
		/// </summary>
		/// <param name="hotelDefectWorkOrderId">The hotel defect work order identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>True or false</returns>
		public async Task<bool> ValidateHotelDefectReportWorkDone(string hotelDefectWorkOrderId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/HotelDefectManager/ValidateHotelDefectReportWorkDone?hotelDefectWorkOrderId={hotelDefectWorkOrderId}";
				return await Get<bool>(token, uri);
			}
			catch (Exception ex)
			{
				// False covers both a failed call and a real "not valid" answer, so a failure
				// reads as a validation failure.
				return false;
			}
		}

		/// <summary>
		/// Gets the component list to copy.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>List of HDMComponentStructureResponse</returns>
		public async Task<List<EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureResponse>> GetComponentListToCopy(EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureRequest request, CancellationToken token)
		{
			try
			{
				return await PostAsJSon<List<EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureResponse>, HDMComponentStructureRequest>("/api/V1/HotelDefectManager/GetComponentListToCopy", request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the cabin list with child system area.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>List of HDMComponentStructureResponse</returns>
		public async Task<List<EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureResponse>> GetCabinListWithChildSystemArea(EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureRequest request, CancellationToken token)
		{
			try
			{
				return await PostAsJSon<List<EvraTo.Framework.Common.Model.Marine.HDM.HDMComponentStructureResponse>, HDMComponentStructureRequest>("/api/V1/HotelDefectManager/GetCabinListWithChildSystemArea", request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Copies the multiple components across cabins.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Is successful</returns>
		public async Task<bool> CopyMultipleComponentsAcrossCabins(EvraTo.Framework.Common.Model.Marine.HDM.CopyComponentAcrossCabinRequest request, System.Threading.CancellationToken token)
		{
			try
			{
				return await PostAsJSon<bool, CopyComponentAcrossCabinRequest>("/api/V1/HotelDefectManager/CopyMultipleComponentsAcrossCabins", request, token);
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Gets the hotel defect attribute.
		/// </summary>
		/// <param name="lookupCodes">The lookup codes.</param>
		/// <param name="token">The token.</param>
		/// <returns>Hotel Defect Attribute Detail</returns>
		public async Task<List<HotelDefectAttributeDetail>> GetHotelDefectAttribute(List<string> lookupCodes, CancellationToken token)
		{
			try
			{
				var uri = "/api/V1/HotelDefectManager/GetHotelDefectAttribute";
				return await PostAsJSon<List<HotelDefectAttributeDetail>, List<string>>(uri, lookupCodes, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the statistics header.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<List<StatisticsHeaderResponse>> GetMyTasksStatisticsHeader(StatisticHeaderRequest request, CancellationToken token)
		{
			try
			{
				var uri = "/api/V1/HotelDefectManager/GetMyTasksStatisticsHeader";
				return await PostAsJSon<List<StatisticsHeaderResponse>, StatisticHeaderRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the hotel defect dashboard detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>List of dashboard data</returns>
		public async Task<List<HotelDefectDashboardResponse>> GetHotelDefectDashboardDetail
						(HotelDefectDashboardRequest request, CancellationToken token)
		{
			try
			{
				// This is the V2 route, not V1 like the neighbouring hotel defect calls.
				var uri = "api/V2/HotelDefectManager/GetHotelDefectDashboardDetail";
				return await PostAsJSon<List<HotelDefectDashboardResponse>, HotelDefectDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		#endregion

		#region HazOcc

		/// <summary>
		/// Gets the vrules list.
		/// </summary>
		/// <param name="token">The token.</param>
		/// <returns>
		/// VRules List
		/// </returns>
		public async Task<List<IncManVRulesResponse>> GetVRulesList(CancellationToken token)
		{
			try
			{
				var uri = "api/V1/HazOcc/GetVRulesList";
				return await Get<List<IncManVRulesResponse>>(token, uri);
			}
			catch (Exception ex)
			{

				return null;
			}
		}

		/// <summary>
		/// Saves the edited v rules.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Update Response
		/// </returns>
		public async Task<UpdateResponse<bool>> SaveEditedVRules(SaveEditedVRulesRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/HazOcc/SaveEditedVRules";
				return await PostAsJSon<UpdateResponse<bool>, SaveEditedVRulesRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		/// <summary>
		/// Gets the vrules edit list.
		/// </summary>
		/// <param name="hazOccId">The vessel hazocc identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<List<IncManVRulesResponse>> GetVRulesEditList(string hazOccId, CancellationToken token)
		{
			try
			{
				// The id is sent under the query key "request", not "hazOccId". A null id yields
				// "?request=" because string.Concat treats null as an empty string.
				var uri =string.Concat( "api/V1/HazOcc/GetVRulesEditList", "?request=", hazOccId);
				return await Get<List<IncManVRulesResponse>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the haz occ stat detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<List<HazOccStatDetailResponse>> GetHazOccStatDetail(HazOccStatDetailRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/HazOcc/GetHazOccStatDetail";
				return await PostAsJSon<List<HazOccStatDetailResponse>, HazOccStatDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the haz occ pending actions.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<PagedResponse<List<HazOccPendingActionResponse>>> GetHazOccPendingActions(HazOccPendingActionRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/HazOcc/GetHazOccPendingActions";
				return await PostAsJSon<PagedResponse<List<HazOccPendingActionResponse>>, HazOccPendingActionRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the hazocc dashboard detail
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<HazOccDashboardDetail> GetHazoccDashboardDetail(HazoccDashboardRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/HazOcc/GetHazoccDashboardDetail";
				return await PostAsJSon<HazOccDashboardDetail, HazoccDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the hazocc last twelve month summary.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<List<IncidentMonthSummary>> GetHazoccLastTwelveMonthSummary(HazoccLastTwelveMonthSummaryRequest request, CancellationToken token)
		{
			try
			{
				// The route name "LastTwelveMonthSummary" differs from this method's name.
				string uri = "api/V1/HazOcc/LastTwelveMonthSummary";
				return await PostAsJSon<List<IncidentMonthSummary>, HazoccLastTwelveMonthSummaryRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		#endregion

		#region VesselDetail

		/// <summary>
		/// Gets the vessel management office history.
		/// </summary>
		/// <param name="request">The VesselManagementOfficeHistoryRequest request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Management Office History
		/// </returns>
		public async Task<List<VesselManagementOfficeHistoryResponse>> GetVesselManagementOfficeHistory(VesselManagementOfficeHistoryRequest request, CancellationToken token)
		{
			try
			{

				string url = "api/V1/VesselDetails/GetVesselManagementOfficeHistory";
				return await PostAsJSon<List<VesselManagementOfficeHistoryResponse>, VesselManagementOfficeHistoryRequest>(url, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel responsibility user list.
		/// </summary>
		/// <param name="vesId">The ves identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Responsibility User List
		/// </returns>
		public async Task<List<VesselResponsibilityUserDetail>> GetVesselResponsibilityUserList(string vesId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselResponsibilityUserList?vesId={vesId}";
				return await Get<List<VesselResponsibilityUserDetail>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel management procurement profile detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Management Procurement Profile Detail
		/// </returns>
		public async Task<VesselManagementProcurementProfileResponse> GetVesselManagementProcurementProfileDetail(VesselManagementProcurementProfileRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/GetVesselManagementProcurementProfileDetail";
				return await PostAsJSon<VesselManagementProcurementProfileResponse, VesselManagementProcurementProfileRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel management crew profile detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Management Crew Profile Detail
		/// </returns>
		public async Task<VesselCrewProfileResponse> GetVesselManagementCrewProfileDetail(VesselCrewProfileRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/GetVesselManagementCrewProfileDetail";
				return await PostAsJSon<VesselCrewProfileResponse, VesselCrewProfileRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel insurance tab details.
		/// </summary>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Insurance Details
		/// </returns>
		public async Task<VesselInsuranceTabDetailsResponse> GetVesselInsuranceTabDetails(string vesselId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselInsuranceTabDetails?vesselId={vesselId}";
				return await Get<VesselInsuranceTabDetailsResponse>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the authorize ves contract supplier detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		///   from API boolean value
		/// </returns>
		public async Task<bool> SaveAuthorizeVesContractSupplierDetail(AuthorizeVesselDetailsRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveAuthorizeVesContractSupplierDetail";
				return await PostAsJSon<bool, AuthorizeVesselDetailsRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				// False covers both a failed call and a save the service reported as unsuccessful.
				return false;
			}
		}

		/// <summary>
		/// Saves the applicable bunker fuel types.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update response</returns>
		public async Task<UpdateResponse<bool>> SaveApplicableBunkerFuelTypes(List<VesselSpecificAttribute> request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveApplicableBunkerFuelTypes";
				return await PostAsJSon<UpdateResponse<bool>, List<VesselSpecificAttribute>>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Deletes the bunkering fuel.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Updation of bunkering fuel
		/// </returns>
		public async Task<UpdateResponse<bool>> DeleteBunkeringFuel(VesselSpecificAttribute request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/DeleteBunkeringFuel";
				return await PostAsJSon<UpdateResponse<bool>, VesselSpecificAttribute>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel technical office.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Technical Details
		/// </returns>
		public async Task<List<VesselTechnicalDetailResponse>> GetVesselTechnicalOffice(VesselTechnicalDetailRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/GetVesselTechnicalOffice";
				return await PostAsJSon<List<VesselTechnicalDetailResponse>, VesselTechnicalDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel technical fleet.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Technical Details
		/// </returns>
		public async Task<List<VesselTechnicalDetailResponse>> GetVesselTechnicalFleet(VesselTechnicalDetailRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/GetVesselTechnicalFleet";
				return await PostAsJSon<List<VesselTechnicalDetailResponse>, VesselTechnicalDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel bilge tank.
		/// </summary>
		/// <param name="vesId">The ves identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// List of bilge tanks of vessel
		/// </returns>
		public async Task<List<VesselTankBilgeDetails>> GetVesselBilgeTank(string vesId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselBilgeTank?vesId={vesId}";
				return await Get<List<VesselTankBilgeDetails>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel bilge tanks.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Update response
		/// </returns>
		public async Task<UpdateResponse<List<VesselTankBilgeDetails>>> SaveVesselBilgeTanks(VesselTankBilgeRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveVesselBilgeTanks";
				return await PostAsJSon<UpdateResponse<List<VesselTankBilgeDetails>>, VesselTankBilgeRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel sludge oil tank.
		/// </summary>
		/// <param name="vesId">The ves identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Sludge Oil Tank list
		/// </returns>
		public async Task<List<VesselTankSludgeOilDetails>> GetVesselSludgeOilTank(string vesId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselSludgeOilTank?vesId={vesId}";
				return await Get<List<VesselTankSludgeOilDetails>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel sludge oil tank.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Update response
		/// </returns>
		public async Task<UpdateResponse<List<VesselTankSludgeOilDetails>>> SaveVesselSludgeOilTank(VesselTankSludgeOilRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveVesselSludgeOilTank";
				return await PostAsJSon<UpdateResponse<List<VesselTankSludgeOilDetails>>, VesselTankSludgeOilRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the ves tank ball list.
		/// </summary>
		/// <param name="vesId">The ves identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Ves tank ball list
		/// </returns>
		public async Task<List<VesselTankBallDetails>> GetVesselTankBallList(string vesId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselTankBallList?vesId={vesId}";
				return await Get<List<VesselTankBallDetails>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel tank ball.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Save vessel tank ballast reponse
		/// </returns>
		public async Task<UpdateResponse<List<VesselTankBallDetails>>> SaveVesselTankBall(VesselTankBallastRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveVesselTankBall";
				return await PostAsJSon<UpdateResponse<List<VesselTankBallDetails>>, VesselTankBallastRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel tank lube oil list.
		/// </summary>
		/// <param name="vesId">The ves identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Vessel tank lube oil list</returns>
		public async Task<List<VesselTankLubeOilDetails>> GetVesselTankLubeOilList(string vesId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselTankLubeOilList?vesId={vesId}";
				return await Get<List<VesselTankLubeOilDetails>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel tank lube oil.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Save vessel tank lube oil response</returns>
		public async Task<UpdateResponse<List<VesselTankLubeOilDetails>>> SaveVesselTankLubeOil(VesselTankLubeOilRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveVesselTankLubeOil";
				return await PostAsJSon<UpdateResponse<List<VesselTankLubeOilDetails>>, VesselTankLubeOilRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel bunker list.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Bunker List
		/// </returns>
		public async Task<List<VesselBunkerDetails>> GetVesselBunkerList(VesselBunkerListRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/GetVesselBunkerList";
				return await PostAsJSon<List<VesselBunkerDetails>, VesselBunkerListRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel bunker oil.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Update response
		/// </returns>
		public async Task<UpdateResponse<List<VesselBunkerDetails>>> SaveVesselBunkerOil(VesselBunkerOilRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveVesselBunkerOil";
				return await PostAsJSon<UpdateResponse<List<VesselBunkerDetails>>, VesselBunkerOilRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the communication types.
		/// </summary>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Communication Types
		/// </returns>
		public async Task<List<CommunicationTypeDetail>> GetCommunicationTypes(CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/GetCommunicationTypes";
				return await Get<List<CommunicationTypeDetail>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel communications.
		/// </summary>
		/// <param name="vesId">The ves identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Communication response
		/// </returns>
		public async Task<List<VesselCommunicationDetails>> GetVesselCommunications(string vesId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselCommunications?vesId={vesId}";
				return await Get<List<VesselCommunicationDetails>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel communication by identifier.
		/// </summary>
		/// <param name="vesselCommunicationId">The vessel communication identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel communication details response
		/// </returns>
		public async Task<VesselCommunicationDetails> GetVesselCommunicationById(string vesselCommunicationId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselCommunicationById?vesselCommunicationId={vesselCommunicationId}";
				return await Get<VesselCommunicationDetails>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel communication.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Update response
		/// </returns>
		public async Task<UpdateResponse<VesselCommunicationDetails>> SaveVesselCommunication(VesselCommunicationRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveVesselCommunication";
				return await PostAsJSon<UpdateResponse<VesselCommunicationDetails>, VesselCommunicationRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel type list.
		/// </summary>
		/// <param name="cancelToken">The cancel token.</param>
		/// <returns>
		/// List of Ship Type
		/// </returns>
		public async Task<List<VesselGeneralTypeDetails>> GetVesselTypeList(CancellationToken cancelToken)
		{
			try
			{
				var uri = "api/V1/VesselDetails/GetVesselTypeList";

				return await Get<List<VesselGeneralTypeDetails>>(cancelToken, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}


        /// <summary>
        /// Gets the vessel look up search.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns>
        /// Vessel Lookup
        /// </returns>
        public async Task<List<ManagementVesselDetail>> GetVesselLookupSearch(VesselLookupSearchRequest request, CancellationToken token)
        {
            try
            {
                var uri = "api/V1/VesselDetails/GetVesselLookupSearch";
                return await PostAsJSon<List<ManagementVesselDetail>, VesselLookupSearchRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

		
		/// <summary>
		/// Gets the vessel dimension by identifier.
		/// </summary>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel dimension details
		/// </returns>
		public async Task<VesselDetail> GetVesselDimensionById(string vesselId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselDimensionById?vesselId={vesselId}";
				return await Get<VesselDetail>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel dimension.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Update Response
		/// </returns>
		public async Task<UpdateResponse<VesselDetail>> SaveVesselDimension(VesselDimensionRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveVesselDimension";
				return await PostAsJSon<UpdateResponse<VesselDetail>, VesselDimensionRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel insurance details.
		/// </summary>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Vessel extra info detail</returns>
		public async Task<VesselExtraInfoDetails> GetVesselInsuranceDetails(string vesselId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselInsuranceDetails?vesselId={vesselId}";
				return await Get<VesselExtraInfoDetails>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel insurance.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update response</returns>
		public async Task<UpdateResponse<VesselExtraInfoDetails>> SaveVesselInsurance(VesselInsuranceRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveVesselInsurance";
				return await PostAsJSon<UpdateResponse<VesselExtraInfoDetails>, VesselInsuranceRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel general details.
		/// </summary>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Vessel detail</returns>
		public async Task<VesselDetail> GetVesselGeneralDetails(string vesselId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselGeneralDetails?vesselId={vesselId}";
				return await Get<VesselDetail>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update response</returns>
		public async Task<UpdateResponse<VesselDetail>> SaveVessel(VesselRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveVessel";
				return await PostAsJSon<UpdateResponse<VesselDetail>, VesselRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel current owner detail.
		/// </summary>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Management Detail
		/// </returns>
		public async Task<VesselManagementDetail> GetVesselCurrentOwnerDetail(string vesselId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselDetails/GetVesselCurrentOwnerDetail?vesselId={vesselId}";
				return await Get<VesselManagementDetail>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel management detail by identifier.
		/// </summary>
		/// <param name="vesselManagementDetailId">The vessel management detail identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Vessel management detail by vesselmagmt id</returns>
		public async Task<VesselManagementDetail> GetVesMgmtDetailEntityById(string vesselManagementDetailId, CancellationToken token)
		{
			try
			{
				// The management detail id is sent under the query key "vesselId".
				var uri = $"api/V1/VesselDetails/GetVesMgmtDetailEntityById?vesselId={vesselManagementDetailId}";
				return await Get<VesselManagementDetail>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel contract list.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Contract supplier list</returns>
		public async Task<List<ContractSupplierTypeDetails>> GetVesselContractList(ContractSupplierTypeRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/GetVesselContractList";
				return await PostAsJSon<List<ContractSupplierTypeDetails>, ContractSupplierTypeRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the ves contract supplier detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel contract supplier detail
		/// </returns>
		public async Task<UpdateResponse<VesselContractSupplierDetails>> SaveVesContractSupplierDetail(VesselContractSupplierRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveVesContractSupplierDetail";
				return await PostAsJSon<UpdateResponse<VesselContractSupplierDetails>, VesselContractSupplierRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Detaches the vessel contract supplier.
		/// </summary>
		/// <param name="vesselContractSupplierId">The vessel contract supplier identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update response</returns>
		public async Task<UpdateResponse<VesselContractSupplierDetails>> DetachVesselContractSupplier(string vesselContractSupplierId, CancellationToken token)
		{
			try
			{
				// The detach action is sent as a GET request, with the id in the query string.
				var uri = $"api/V1/VesselDetails/DetachVesselContractSupplier?vesselContractSupplierId={vesselContractSupplierId}";
				return await Get<UpdateResponse<VesselContractSupplierDetails>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Deletes the supporting document.
		/// </summary>
		/// <param name="documentId">The document identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update response</returns>
		public async Task<UpdateResponse<VesVisitDocDetails>> DeleteSupportingDocument(string documentId, CancellationToken token)
		{
			try
			{
				// The delete action is sent as a GET request, with the id in the query string.
				var uri = $"api/V1/VesselDetails/DeleteSupportingDocument?documentId={documentId}";
				return await Get<UpdateResponse<VesVisitDocDetails>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel management detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update response</returns>
		public async Task<UpdateResponse<VesselManagementDetail>> SaveVesselManagementDetail(SaveVesselManagementRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/SaveVesselManagementDetail";
				return await PostAsJSon<UpdateResponse<VesselManagementDetail>, SaveVesselManagementRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the auto log AISs.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Auto log detail</returns>
		public async Task<List<AutoLogAis123Details>> GetAutoLogAISs(AutoLogAISsRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/GetAutoLogAISs";
				return await PostAsJSon<List<AutoLogAis123Details>, AutoLogAISsRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the auto log INEMO extremes.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Auto inemo extreme details</returns>
		public async Task<List<AutoLogInemoextremeDetails>> GetAutoLogINEMOExtremes(AutoLogINEMOExtremesRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDetails/GetAutoLogINEMOExtremes";
				return await PostAsJSon<List<AutoLogInemoextremeDetails>, AutoLogINEMOExtremesRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		#endregion

		#region MOCLibrary

        public async Task<PagedResponse<List<MOCLibraryPagedResponse>>> GetMOCLibraryListPaged(MOCLibraryPagedRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<EvraTo.Framework.Common.Model.Marine.MOCLibrary.MOCLibraryPagedResponse>>, EvraTo.Framework.Common.Model.Marine.MOCLibrary.MOCLibraryPagedRequest>("/api/V1/Maintainer/GetMOCLibraryListPaged", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<EvraTo.Framework.Common.Model.Marine.MOCLibrary.MOCLibraryDetail> GetMOCLibraryDetail(string modId, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/Maintainer/GetMOCLibraryDetail?modId={modId}";
                return await Get<EvraTo.Framework.Common.Model.Marine.MOCLibrary.MOCLibraryDetail>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<UpdateResponse<EvraTo.Framework.Common.Model.Marine.MOCLibrary.MOCLibraryDetail>> SaveMOCLibraryDetail(EvraTo.Framework.Common.Model.Marine.MOCLibrary.MOCLibraryDetail request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<EvraTo.Framework.Common.Model.Marine.MOCLibrary.MOCLibraryDetail>, EvraTo.Framework.Common.Model.Marine.MOCLibrary.MOCLibraryDetail>("/api/V1/Maintainer/SaveMOCLibraryDetail", request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Updates the activation.
        /// </summary>
        /// <param name="modId">The mod identifier.</param>
        /// <param name="token">The token.</param>
        public async Task<UpdateResponse<bool>> UpdateMOCActivation(string modId, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/Maintainer/UpdateMOCActivation?modId={modId}";
                // The activation change is sent as a GET request, with the mod id in the query
                // string.
                return await Get<UpdateResponse<bool>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Completes the MOC template.
        /// </summary>
        /// <param name="modId">The mod identifier.</param>
        /// <param name="token">The token.</param>
        public async Task<UpdateResponse<bool>> CompleteMOCTemplate(string modId, CancellationToken token)
        {
            try
            {
                var uri = $"api/V1/Maintainer/CompleteMOCTemplate?modId={modId}";
                // The template completion is sent as a GET request, with the mod id in the query
                // string.
                return await Get<UpdateResponse<bool>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

		#endregion

		#region Vessel Operational Index

		/// <summary>
		/// Gets the vessel voi ratings.
		/// </summary>
		/// <param name="token">The token.</param>
		/// <returns>VOI Ratings</returns>
		public async Task<List<VoiRatingResponse>> GetVoiRatings(CancellationToken token)
		{
			try
			{
				var url = "api/V1/VesselOperationalIndex/GetVoiRatings";
				return await Get<List<VoiRatingResponse>>(token, url);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel voi rating.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Save Vessel VOI Rating</returns>
		public async Task<UpdateResponse<VoiRatingDetailResponse>> SaveVoiRating(VoiRatingDetailResponse request, CancellationToken token)
		{
			try
			{
				var url = "api/V1/VesselOperationalIndex/SaveVoiRating";

				return await PostAsJSon<UpdateResponse<VoiRatingDetailResponse>, VoiRatingDetailResponse>(url, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the voi rating by source.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Vessel voi rating response</returns>
		public async Task<VoiRatingDetailResponse> GetVoiRatingBySourceId(VoiRatingDetailRequest request, CancellationToken token)
		{
			try
			{
				var url = "api/V1/VesselOperationalIndex/GetVoiRatingBySourceId";
				return await PostAsJSon<VoiRatingDetailResponse, VoiRatingDetailRequest>(url, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the voi rating detail by rating identifier.
		/// </summary>
		/// <param name="voiRatingId">The voi rating identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Voi Rating Response</returns>
		public async Task<VoiRatingResponse> GetVoiRatingDetailByRatingId(string voiRatingId, CancellationToken token)
		{
			try
			{
				var url = $"api/V1/VesselOperationalIndex/GetVoiRatingDetailByRatingId?voiRatingId={voiRatingId}";
				return await Get<VoiRatingResponse>(token, url);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel voi rating.
		/// </summary>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Vessel Voi Rating Response</returns>
		public async Task<VesselVoiRatingResponse> GetVesselVoiRating(string vesselId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VesselOperationalIndex/GetVesselVoiRating?vesselId={vesselId}";
				return await Get<VesselVoiRatingResponse>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Closes the voi rating.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Close Voi rating Results</returns>
		public async Task<UpdateResponse<CloseVoiRatingRequest>> CloseVoiRating(CloseVoiRatingRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselOperationalIndex/CloseVoiRating";
				return await PostAsJSon<UpdateResponse<CloseVoiRatingRequest>, CloseVoiRatingRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel voi rating details.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Vessel Voi Rating detail</returns>
		public async Task<PagedResponse<List<VesselVoiRatingDetail>>> GetVesselVoiRatingDetails(VesselVoiRatingDetailRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselOperationalIndex/GetVesselVoiRatingDetails";
				return await PostAsJSon<PagedResponse<List<VesselVoiRatingDetail>>, VesselVoiRatingDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		#endregion

		#region Vessel Dash broad
		public async Task<DashboardHazzocSummary> GetVesHazzocDashboardSummary(VesselDashboardRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselDashboard/GetVesHazzocDashboardSummary";
				return await PostAsJSon<DashboardHazzocSummary, VesselDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the ves dashboard jsa detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>JobSafetyAnalysis</returns>
		public async Task<JobSafetyAnalysis> GetVesDashboardJSADetail(VesselDashboardRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V2/VesselDashboard/GetVesDashboardJSADetail";
				return await PostAsJSon<JobSafetyAnalysis, VesselDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the ves dashboard defect detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>List of Ves Dashboard Defect detail</returns>
		public async Task<List<DefectManager>> GetVesDashboardDefectDetail(VesselDashboardRequest request, CancellationToken token)
		{
			try
			{
				// This is the V4 route; the other dashboard calls use V1, V2 or V3, so check the
				// version when changing a route.
				string uri = "api/V4/VesselDashboard/GetVesDashboardDefectDetail";
				return await PostAsJSon<List<DefectManager>, VesselDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		public async Task<PlannedMaintenance> GetVesDashboardPMSDetail(VesselDashboardRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V2/VesselDashboard/GetVesDashboardPMSDetail";
				return await PostAsJSon<PlannedMaintenance, VesselDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the ves dashboard wrk detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Work And Rest detail</returns>
		public async Task<WorkAndRest> GetVesDashboardWRKDetail(VesselDashboardRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselDashboard/GetVesDashboardWRKDetail";
				return await PostAsJSon<WorkAndRest, VesselDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the ves dashboard order detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Inventory Manager detail
		/// </returns>
		public async Task<InventoryManager> GetVesDashboardOrderDetail(VesselDashboardRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselDashboard/GetVesDashboardOrderDetail";
				return await PostAsJSon<InventoryManager, VesselDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel dashboard MOC detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Vessel Dashboard MOC Response
		/// </returns>
		public async Task<VesselDashboardMOCResponse> GetVesselDashboardMOCDetail(VesselDashboardRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselDashboard/GetVesselDashboardMOCDetail";
				return await PostAsJSon<VesselDashboardMOCResponse, VesselDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

        public async Task<VesselDashboardLandingFormResponse> GetVesselDashboardLandingFormDetail(VesselDashboardRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/VesselDashboard/GetVesselDashboardLandingFormDetail";
                return await PostAsJSon<VesselDashboardLandingFormResponse, VesselDashboardRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public async Task<List<EnvironmentLogbookStatisticResponse>> GetVesselDashboardEnvironmentLogbookDetail(VesselDashboardRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/VesselDashboard/GetVesselDashboardEnvironmentLogbookDetail";
                return await PostAsJSon<List<EnvironmentLogbookStatisticResponse>, VesselDashboardRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<VesselDashboardEngineLogbookResponse> GetVesselDashboardEngineLogbookDetail(VesselDashboardRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/VesselDashboard/GetVesselDashboardEngineLogbookDetail";
                return await PostAsJSon<VesselDashboardEngineLogbookResponse, VesselDashboardRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

		/// <summary>
		/// Gets the vessel dashboard voyage detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Voyage Reporting details</returns>
		public async Task<VoyageReporting> GetVesselDashboartalteFenDetail(VesselDashboardRequest request, CancellationToken token)
		{
			try
			{
				// This is the V4 route, like GetVesDashboardDefectDetail.
				string uri = "api/V4/VesselDashboard/GetVesselDashboartalteFenDetail";
				return await PostAsJSon<VoyageReporting, VesselDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the drill and campaign statistics.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Drill Campaign Stats</returns>
		public async Task<List<EvraTo.Framework.Common.Model.Marine.VesselDashboard.DrillCampaignStatisticsResponse>> GetDrillAndCampaignStatistics(DrillCampaignStatisticsRequest request, System.Threading.CancellationToken token)
		{
			try
			{
				var uri = "api/V3/VesselDashboard/GetDrillAndCampaignStatistics";
				return await PostAsJSon<List<EvraTo.Framework.Common.Model.Marine.VesselDashboard.DrillCampaignStatisticsResponse>, DrillCampaignStatisticsRequest>(uri, request, token);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public async Task<DashboardInspectionSummary> GetVesselInspDashboardSummary(VesselDashboardRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDashboard/GetVesselInspDashboardSummary";
				return await PostAsJSon<DashboardInspectionSummary, VesselDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		public async Task<List<VesselCertificateSummaryStatResponse>> GetVesCertSummaryStats(UserMenuItem menuItem, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselDashboard/GetVesCertSummaryStats";
				return await PostAsJSon<List<VesselCertificateSummaryStatResponse>, UserMenuItem>(uri, menuItem, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the performance appraisal overview detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>PerformanceAppraisalOverviewDetail</returns>
		public async Task<PerformanceAppraisalOverviewDetail> GetPerformanceAppraisalOverviewDetail(PerformanceAppraisalOverviewDetailRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselDashboard/GetPerformanceAppraisalOverviewDetail";
				return await PostAsJSon<PerformanceAppraisalOverviewDetail, PerformanceAppraisalOverviewDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the ves dashboard env detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>EnvironmentalManager</returns>
		public async Task<EnvironmentalManager> GetVesselDashboardEnvDetail(VesselDashboardRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselDashboard/GetVesselDashboardEnvDetail";
				return await PostAsJSon<EnvironmentalManager, VesselDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		#endregion

		#region Vessel Header Detail
		/// <summary>
		/// Gets the vessel header detail.
		/// </summary>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="token">The token for cancel.</param>
		/// <returns>Vessel prieview detail</returns>
		public async Task<VesselPreview> GetVesselHeaderDetail(string vesselId, CancellationToken token)
		{
			try
			{
				// This is the V3 route of VesselDetails; the other VesselDetails calls use V1.
				var uri = $"api/V3/VesselDetails/GetVesselHeaderDetail?vesselId={vesselId}";
				return await Get<VesselPreview>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		#endregion vessel header detail

		#region Port Alerts

		public async Task<int> GetPendingAcknowledgePortAlertCount(PortCallWithPortAlertRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/Maintainer/GetPendingAcknowledgePortAlertCount";
				return await PostAsJSon<int, PortCallWithPortAlertRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				// A failure returns 0, the same value as no pending acknowledgements.
				return 0;
			}
		}

		#endregion

		/// <summary>
		/// Gets the supplier details by component identifier.
		/// </summary>
		/// <param name="componentId">The component identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<List<ComponentSupplierDetails>> GetComponentSupplierDetailById(string componentId, CancellationToken token)
		{
			try
			{
				string uri = $"api/V1/PMSComponent/GetComponentSupplierDetailById?componentId={componentId}";
				return await Get<List<ComponentSupplierDetails>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the inspection manager dashboard detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Inspection Manager Dashboard Detail</returns>
		public async Task<InspectionManagerDashboardDetail> GetInspectionManagerDashboardDetail(InspectionManagerDashboardRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/InspectionManager/GetInspectionManagerDashboardDetail";

				return await PostAsJSon<InspectionManagerDashboardDetail, InspectionManagerDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>Gets the statistic data for vessel discharge</summary>
		/// <param name="request">The request for vessel discharge.</param>
		/// <param name="token">The token.</param>
		/// <returns>Vessel discharge Details</returns>
		public async Task<List<VesselDischargeResponse>> GetVesselDischargeStatistics(VesselDischargeRequest request, System.Threading.CancellationToken token)
		{
			try
			{
				var uri = "api/V2/EnvironmentManager/GetVesselDischargeStatistics";

				return await PostAsJSon<List<VesselDischargeResponse>, VesselDischargeRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the system area by identifier.
		/// </summary>
		/// <param name="systemAreaId">The system area identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>System Area Tree Response</returns>
		public async Task<List<SystemAreaTreeResponse>> GetSystemAreaById(string systemAreaId, CancellationToken token)
		{
			try
			{
				// A null id yields "systemAreaId=" with no value, because string.Concat treats
				// null as an empty string.
				var uri = string.Concat("api/V1/MarineAPI/GetSystemAreaById?systemAreaId=", systemAreaId);
				return await Get<List<SystemAreaTreeResponse>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the system areas to map for catalog.
		/// </summary>
		/// <param name="systemAreaIds">The system area ids.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<List<SystemAreaTreeResponse>> GetSystemAreasToMapForCatalog(List<string> systemAreaIds, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/MarineAPI/GetSystemAreasToMapForCatalog";
				return await PostAsJSon<List<SystemAreaTreeResponse>, List<string>>(uri, systemAreaIds, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the JSA linked wo detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>JsaLinkedWo detail.</returns>
		public async Task<List<JsaLinkedWoDetailResponse>> GetJsaLinkedWoDetail(JsaLinkedWoRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V2/JobSafetyAnalysis/GetJsaLinkedWoDetail";
				return await PostAsJSon<List<JsaLinkedWoDetailResponse>, JsaLinkedWoRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		
		/// <summary>
		/// Gets the jsa attribute detail.
		/// </summary>
		/// <param name="lookupCodes">The lookup codes.</param>
		/// <param name="token">The token.</param>
		/// <returns>List of Jsa Attribute</returns>
		public async Task<List<JsaAttributeLookupDetailResponse>> GetJsaAttributeDetail(List<string> lookupCodes, CancellationToken token)
		{
			try
			{
				var uri = "/api/V1/JobSafetyAnalysis/GetJsaAttributeDetail";
				return await PostAsJSon<List<JsaAttributeLookupDetailResponse>, List<string>>(uri, lookupCodes, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the linked jsa defect details.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>LinkedJsaDefectDetailResponse</returns>
		public async Task<List<LinkedJsaDefectDetailResponse>> GetLinkedJsaDefectDetails(LinkedJsaDefectDetailRequest request, CancellationToken token)
		{
			try
			{
				var uri = "/api/V1/JobSafetyAnalysis/GetLinkedJsaDefectDetails";
				return await PostAsJSon<List<LinkedJsaDefectDetailResponse>, LinkedJsaDefectDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the jsa status tracker.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>JsaStatusTrackerResponse</returns>
		public async Task<List<JsaStatusTrackerResponse>> GetJsaStatusTracker(JsaStatusTrackerRequest request, CancellationToken token)
		{
			try
			{
				var uri = "/api/V1/JobSafetyAnalysis/GetJsaStatusTracker";
				return await PostAsJSon<List<JsaStatusTrackerResponse>, JsaStatusTrackerRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the jsa possible scenarios.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>JsaPossibleScenarioResponse</returns>
		public async Task<List<JsaPossibleScenarioResponse>> GetJsaPossibleScenarios(JsaPossibleScenarioRequest request, CancellationToken token)
		{
			try
			{
				var uri = "/api/V1/JobSafetyAnalysis/GetJsaPossibleScenarios";
				return await PostAsJSon<List<JsaPossibleScenarioResponse>, JsaPossibleScenarioRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the JSA dashboard detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>JobSafetyAnalysisDashboardResponse</returns>
		public async Task<List<JobSafetyAnalysisDashboardResponse>> GetJSADashboardDetail(JobSafetyAnalysisDashboardRequest request, CancellationToken token)
		{
			try
			{
				var uri = "/api/V2/JobSafetyAnalysis/GetJSADashboardDetail";
				return await PostAsJSon<List<JobSafetyAnalysisDashboardResponse>, JobSafetyAnalysisDashboardRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		public async Task<List<JsaLinkedWoDetailResponse>> GetJSALinkedWorkOrders(JSALinkedWorkOrderRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/JobSafetyAnalysis/GetJSALinkedWorkOrders";

				return await PostAsJSon<List<JsaLinkedWoDetailResponse>, JSALinkedWorkOrderRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the mapped vessel.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>MarineVesselMappingDetail</returns>
		public async Task<MarineVesselMappingDetail> GetMarineMappedVessel(MarineVesselMappingRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/Maintainer/GetMarineMappedVessel";
				return await PostAsJSon<MarineVesselMappingDetail, MarineVesselMappingRequest>(uri,request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Copies the MOC library template.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Copy MOC Library Template</returns>
		public async Task<string> CopyMOCLibraryTemplate(MarineVesselMappingDetail request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/Maintainer/CopyMOCLibraryTemplate";
				// The service's string answer is returned as it is. Null means the call failed, or
				// the service returned null.
				return await PostAsJSon<string, MarineVesselMappingDetail>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the mapped vessel list paged.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Mapped Vessel List</returns>
		public async Task<PagedResponse<List<MarineVesselDetailResponse>>> GetMappedVesselListPaged(MarineVesselDetailRequest request, CancellationToken token)
		{
			try
			{
				return await PostAsJSon<PagedResponse<List<MarineVesselDetailResponse>>, MarineVesselDetailRequest>("/api/V1/Maintainer/GetMappedVesselListPaged", request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel type mapping.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update Response</returns>
		public async Task<UpdateResponse<bool>> SaveVesselTypeMapping(VesselTypeMappingRequest request, CancellationToken token)
		{
			try
			{
				// This is the V2 route of Maintainer; the other Maintainer calls use V1.
				var uri = "api/V2/Maintainer/SaveVesselTypeMapping";
				return await PostAsJSon<UpdateResponse<bool>, VesselTypeMappingRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets vessel attribute and pos attribute lookup. Attribute type will be defined by the lookup codes passed
		/// </summary>
		/// <param name="lookupCodes">The lookup codes.</param>
		/// <param name="token">The token.</param>
		/// <returns>List of PosAttributeLookupDetail</returns>
		public async Task<List<PosAttributeLookupDetail>> GetPosAttributeLookup(List<string> lookupCodes, CancellationToken token)
		{
			try
			{
				var uri = "/api/V2/VoyageReporting/GetPosAttributeLookup";
				return await PostAsJSon<List<PosAttributeLookupDetail>, List<string>>(uri, lookupCodes, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel attribute lookup.
		/// </summary>
		/// <param name="lookupCodes">The lookup codes.</param>
		/// <param name="token">The token.</param>
		/// <returns>Vessel Attribute Lookup Reponse</returns>
		public async Task<List<VesselAttributeLookupResponse>> GetVesselAttributeLookup(List<string> lookupCodes, CancellationToken token)
		{
			try
			{
				var uri = "/api/V1/VesselDetails/GetVesselAttributeLookup";
				return await PostAsJSon<List<VesselAttributeLookupResponse>, List<string>>(uri, lookupCodes, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the import CII correction activity details.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>List of PosEventFuelCorrectionImportDetails</returns>
		public async Task<List<PosEventFuelCorrectionImportDetail>> GetImportCIICorrectionActivityDetails(List<PosEventFuelCorrectionImportDetail> request, CancellationToken token)
		{
			try
			{
				var uri = "api/V2/VoyageReporting/GetImportCIICorrectionActivityDetails";
				return await PostAsJSon<List<PosEventFuelCorrectionImportDetail>, List<PosEventFuelCorrectionImportDetail>>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the import correction ci details.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Updation Sucessful</returns>
		public async Task<UpdateResponse<DateTime?>> SaveImportCIICorrectionDetails(List<PosEventFuelCorrectionImportDetail> request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VoyageReporting/SaveImportCIICorrectionDetails";
				return await PostAsJSon<UpdateResponse<DateTime?>, List<PosEventFuelCorrectionImportDetail>>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the POS vessel correction category mapping.
		/// </summary>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="IsSeaPassage">if set to <c>true</c> [is sea passage].</param>
		/// <param name="token">The token.</param>
		/// <returns>List of PosVesselCorrectionCategoryMapping</returns>
		public async Task<List<PosVesselCorrectionCategoryMappingDetail>> GetPosVesselCorrectionCategoryMapping(string vesselId, bool IsSeaPassage, CancellationToken token)
		{
			try
			{
				// The bool is formatted as "True" or "False", so for example vesselId=V1 and
				// IsSeaPassage=true give "...?vesselId=V1&IsSeaPassage=True".
				var uri = $"api/V1/VoyageReporting/GetPosVesselCorrectionCategoryMapping?vesselId={vesselId}&IsSeaPassage={IsSeaPassage}";
				return await Get<List<PosVesselCorrectionCategoryMappingDetail>>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the CII fuel correction details.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update Response</returns>
		public async Task<UpdateResponse<PosFuelCorrectionDetail>> SaveCIIFuelCorrectionDetails(PosFuelCorrectionDetail request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VoyageReporting/SaveCIIFuelCorrectionDetails";
				return await PostAsJSon<UpdateResponse<PosFuelCorrectionDetail>, PosFuelCorrectionDetail>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the CII fuel correction details.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<PosFuelCorrectionDetail> GetCIIFuelCorrectionDetails(PosFuelCorrectionRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VoyageReporting/GetCIIFuelCorrectionDetails";
				return await PostAsJSon<PosFuelCorrectionDetail, PosFuelCorrectionRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the CIIF actors with vessel identifier.
		/// </summary>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Fetch CII factors</returns>
		public async Task<CIICalculationFactorsResponse> GetCIIFactorsWithVesselId(string vesselId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VoyageReporting/GetCIIFactorsWithVesselId?vesselId={vesselId}";
				return await Get<CIICalculationFactorsResponse>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the charter cruise detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Update response
		/// </returns>
		public async Task<UpdateResponse<CharterCruiseDetail>> SaveCharterCruiseDetail(CharterCruiseDetail request, System.Threading.CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VoyageReporting/SaveCharterCruiseDetail";
				return await PostAsJSon<UpdateResponse<CharterCruiseDetail>, CharterCruiseDetail>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the charter cruise detail by identifier.
		/// </summary>
		/// <param name="chtId">The charter identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// Charter cruise detail
		/// </returns>
		public async Task<CharterCruiseDetail> GetCharterCruiseDetailById(string chtId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/VoyageReporting/GetCharterCruiseDetailById?chtId={chtId}";
				return await Get<CharterCruiseDetail>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the total break in passage counts.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Break In Passage Response</returns>
		public async Task<TotalBreakInPassageResponse> GetTotalBreakInPassageCounts(TotalBreakInPassageRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VoyageReporting/GetTotalBreakInPassageCounts";
				return await PostAsJSon<TotalBreakInPassageResponse, TotalBreakInPassageRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the total cii consumptions by position identifier.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Total consumption by position id</returns>
		public async Task<TotalCIIConsumptionsByPosIdResponse> GetTotalCIIConsumptionsByPosId(TotalCIIConsumptionsByPosIdRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VoyageReporting/GetTotalCIIConsumptionsByPosId";
				return await PostAsJSon<TotalCIIConsumptionsByPosIdResponse, TotalCIIConsumptionsByPosIdRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the sea passage header details.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Sea passage header response</returns>
		public async Task<SeaPassageHeaderDetailResponse> GetSeaPassageHeaderDetails(SeaPassageHeaderRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VoyageReporting/GetSeaPassageHeaderDetails";
				return await PostAsJSon<SeaPassageHeaderDetailResponse, SeaPassageHeaderRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the linked break in passage details.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Break In Header Response</returns>
		public async Task<List<BreakInHeaderResponse>> GetLinkedBreakInPassageDetails(VesModuleAssociationDetail request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VoyageReporting/GetLinkedBreakInPassageDetails";
				return await PostAsJSon<List<BreakInHeaderResponse>, VesModuleAssociationDetail>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Checks the ship work order activity link exists.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>List of Non mapped Activity</returns>
		public async Task<List<string>> CheckShipWorkOrderActivityLinkExists(ShipWOActivityLinkRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VoyageReporting/CheckShipWorkOrderActivityLinkExists";
				return await PostAsJSon<List<string>, ShipWOActivityLinkRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Checks the defect activity link exists.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>List Of non mapped activities</returns>
		public async Task<List<string>> CheckDefectActivityLinkExists(DefectActivityLinkRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VoyageReporting/CheckDefectActivityLinkExists";
				return await PostAsJSon<List<string>, DefectActivityLinkRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the drydocking linked modules.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Api response</returns>
		public async Task<DrydockLinksResponse> GetDrydockLinksStatistic(DrydockLinksStatisticsRequest request, CancellationToken token)
		{
			try
			{
				var url = "api/V1/VesselDetails/GetDrydockLinksStatistics";
				return await PostAsJSon<DrydockLinksResponse, DrydockLinksStatisticsRequest>(url, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		#region Management Of Change

		/// <summary>
		/// Submits the stakeholder review.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update response</returns>
		public async Task<UpdateResponse<bool>> SubmitStakeholderReview(ReviewStakeholderRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/ManagementOfChange/SubmitStakeholderReview";
				return await PostAsJSon<UpdateResponse<bool>, ReviewStakeholderRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Submits the approver review.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update Reponse</returns>
		public async Task<UpdateResponse<bool>> SubmitApproverReview(ApproveChangeRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/ManagementOfChange/SubmitApproverReview";
				return await PostAsJSon<UpdateResponse<bool>, ApproveChangeRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the approver stakeholder enability.
		/// </summary>
		/// <param name="modId">The mod identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Approver and Stakeholder response</returns>
		public async Task<ApproverStakeholderEnabilityResponse> GetApproverStakeholderEnability(string modId, CancellationToken token)
			{
			try
			{
				var uri = $"api/V1/ManagementOfChange/GetApproverStakeholderEnability?modId={modId}";
				return await Get<ApproverStakeholderEnabilityResponse>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the MOC task control rights.
		/// </summary>
		/// <param name="modId">The mod identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Control Rights Response</returns>
		public async Task<WorkflowAvailableControlRightsResponse> GetMOCTaskControlRights(string modId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/ManagementOfChange/GetMOCTaskControlRights?modId={modId}";
				return await Get<WorkflowAvailableControlRightsResponse>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the MOC escalation reviewer enability.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Escalation review response</returns>
		public async Task<MOCEscalationReviewResponse> GetMOCEscalationReviewerEnability(MOCEscalationReviewRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/ManagementOfChange/GetMOCEscalationReviewerEnability";
				return await PostAsJSon<MOCEscalationReviewResponse, MOCEscalationReviewRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the MOC escalation task detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Task breakdown detail</returns>
		public async Task<List<MOCTaskBreakDownDetail>> GetEscalationTaskList(EscalationTaskListRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/ManagementOfChange/GetEscalationTaskList";
				return await PostAsJSon<List<MOCTaskBreakDownDetail>, EscalationTaskListRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the moc status tracker.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Status Tracker List</returns>
		public async Task<List<MocStatusDetail>> GetMocStatusTracker(MOCStatusTrackerRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/ManagementOfChange/GetMocStatusTracker";
				return await PostAsJSon<List<MocStatusDetail>, MOCStatusTrackerRequest>(uri,request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the linked moc tasks.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Lined Region or MOC list</returns>
		public async Task<List<LinkedMocTaskDetailResponse>> GetLinkedMocTasks(LinkedMocTaskDetailRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/ManagementOfChange/GetLinkedMocTasks";
				return await PostAsJSon<List<LinkedMocTaskDetailResponse>, LinkedMocTaskDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		#endregion Management Of Change

		#region E-Permit Maintainer

		/// <summary>
		/// Gets the E permits list.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>List of E-Permit Maintainer</returns>
		public async Task<List<EPermitMaintainerResponse>> GetEPermitsMaintainerList(EPermitMaintainerRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/EPermitMaintainer/GetEPermitsMaintainerList";
				return await PostAsJSon<List<EPermitMaintainerResponse>, EPermitMaintainerRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the E permit details by epm identifier.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>E-Permit response</returns>
		public async Task<EPermitMaintainerDetail> GetEPermitDetailsByEpmId(string request, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/EPermitMaintainer/GetEPermitDetailsByEpmId?request={request}";
				return await Get<EPermitMaintainerDetail>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the E permit details.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Save E-Permit Response</returns>
		public async Task<UpdateResponse<EPermitMaintainerDetail>> SaveEPermitDetails(EPermitMaintainerDetail request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/EPermitMaintainer/SaveEPermitDetails";
				return await PostAsJSon<UpdateResponse<EPermitMaintainerDetail>, EPermitMaintainerDetail>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Updates the E permit status.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update E-Permit Response</returns>
		public async Task<UpdateResponse<bool>> UpdateEPermitStatus(EPermitStatusUpdateRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/EPermitMaintainer/UpdateEPermitStatus";
				return await PostAsJSon<UpdateResponse<bool>, EPermitStatusUpdateRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the E permit preview HTML.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>E-Permit Response</returns>
		public async Task<EPermitPreviewHTMLResponse> GetEPermitPreviewHTML(EPermitPreviewHTMLRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/EPermitMaintainer/GetEPermitPreviewHTML";
				return await PostAsJSon<EPermitPreviewHTMLResponse, EPermitPreviewHTMLRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the E permit other permits.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>E-Permit Other permit list</returns>
		public async Task<List<EPermitOtherPermitsResponse>> GetEPermitOtherPermits(EPermitOtherPermitsRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/EPermitMaintainer/GetEPermitOtherPermits";
				return await PostAsJSon<List<EPermitOtherPermitsResponse>, EPermitOtherPermitsRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		#endregion E-Permit Maintainer

		#region Common

		/// <summary>
		/// Gets the sec roles.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Service-Role list</returns>
		public async Task<List<SecRoleResponse>> GetSecRoles(SecRoleRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/MarineAPI/GetSecRoles";
				return await PostAsJSon<List<SecRoleResponse>, SecRoleRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}

		}


		/// <summary>
		/// Checks if item already associated in module.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>True or False only if associated in Association 103 else no response required</returns>
		public async Task<bool?> CheckIfItemAlreadyAssociatedInModule(CheckVesModuleAssociationRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/MarineAPI/CheckIfItemAlreadyAssociatedInModule";
				// The nullable bool makes three outcomes: true, false, or null. Null covers both a
				// failed call and the case where the service sends no answer, so callers cannot
				// tell them apart.
				return await PostAsJSon<bool?, CheckVesModuleAssociationRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel module association mapping.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update Response</returns>
		public async Task<UpdateResponse<bool>> SaveVesselModuleAssociationMapping(VesselModuleAssociationRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/MarineAPI/SaveVesselModuleAssociationMapping";
				return await PostAsJSon<UpdateResponse<bool>, VesselModuleAssociationRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the maintenance attributes.
		/// </summary>
		/// <param name="lookupCodes">The lookup codes.</param>
		/// <param name="token">The token.</param>
		/// <returns>Maintenance Attribute Lookup</returns>
		public async Task<List<MaintenanceAttributeLookup>> GetMaintenanceAttributes(List<MaintenanceAttributeLookupCode> lookupCodes, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/MarineAPI/GetMaintenanceAttributes";
				return await PostAsJSon<List<MaintenanceAttributeLookup>, List<MaintenanceAttributeLookupCode>>(uri, lookupCodes, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the risk assessment detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update Response</returns>
		public async Task<UpdateResponse<bool>> SaveRiskAssessmentDetail(SaveRiskAssessmentDetailRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/MarineAPI/SaveRiskAssessmentDetail";
				return await PostAsJSon<UpdateResponse<bool>, SaveRiskAssessmentDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the maintenance attribute detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Maintenance attribute detail</returns>
		public async Task<List<MaintenanceAttributeLookup>> GetMaintenanceAttributeDetail(MaintenanceAttributeDetailRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/MarineAPI/GetMaintenanceAttributeDetail";
				return await PostAsJSon<List<MaintenanceAttributeLookup>, MaintenanceAttributeDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}


		/// <summary>
		/// Gets the document detail for mapping.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>CertificateDocumentForMappingResponse Response</returns>
		public async Task<List<CertificateDocumentForMappingResponse>> GetDocumentDetailForMapping(CertificateDocumentForMappingRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/MarineAPI/GetCertificateDocumentForMapping";
				return await PostAsJSon<List<CertificateDocumentForMappingResponse>, CertificateDocumentForMappingRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the marine causation detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<UpdateResponse<bool>> SaveMarineCausationDetail(SaveMarineCausationRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/MarineAPI/SaveMarineCausationDetail";
				return await PostAsJSon<UpdateResponse<bool>, SaveMarineCausationRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the marine causation detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<List<MarineCausationDetail>> GetMarineCausationDetail(MarineCausationDetailRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/MarineAPI/GetMarineCausationDetail";
				return await PostAsJSon<List<MarineCausationDetail>, MarineCausationDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the corrective action detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<UpdateResponse<SaveMarineCorrectiveActionRequest>> SaveCorrectiveActionDetail(SaveMarineCorrectiveActionRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/MarineAPI/SaveCorrectiveActionDetail";
				return await PostAsJSon<UpdateResponse<SaveMarineCorrectiveActionRequest>, SaveMarineCorrectiveActionRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the marine corrective action detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<List<MarineCorrectiveActionDetail>> GetMarineCorrectiveActionDetail(MarineCorrectiveActionDetailRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/MarineAPI/GetMarineCorrectiveActionDetail";
				return await PostAsJSon<List<MarineCorrectiveActionDetail>, MarineCorrectiveActionDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel specific attribute values.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<List<VesselAttributeSpecificValue>> GetVesselSpecificAttributeValues(VesselAttributeSpecificValueReq request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/MarineAPI/GetVesselSpecificAttributeValues";
				return await PostAsJSon<List<VesselAttributeSpecificValue>, VesselAttributeSpecificValueReq>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}

		}

		/// <summary>
		/// Saves the maintainer risk assessment detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<UpdateResponse<bool>> SaveMaintainerRiskAssessmentDetail(SaveMaintainerRiskAssessmentDetailRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/MarineAPI/SaveMaintainerRiskAssessmentDetail";
				return await PostAsJSon<UpdateResponse<bool>, SaveMaintainerRiskAssessmentDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the maintainer mapped risk assessment detail.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<MappedMaintainerRiskAssessmentDetail> GetMaintainerMappedRiskAssessmentDetail(GetMappedMaintainerRiskAssessmentDetailRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/MarineAPI/GetMaintainerMappedRiskAssessmentDetail";
				return await PostAsJSon<MappedMaintainerRiskAssessmentDetail, GetMappedMaintainerRiskAssessmentDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Checks for generic ra linked on vessel.
		/// </summary>
		/// <param name="ragId">The rag identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<bool> CheckForGenericRALinkedOnVessel(string ragId, CancellationToken token)
		{
			try
			{
				var uri = $"api/V1/MarineAPI/CheckForGenericRALinkedOnVessel?ragId={ragId}";
				return await Get<bool>(token, uri);
			}
			catch (Exception ex)
			{
				// False covers both a failed call and "no generic RA linked", so a failure reads
				// as "not linked".
				return false;
			}
		}

		/// <summary>
		/// Gets the maximum risk.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns></returns>
		public async Task<MaxRiskResponse> GetMaxRisk(GetMaxRiskRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/MarineAPI/GetMaxRisk";
				return await PostAsJSon<MaxRiskResponse, GetMaxRiskRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		#endregion Common

		#region VesselEPermit

		/// <summary>
		/// Gets the vessel e permit hierarchy.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Hierarchy Response</returns>
		public async Task<List<VesselEPermitHierarchyResponse>> GetVesselEPermitHierarchy(VesselEPermitHierarchyRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselEPermit/GetVesselEPermitHierarchy";
				return await PostAsJSon<List<VesselEPermitHierarchyResponse>, VesselEPermitHierarchyRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel e permits.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Vessel EPermit Response</returns>
		public async Task<List<VesselEPermitResponse>> GetVesselEPermits(VesselEPermitRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselEPermit/GetVesselEPermits";
				return await PostAsJSon<List<VesselEPermitResponse>, VesselEPermitRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the E permit details by eph identifier.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Vessel EPermit Details</returns>
		public async Task<VesselEPermitDetails> GetEPermitDetailsByEphId(string request, CancellationToken token)
		{
			try
			{
				string uri = $"api/V1/VesselEPermit/GetEPermitDetailsByEphId?request={request}";
				return await Get<VesselEPermitDetails>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Saves the vessel e permit details.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update Response</returns>
		public async Task<UpdateResponse<VesselEPermitDetails>> SaveVesselEPermitDetails(VesselEPermitDetails request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselEPermit/SaveVesselEPermitDetails";
				return await PostAsJSon<UpdateResponse<VesselEPermitDetails>, VesselEPermitDetails>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel e permit sections by epm identifier.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Section Details</returns>
		public async Task<List<VesselEPermitSectionDetail>> GetVesselEPermitSectionsByEpmId(VesselEPermitDetailsRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselEPermit/GetVesselEPermitSectionsByEpmId";
				return await PostAsJSon<List<VesselEPermitSectionDetail>, VesselEPermitDetailsRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel e permit legends.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Permit response</returns>
		public async Task<VesselEPermitLegendsResponse> GetVesselEPermitLegends(VesselEPermitLegendsRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselEPermit/GetVesselEPermitLegends";
				return await PostAsJSon<VesselEPermitLegendsResponse, VesselEPermitLegendsRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Updates the vessel e permit status.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Update Response</returns>
		public async Task<UpdateResponse<bool>> UpdateVesselEPermitStatus(VesselEPermitStatusUpdateRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselEPermit/UpdateVesselEPermitStatus";
				return await PostAsJSon<UpdateResponse<bool>, VesselEPermitStatusUpdateRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel e permit listing.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>List of E-PermitsListing.</returns>
		public async Task<List<VesselEPermitResponse>> GetVesselEPermitListing(VesselEPermitRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselEPermit/GetVesselEPermitListing";
				return await PostAsJSon<List<VesselEPermitResponse>, VesselEPermitRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel e permit other permits.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Other permit root</returns>
		public async Task<List<VesselEPermitOtherPermitsResponse>> GetVesselEPermitOtherPermits(VesselEPermitOtherPermitsRequest request, CancellationToken token)
        {
			try
			{
				string uri = "api/V1/VesselEPermit/GetVesselEPermitOtherPermits";
				return await PostAsJSon<List<VesselEPermitOtherPermitsResponse>, VesselEPermitOtherPermitsRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the vessel e permit status trackers.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns> E-Permit status tracker. </returns>
		public async Task<List<VesselEPermitStatusTrackerResponse>> GetVesselEPermitStatusTrackers(VesselEPermitStatusTrackerRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselEPermit/GetVesselEPermitStatusTrackers";
				return await PostAsJSon<List<VesselEPermitStatusTrackerResponse>, VesselEPermitStatusTrackerRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Deletes the vessel e permits.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Is successful Delete response</returns>
		public async Task<UpdateResponse<bool>> DeleteVesselEPermits(DeleteVesselEPermitRequest request, CancellationToken token)
		{
			try
			{
				string uri = "api/V1/VesselEPermit/DeleteVesselEPermits";
				return await PostAsJSon<UpdateResponse<bool>, DeleteVesselEPermitRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the linked e permit details by eph identifier.
		/// </summary>
		/// <param name="ephId">The eph identifier.</param>
		/// <param name="vesselId">The vessel identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Linked EPermit Details</returns>
		public async Task<EvraTo.Framework.Common.Model.Marine.VesselEPermit.LinkedEPermitDetails> GetLinkedEPermitDetailsByEphId(string ephId, string vesselId, CancellationToken token)
		{
			try
			{
				// Both ids are inserted as they stand; a null value gives an empty parameter.
				var uri = $"api/V1/VesselEPermit/GetLinkedEPermitDetailsByEphId?ephId={ephId}&vesselId={vesselId}";
				return await Get<EvraTo.Framework.Common.Model.Marine.VesselEPermit.LinkedEPermitDetails>(token, uri);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the linked e permit.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="token">The token.</param>
		/// <returns>Linked EPermit Details Response</returns>
		public async Task<List<LinkedEPermitDetailResponse>> GetLinkedEPermit(LinkedEpermitDetailRequest request, CancellationToken token)
		{
			try
			{
				var uri = "api/V1/VesselEPermit/GetLinkedEPermit";
				return await PostAsJSon<List<LinkedEPermitDetailResponse>, LinkedEpermitDetailRequest>(uri, request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		#endregion VesselEPermit

		#region Eforms

		/// <summary>
		/// Creates or updates the eform templates.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <param name="refetchAfterSave">if set to <c>true</c> the templates are fetched again after saving.</param>
		/// <param name="token">The token.</param>
		/// <returns>E-form template result</returns>
		public async Task<UpdateResponse<List<EformTemplate>>> CreateUpdateEformTemplates(List<EformTemplate> request, bool refetchAfterSave, CancellationToken token)
		{
			try
			{
				// The {0} placeholder is filled by string.Format below with "True" or "False", for
				// example "...?refetchAfterSave=True".
				string uri = "api/V1/Eforms/CreateUpdateEformTemplates?refetchAfterSave={0}";
				return await PostAsJSon<UpdateResponse<List<EformTemplate>>, List<EformTemplate>>(string.Format(uri, refetchAfterSave), request, token);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the Eform templates entity.
		/// </summary>
		/// <param name="etpId">The EFRM template identifier.</param>
		/// <param name="token">The token.</param>
		/// <returns>Eform response</returns>
		public async Task<EformTemplateResponse> GetEformTemplatesEntity(string etpId, CancellationToken token)
		{
			try
			{
				// The {0} placeholder is filled with etpId; a null etpId formats as an empty
				// string, giving "EformTemplateId=".
				string uri = "api/V1/Eforms/GetEformTemplatesEntity?EformTemplateId={0}";
				return await Get<EformTemplateResponse>(token, string.Format(uri, etpId));
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		#endregion eforms
	}
}
