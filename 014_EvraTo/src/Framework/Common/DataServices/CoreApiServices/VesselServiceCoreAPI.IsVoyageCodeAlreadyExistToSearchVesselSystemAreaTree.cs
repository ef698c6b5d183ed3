/*
 * Client calls for a web API that reads and saves vessel, voyage, noon-report, port-call,
 * certificate and planned-maintenance data; each method hands its argument to a helper inherited
 * from WebApiService and returns that helper's result unchanged. Every endpoint address is PostURL
 * followed by an action name that matches the method name, and most save methods also append a
 * refetchAfterSave query value. Each call stands alone: no method here keeps state or needs
 * another to have run first. The cancellation token goes straight to the helper, so cancelling it
 * reaches the request.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Vessel;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Http;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.Certificates;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
  public partial class VesselServiceCoreAPI : WebApiServices.WebApiService, IVesselServiceCoreAPI
  {
    /// <summary>
    /// The second generic argument of PostAsJSon is the type of the body being sent, and the first
    /// is the type the helper returns. Here that type is a plain bool rather than an UpdateResponse
    /// wrapper, so the caller gets only the answer and no status object.
    /// </summary>
    public async Task<bool> IsVoyageCodeAlreadyExist(IsVoyageCodeAlreadyExistRequest request, CancellationToken token)
    {
      return await this.PostAsJSon<bool, IsVoyageCodeAlreadyExistRequest>(PostURL + "IsVoyageCodeAlreadyExist", request, token);
    }

    /// <summary>
    /// refetchAfterSave travels in the query string. For example, true makes the address PostURL +
    /// "LinkCertificateToOrder?refetchAfterSave=True", because C# turns a bool into the text "True"
    /// or "False" when it is joined to a string.
    /// </summary>
    public async Task<UpdateResponse<OrderCertificateDetail>> LinkCertificateToOrder(OrderCertificateDetail request, bool refetchAfterSave, CancellationToken token)
    {
      return await this.PostAsJSon<UpdateResponse<OrderCertificateDetail>, OrderCertificateDetail>(PostURL + "LinkCertificateToOrder?refetchAfterSave=" + refetchAfterSave, request, token);
    }
    public async Task<bool> MigrateWorkHistoryReportForms(string workorderHistoryId, CancellationToken token)
    {
      // This is the only method here that uses Get, and its argument order differs from
      // PostAsJSon: the token comes first, then a path holding a {0} placeholder, then the id. The
      // id is passed as a separate argument rather than joined into the path as the bool flags
      // are.
      return await this.Get<bool>(token, PostURL + "MigrateWorkHistoryReportForms?workorderHistoryId={0}", workorderHistoryId);
    }

    //PMS - START
    public async Task<UpdateResponse<PostponeWODetail>> PostponeWorkorder(PostponeWODetail request, bool refetchAfterSave, CancellationToken token)
    {
      // Sends the postponement details as the body, and the refetch flag in the query, to the
      // PostponeWorkorder action.
      return await this.PostAsJSon<UpdateResponse<PostponeWODetail>, PostponeWODetail>(PostURL + "PostponeWorkorder?refetchAfterSave=" + refetchAfterSave, request, token);
    }
    public Task<UpdateResponse<bool>> ReactivatePostponedWorkOrders(ReactivationDetailRequest request, CancellationToken token)
    {
      // This method is not async and returns the helper's task directly, so no state machine is
      // built for it. If the helper throws before it returns a task, the exception reaches the
      // caller at the call itself and not when the task is awaited.
      return this.PostAsJSon<UpdateResponse<bool>, ReactivationDetailRequest>(PostURL + "ReactivatePostponedWorkOrders", request, token);
    }
    public async Task<UpdateResponse<CertificateReportWorkOrder>> ReportCertificateWorkOrder(CertificateReportWorkOrder workOrder, bool refetchAfterSave, CancellationToken token)
    {
      // The certificate work order is both the body and the payload type of the UpdateResponse
      // that comes back.
      return await this.PostAsJSon<UpdateResponse<CertificateReportWorkOrder>, CertificateReportWorkOrder>(PostURL + "ReportCertificateWorkOrder?refetchAfterSave=" + refetchAfterSave, workOrder, token);
    }
    public async Task<UpdateResponse<RoundsReportWorkOrder>> ReportRoundWorkOrder(RoundsReportWorkOrder request, bool refetchAfterSave, CancellationToken token)
    {
      // Follows the same pattern for rounds work orders: one body object, the refetch flag in the
      // query, and an UpdateResponse typed to the same DTO.
      return await this.PostAsJSon<UpdateResponse<RoundsReportWorkOrder>, RoundsReportWorkOrder>(PostURL + "ReportRoundWorkOrder?refetchAfterSave=" + refetchAfterSave, request, token);
    }
    public async Task<UpdateResponse<ReportWorkOrder>> ReportWorkOrder(ReportWorkOrder dto, bool refetchAfterSave, CancellationToken token)
    {
      // Only the DTO type and the action name set this apart from the two report methods above.
      return await this.PostAsJSon<UpdateResponse<ReportWorkOrder>, ReportWorkOrder>(PostURL + "ReportWorkOrder?refetchAfterSave=" + refetchAfterSave, dto, token);
    }
    //PMS - END

    public async Task<UpdateResponse<bool>> RestoreVesselCertificate(RestoreVesselCertificateRequest request, CancellationToken token)
    {
      // Takes no refetch flag, and the result is an UpdateResponse of bool rather than of the
      // restored certificate.
      return await this.PostAsJSon<UpdateResponse<bool>, RestoreVesselCertificateRequest>(PostURL + "RestoreVesselCertificate", request, token);
    }
    //Noon report API call- START
    public async Task<UpdateResponse<List<BunkerDetail>>> SaveBunkerDetail(List<BunkerDetail> items, bool refetchAfterSave, CancellationToken token)
    {
      // The whole list goes in one request body, and the response wraps a list of the same element
      // type. An empty list is still posted, because nothing here checks the count.
      return await this.PostAsJSon<UpdateResponse<List<BunkerDetail>>, List<BunkerDetail>>(PostURL + "SaveBunkerDetail?refetchAfterSave=" + refetchAfterSave, items, token);
    }
    public async Task<UpdateResponse<CargoEventDetail>> SaveCargoEventDetail(CargoEventDetail cargo, bool refetchAfterSave, CancellationToken token)
    {
      // Sends one cargo event and returns the UpdateResponse typed to CargoEventDetail.
      return await this.PostAsJSon<UpdateResponse<CargoEventDetail>, CargoEventDetail>(PostURL + "SaveCargoEventDetail?refetchAfterSave=" + refetchAfterSave, cargo, token);
    }
    public async Task<UpdateResponse<EvraTo.Contracts.DtoClasses.PosCargoTypeDetail>> SaveCargoType(EvraTo.Contracts.DtoClasses.PosCargoTypeDetail cargoType, bool refetchAfterSave, CancellationToken token)
    {
      // The fully qualified name fixes the DTO to EvraTo.Contracts.DtoClasses. Several namespaces
      // are imported at the top, so a short name could bind to a different type of the same name.
      return await this.PostAsJSon<UpdateResponse<EvraTo.Contracts.DtoClasses.PosCargoTypeDetail>, EvraTo.Contracts.DtoClasses.PosCargoTypeDetail>(PostURL + "SaveCargoType?refetchAfterSave=" + refetchAfterSave, cargoType, token);
    }
    public async Task<UpdateResponse<CharterCruiseDetail>> SaveCharterCruiseDetail(CharterCruiseDetail item, bool refetchAfterSave, CancellationToken token)
    {
      // Saves a single charter cruise record, using the same address pattern and refetch flag as
      // the other save methods.
      return await this.PostAsJSon<UpdateResponse<CharterCruiseDetail>, CharterCruiseDetail>(PostURL + "SaveCharterCruiseDetail?refetchAfterSave=" + refetchAfterSave, item, token);
    }
    public Task<UpdateResponse<bool>> SaveEditWorkOrderRequest(PMSRequest request, CancellationToken token)
    {
      // Like ReactivatePostponedWorkOrders, this returns the helper's task without awaiting it. It
      // also sends no refetch flag, so its address is just PostURL plus the action name.
      return this.PostAsJSon<UpdateResponse<bool>, PMSRequest>(PostURL + "SaveEditWorkOrderRequest", request, token);
    }
    public async Task<UpdateResponse<List<EvraTo.Contracts.DtoClasses.NoonReport24Hweather>>> SaveNoonReport24HrWeather(List<EvraTo.Contracts.DtoClasses.NoonReport24Hweather> items, bool refetchAfterSave, CancellationToken token)
    {
      // This is a list save, like SaveBunkerDetail: the full set of weather rows travels in one
      // call and comes back wrapped in a single UpdateResponse.
      return await this.PostAsJSon<UpdateResponse<List<EvraTo.Contracts.DtoClasses.NoonReport24Hweather>>, List<EvraTo.Contracts.DtoClasses.NoonReport24Hweather>>(PostURL + "SaveNoonReport24HrWeather?refetchAfterSave=" + refetchAfterSave, items, token);
    }
    public async Task<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportConsumptionCapacityRob>> SaveNoonReportConsumptionCapacityRob(EvraTo.Contracts.DtoClasses.NoonReportConsumptionCapacityRob item, bool refetchAfterSave, CancellationToken token)
    {
      // Each noon-report section from here to SaveNoonSlipAndPowerOutput is saved by its own
      // action, so a caller that saves several sections makes one request per section.
      return await this.PostAsJSon<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportConsumptionCapacityRob>, EvraTo.Contracts.DtoClasses.NoonReportConsumptionCapacityRob>(PostURL + "SaveNoonReportConsumptionCapacityRob?refetchAfterSave=" + refetchAfterSave, item, token);
    }
    public async Task<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportFreshWaterLubeOil>> SaveNoonReportFreshWaterLubeOil(EvraTo.Contracts.DtoClasses.NoonReportFreshWaterLubeOil item, bool refetchAfterSave, CancellationToken token)
    {
      return await this.PostAsJSon<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportFreshWaterLubeOil>, EvraTo.Contracts.DtoClasses.NoonReportFreshWaterLubeOil>(PostURL + "SaveNoonReportFreshWaterLubeOil?refetchAfterSave=" + refetchAfterSave, item, token);
    }
    public async Task<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportVesselDraft>> SaveNoonReportVesselDraft(EvraTo.Contracts.DtoClasses.NoonReportVesselDraft item, bool refetchAfterSave, CancellationToken token)
    {
      // Sends the draft figures as one object, with the same refetch query pattern as the other
      // noon-report sections.
      return await this.PostAsJSon<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportVesselDraft>, EvraTo.Contracts.DtoClasses.NoonReportVesselDraft>(PostURL + "SaveNoonReportVesselDraft?refetchAfterSave=" + refetchAfterSave, item, token);
    }
    public async Task<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportWeather>> SaveNoonReportWeather(EvraTo.Contracts.DtoClasses.NoonReportWeather item, bool refetchAfterSave, CancellationToken token)
    {
      return await this.PostAsJSon<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportWeather>, EvraTo.Contracts.DtoClasses.NoonReportWeather>(PostURL + "SaveNoonReportWeather?refetchAfterSave=" + refetchAfterSave, item, token);
    }
    public async Task<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportSlipAndPowerOutput>> SaveNoonSlipAndPowerOutput(EvraTo.Contracts.DtoClasses.NoonReportSlipAndPowerOutput item, bool refetchAfterSave, CancellationToken token)
    {
      // Here the method name and the action name, SaveNoonSlipAndPowerOutput, differ from the DTO
      // name, NoonReportSlipAndPowerOutput. The action text must match the server route, not the
      // type name.
      return await this.PostAsJSon<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportSlipAndPowerOutput>, EvraTo.Contracts.DtoClasses.NoonReportSlipAndPowerOutput>(PostURL + "SaveNoonSlipAndPowerOutput?refetchAfterSave=" + refetchAfterSave, item, token);
    }
    //Noon report API call- END
    //Voyage report API call- START

    public async Task<UpdateResponse<PortCallLocationDetail>> SavePortCallLocationDetail(PortCallLocationDetail dto, bool refetchAfterSave, CancellationToken token)
    {
      // Posts one port call location with the refetch flag in the query.
      return await this.PostAsJSon<UpdateResponse<PortCallLocationDetail>, PortCallLocationDetail>(PostURL + "SavePortCallLocationDetail?refetchAfterSave=" + refetchAfterSave, dto, token);
    }
    public async Task<List<PortCallLocationDetail>> CheckForExistingPortCall(PortCallLocationDetail dto, CancellationToken token)
    {
      // Sends the same PortCallLocationDetail shape that SavePortCallLocationDetail posts, so the
      // same object can be checked before it is saved. It has no refetch flag and returns a bare
      // list instead of an UpdateResponse.
      return await this.PostAsJSon<List<PortCallLocationDetail>, PortCallLocationDetail>(PostURL + "CheckForExistingPortCall", dto, token);
    }
    public async Task<UpdateResponse<List<PortCallLocationDetail>>> SavePortCallLocationDetailList(List<PortCallLocationDetail> dto, bool refetchAfterSave, CancellationToken token)
    {
      // This is the list version of SavePortCallLocationDetail, sent to a separate action, so a
      // batch of port calls is saved in one request.
      return await this.PostAsJSon<UpdateResponse<List<PortCallLocationDetail>>, List<PortCallLocationDetail>>(PostURL + "SavePortCallLocationDetailList?refetchAfterSave=" + refetchAfterSave, dto, token);
    }
    //for portevent
    public async Task<UpdateResponse<PortEvent>> SavePortEvent(PortEvent item, bool refetchAfterSave, CancellationToken token)
    {
      // Saves a lone PortEvent, while SavePortEventAndRobDetails below sends the wider
      // PortEventDetails object to its own action.
      return await this.PostAsJSon<UpdateResponse<PortEvent>, PortEvent>(PostURL + "SavePortEvent?refetchAfterSave=" + refetchAfterSave, item, token);
    }
    public async Task<UpdateResponse<PortEventDetails>> SavePortEventAndRobDetails(PortEventDetails eventDetails, bool refetchAfterSave, CancellationToken token)
    {
      return await this.PostAsJSon<UpdateResponse<PortEventDetails>, PortEventDetails>(PostURL + "SavePortEventAndRobDetails?refetchAfterSave=" + refetchAfterSave, eventDetails, token);
    }
    public async Task<UpdateResponse<PosList>> SaveSeaPassageActivity(PosList posList, bool refetchAfterSave, CancellationToken token)
    {
      // The PosList object is the body, and the response wraps the same type.
      return await this.PostAsJSon<UpdateResponse<PosList>, PosList>(PostURL + "SaveSeaPassageActivity?refetchAfterSave=" + refetchAfterSave, posList, token);
    }

    public async Task<UpdateResponse<ScheduleTaskSupportingNotes>> SaveSupportingNotes(ScheduleTaskSupportingNotes dto, bool refetchAfterSave, CancellationToken token)
    {
      // Sends the supporting notes with the same refetch query pattern as the save methods above.
      return await this.PostAsJSon<UpdateResponse<ScheduleTaskSupportingNotes>, ScheduleTaskSupportingNotes>(PostURL + "SaveSupportingNotes?refetchAfterSave=" + refetchAfterSave, dto, token);
    }
    //////Vessel api calls-Start
    public async Task<UpdateResponse<VesselAgreementUnionAndSubscription>> SaveVesselAgreement(VesselAgreementUnionAndSubscription dto, bool refetchAfterSave, CancellationToken token)
    {
      // The vessel save methods that follow all share this shape: DTO in the body, refetch flag in
      // the query, and the DTO type in the UpdateResponse.
      return await this.PostAsJSon<UpdateResponse<VesselAgreementUnionAndSubscription>, VesselAgreementUnionAndSubscription>(PostURL + "SaveVesselAgreement?refetchAfterSave=" + refetchAfterSave, dto, token);
    }
    public async Task<UpdateResponse<VesselCargoDetail>> SaveVesselCargoDetail(VesselCargoDetail dto, bool refetchAfterSave, CancellationToken token)
    {
      return await this.PostAsJSon<UpdateResponse<VesselCargoDetail>, VesselCargoDetail>(PostURL + "SaveVesselCargoDetail?refetchAfterSave=" + refetchAfterSave, dto, token);
    }

    public async Task<UpdateResponse<VesselContractSupplierDetail>> SaveVesselContractSupplierDetail(VesselContractSupplierDetail request, bool refetchAfterSave, CancellationToken token)
    {
      return await this.PostAsJSon<UpdateResponse<VesselContractSupplierDetail>, VesselContractSupplierDetail>(PostURL + "SaveVesselContractSupplierDetail?refetchAfterSave=" + refetchAfterSave, request, token);
    }
    public async Task<UpdateResponse<VesselCrewTabDetail>> SaveVesselCrewTabDetail(VesselCrewTabDetail dto, bool refetchAfterSave, CancellationToken token)
    {
      return await this.PostAsJSon<UpdateResponse<VesselCrewTabDetail>, VesselCrewTabDetail>(PostURL + "SaveVesselCrewTabDetail?refetchAfterSave=" + refetchAfterSave, dto, token);
    }
    public async Task<UpdateResponse<List<VesselDryDockIwsdetail>>> SaveVesselDryDockIwsdetail(VesselDryDockIwsdetailRequest objSaveDetail, CancellationToken token)
    {
      // The request type differs from the result: a VesselDryDockIwsdetailRequest is sent, and an
      // UpdateResponse holding a list of VesselDryDockIwsdetail comes back. No refetch flag is
      // added.
      return await this.PostAsJSon<UpdateResponse<List<VesselDryDockIwsdetail>>, VesselDryDockIwsdetailRequest>(PostURL + "SaveVesselDryDockIwsdetail", objSaveDetail, token);
    }
    public async Task<UpdateResponse<bool>> SaveVesselJobDescription(SaveVesselJobDescriptionRequest request, CancellationToken token)
    {
      // The response carries only a bool, so callers cannot read the saved job description back
      // from this call.
      return await this.PostAsJSon<UpdateResponse<bool>, SaveVesselJobDescriptionRequest>(PostURL + "SaveVesselJobDescription", request, token);
    }

    public async Task<UpdateResponse<VesselNonTradingPeriodDetail>> SaveVesselNonTradingPeriodDetail(VesselNonTradingPeriodDetail objToSave, bool refetchAfterSave, CancellationToken token)
    {
      // Posts the non-trading period details with the refetch flag and returns an UpdateResponse
      // of the same DTO.
      return await this.PostAsJSon<UpdateResponse<VesselNonTradingPeriodDetail>, VesselNonTradingPeriodDetail>(PostURL + "SaveVesselNonTradingPeriodDetail?refetchAfterSave=" + refetchAfterSave, objToSave, token);
    }
    public async Task<UpdateResponse<VesselPropellerPitch>> SaveVesselPropellerPitch(VesselPropellerPitch dto, bool refetchAfterSave, CancellationToken token)
    {
      // Posts the propeller pitch record the same way, with the flag as the only query value.
      return await this.PostAsJSon<UpdateResponse<VesselPropellerPitch>, VesselPropellerPitch>(PostURL + "SaveVesselPropellerPitch?refetchAfterSave=" + refetchAfterSave, dto, token);
    }
    public async Task<UpdateResponse<List<VesselSewageHoldingTank>>> SaveVesselSewageHoldingTank(List<VesselSewageHoldingTank> dto, bool refetchAfterSave, CancellationToken token)
    {
      // This list save sends all holding tanks in one body and returns them as one wrapped list.
      return await this.PostAsJSon<UpdateResponse<List<VesselSewageHoldingTank>>, List<VesselSewageHoldingTank>>(PostURL + "SaveVesselSewageHoldingTank?refetchAfterSave=" + refetchAfterSave, dto, token);
    }
    public async Task<UpdateResponse<EvraTo.Contracts.DtoClasses.Voyage>> SaveVoyage(EvraTo.Contracts.DtoClasses.Voyage dto, bool refetchAfterSave, CancellationToken token)
    {
      // Voyage is written fully qualified, like the noon-report DTOs, which keeps it tied to the
      // DtoClasses namespace.
      return await this.PostAsJSon<UpdateResponse<EvraTo.Contracts.DtoClasses.Voyage>, EvraTo.Contracts.DtoClasses.Voyage>(PostURL + "SaveVoyage?refetchAfterSave=" + refetchAfterSave, dto, token);
    }
    public async Task<UpdateResponse<List<VoyageRob>>> SaveVoyageRobFigures(List<VoyageRob> items, bool refetchAfterSave, CancellationToken token)
    {
      // Sends the ROB figures as a list in one call, and the response wraps a list of VoyageRob.
      return await this.PostAsJSon<UpdateResponse<List<VoyageRob>>, List<VoyageRob>>(PostURL + "SaveVoyageRobFigures?refetchAfterSave=" + refetchAfterSave, items, token);
    }

    public async Task<UpdateResponse<VoyageSetupDetails>> SaveVoyageSetupDetails(VoyageSetupDetails dto, bool refetchAfterSave, CancellationToken token)
    {
      // Saves the voyage setup details as a single object with the refetch flag in the query.
      return await this.PostAsJSon<UpdateResponse<VoyageSetupDetails>, VoyageSetupDetails>(PostURL + "SaveVoyageSetupDetails?refetchAfterSave=" + refetchAfterSave, dto, token);
    }
    //////Vessel api calls-End
    //PMS API calls- START
    public async Task<UpdateResponse<bool>> SaveWorkOrderResponsibility(WorkOrderResponsibilityDetail request, CancellationToken token)
    {
      // Takes no refetch flag, and the result is an UpdateResponse of bool.
      return await this.PostAsJSon<UpdateResponse<bool>, WorkOrderResponsibilityDetail>(PostURL + "SaveWorkOrderResponsibility", request, token);
    }
    public async Task<List<Lookup>> SearchCertificates(SearchCertificatesRequest request, CancellationToken token)
    {
      // The search results come back as Lookup entries instead of full certificate DTOs.
      return await this.PostAsJSon<List<Lookup>, SearchCertificatesRequest>(PostURL + "SearchCertificates", request, token);
    }
    public Task<PagedResponse<List<UnassignedVesselResponse>>> SearchUnassignedVesByNamePaged(CorePagedRequest<string> pageRequest, CancellationToken token)
    {
      // CorePagedRequest carries the search value as its generic argument, here a string name, and
      // the result is wrapped in a PagedResponse. Like the other non-async methods, it returns the
      // helper's task directly.
      return this.PostAsJSon<PagedResponse<List<UnassignedVesselResponse>>, CorePagedRequest<string>>(PostURL + "SearchUnassignedVesByNamePaged", pageRequest, token);
    }
    public async Task<List<ComponentDetail>> SearchVesselParticular(SearchComponentRequest searchComponentRequest, CancellationToken token)
    {
      // This is the unpaged search, which returns the full matching list.
      // SearchVesselParticularPaged below wraps the same SearchComponentRequest in a
      // CorePagedRequest to fetch it page by page.
      return await this.PostAsJSon<List<ComponentDetail>, SearchComponentRequest>(PostURL + "SearchVesselParticular", searchComponentRequest, token);
    }
    public Task<PagedResponse<List<ComponentDetail>>> SearchVesselParticularPaged(CorePagedRequest<SearchComponentRequest> pageRequest, CancellationToken token)
    {
      // The paged form sends the same criteria inside CorePagedRequest and gets a PagedResponse
      // around the component list.
      return this.PostAsJSon<PagedResponse<List<ComponentDetail>>, CorePagedRequest<SearchComponentRequest>>(PostURL + "SearchVesselParticularPaged", pageRequest, token);
    }
    public async Task<List<ComponentCategoryTreeResponse>> SearchVesselSystemAreaTree(SearchVesselSystemAreaTreeRequest request, CancellationToken token)
    {
      // Returns a list of ComponentCategoryTreeResponse built by the server action
      // SearchVesselSystemAreaTree. The list is passed back exactly as the helper returns it, with
      // no reshaping on the client side.
      return await this.PostAsJSon<List<ComponentCategoryTreeResponse>, SearchVesselSystemAreaTreeRequest>(PostURL + "SearchVesselSystemAreaTree", request, token);
    }
    //PMS API calls - END
  }
}
