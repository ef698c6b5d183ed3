/*
 * Forwards vessel, inspection, environmental discharge, component and work-order requests to a
 * remote service, with one method per server action. Each method builds an address by appending an
 * action name to PostURL, or to PostURLV2 in one case, and returns whatever PostAsJSon or Get
 * produces for that address. Save methods add a refetchAfterSave query flag. Lookups by a single
 * id pass a template containing {0} plus the id to Get. The methods share no state beyond the two
 * base addresses and never call one another.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Reports;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.DataServices;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA;
using EvraTo.Contracts.Custom.InspectionComponent;
using EvraTo.Contracts.Custom.PlannedMaintenance;



namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// Paging settings travel inside the CorePagedRequest body rather than in the query string,
        /// and the PagedResponse wraps the list of summaries. Nothing here catches exceptions, so
        /// any failure from PostAsJSon surfaces from the await unchanged.
        /// </summary>
        public async Task<PagedResponse<List<VesselInspectionSummaries>>> GetInspectionLandingPageSummariesForVesselsPaged(CorePagedRequest<GetInspectionLandingPageSummariesForVesselsPagedRequest> pageRequest, System.Threading.CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<VesselInspectionSummaries>>, CorePagedRequest<GetInspectionLandingPageSummariesForVesselsPagedRequest>>(PostURL + "GetInspectionLandingPageSummariesForVesselsPaged", pageRequest, token);
        }

        /// <summary>
        /// The vessel ids travel in the request body. No null or empty check is made here, so
        /// whatever request the caller builds is posted as is.
        /// </summary>
        public async Task<List<InspectionSummary>> GetInspectionsByVesselIds(GetInspectionsByVesselIdsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<InspectionSummary>, GetInspectionsByVesselIdsRequest>(PostURL + "GetInspectionsByVesselIds", request, token);
        }
        /// <summary>
        /// Mirrors GetInspectionsByVesselIds, but posts to a findings action and deserializes the
        /// reply as InspectionFindingSummary items.
        /// </summary>
        public async Task<List<InspectionFindingSummary>> GetInspectionFindingsByVesselIds(GetInspectionFindingsByVesselIdsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<InspectionFindingSummary>, GetInspectionFindingsByVesselIdsRequest>(PostURL + "GetInspectionFindingsByVesselIds", request, token);
        }
        /// <summary>
        /// Shares its result type with GetOverdueInspectionsByVesselIds, so a caller can merge or
        /// display both lists with the same code.
        /// </summary>
        public async Task<List<InspectionsDueSummary>> GetDueInspectionsByVesselIds(GetDueInspectionsByVesselIdsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<InspectionsDueSummary>, GetDueInspectionsByVesselIdsRequest>(PostURL + "GetDueInspectionsByVesselIds", request, token);
        }

        /// <summary>
        /// Differs from GetDueInspectionsByVesselIds only in the request type and the action name,
        /// so what counts as overdue is not decided in this class.
        /// </summary>
        public async Task<List<InspectionsDueSummary>> GetOverdueInspectionsByVesselIds(GetOverdueInspectionsByVesselIdsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<InspectionsDueSummary>, GetOverdueInspectionsByVesselIdsRequest>(PostURL + "GetOverdueInspectionsByVesselIds", request, token);
        }

        /// <summary>
        /// Returns findings rather than inspections. Compare
        /// GetInspectionsWithOverdueFindingsByVesselIds, which returns the parent inspections for a
        /// similar filter.
        /// </summary>
        public async Task<List<InspectionFindingSummary>> GetOverdueFindingsByVesselIds(GetOverdueFindingsByVesselIdsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<InspectionFindingSummary>, GetOverdueFindingsByVesselIdsRequest>(PostURL + "GetOverdueFindingsByVesselIds", request, token);
        }
        /// <summary>
        /// Returns InspectionSummary items, the inspections that have outstanding findings, not the
        /// findings themselves. Use GetOutstandingFindingsByVesselIds when the findings are needed.
        /// </summary>
        public async Task<List<InspectionSummary>> GetInspectionsWithOutstandingFindingsByVesselIds(GetInspectionsWithOutstandingFindingsByVesselIdsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<InspectionSummary>, GetInspectionsWithOutstandingFindingsByVesselIdsRequest>(PostURL + "GetInspectionsWithOutstandingFindingsByVesselIds", request, token);
        }

        public async Task<List<InspectionSummary>> GetInspectionsWithOverdueFindingsByVesselIds(GetInspectionsWithOverdueFindingsByVesselIdsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<InspectionSummary>, GetInspectionsWithOverdueFindingsByVesselIdsRequest>(PostURL + "GetInspectionsWithOverdueFindingsByVesselIds", request, token);
        }
        /// <summary>
        /// The findings counterpart of GetInspectionsWithOutstandingFindingsByVesselIds, with the
        /// same result type as the other findings lookups.
        /// </summary>
        public async Task<List<InspectionFindingSummary>> GetOutstandingFindingsByVesselIds(GetOutstandingFindingsByVesselIdsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<InspectionFindingSummary>, GetOutstandingFindingsByVesselIdsRequest>(PostURL + "GetOutstandingFindingsByVesselIds", request, token);
        }

        /// <summary>
        /// The name is singular, but the reply is deserialized as a list, so callers get every
        /// matching section rating document.
        /// </summary>
        public async Task<List<InspectionSectionRatingDocument>> GetInspectionSectionRatingDocument(InspectionRatingDocumentRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<InspectionSectionRatingDocument>, InspectionRatingDocumentRequest>(PostURL + "GetInspectionSectionRatingDocument", request, token);
        }
        /// <summary>
        /// The flag is joined onto the address by string concatenation, which uses bool.ToString().
        /// For example, true yields "SaveVesselDocument?refetchAfterSave=True". The whole list goes
        /// in one request body.
        /// </summary>
        public async Task<UpdateResponse<List<VesselDocument>>> SaveVesselDocument(List<VesselDocument> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<List<VesselDocument>>, List<VesselDocument>>(PostURL + "SaveVesselDocument?refetchAfterSave=" + refetchAfterSave, dto, token);
        }

        /// <summary>
        /// Follows the same pattern as SaveVesselDocument: a list body plus the capitalised
        /// True/False flag in the query.
        /// </summary>
        public async Task<UpdateResponse<List<VesselCargoTankCapacity>>> SaveVesselCargoTankDetail(List<VesselCargoTankCapacity> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<List<VesselCargoTankCapacity>>, List<VesselCargoTankCapacity>>(PostURL + "SaveVesselCargoTankDetail?refetchAfterSave=" + refetchAfterSave, dto, token);
        }
        public async Task<UpdateResponse<List<VesselCargoCrane>>> SaveVesselCargoCraneDetail(List<VesselCargoCrane> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<List<VesselCargoCrane>>, List<VesselCargoCrane>>(PostURL + "SaveVesselCargoCraneDetail?refetchAfterSave=" + refetchAfterSave, dto, token);
        }
        public async Task<UpdateResponse<List<VesselCargoContainerHoldsAndCapacityDimension>>> SaveVesselCargoHoldDetail(List<VesselCargoContainerHoldsAndCapacityDimension> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<List<VesselCargoContainerHoldsAndCapacityDimension>>, List<VesselCargoContainerHoldsAndCapacityDimension>>(PostURL + "SaveVesselCargoHoldDetail?refetchAfterSave=" + refetchAfterSave, dto, token);
        }
        /// <summary>
        /// Posts to the first base address. SaveVesselSpecificAttributesV2 sends the same body to
        /// the same action name under PostURLV2, so only the base address tells the two apart.
        /// </summary>
        public async Task<UpdateResponse<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>> SaveVesselSpecificAttributes(List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>, List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>(PostURL + "SaveVesselSpecificAttributes?refetchAfterSave=" + refetchAfterSave, dto, token);
        }
        /// <summary>
        /// The only difference from SaveVesselSpecificAttributes is PostURLV2 in place of PostURL.
        /// The action name, body type and flag handling are identical.
        /// </summary>
        public async Task<UpdateResponse<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>> SaveVesselSpecificAttributesV2(List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>, List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>(PostURLV2 + "SaveVesselSpecificAttributes?refetchAfterSave=" + refetchAfterSave, dto, token);
        }

        /// <summary>
        /// Deletion goes through the POST wrapper with the full VesselManagementDetails object as
        /// the body, not just an id. The reply is wrapped in UpdateResponse like the save methods.
        /// </summary>
        public async Task<UpdateResponse<VesselManagementDetails>> DeleteVesselManagementDetails(VesselManagementDetails request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<VesselManagementDetails>, VesselManagementDetails>(PostURL + "DeleteVesselManagementDetails", request, token);
        }

        /// <summary>
        /// The id is handed to Get separately from the template holding {0}, so filling the
        /// placeholder, and any escaping of the id, happens inside Get.
        /// </summary>
        public async Task<CargoDischargeDetail> GetCargoWasteDetail(string enhId, CancellationToken token)
        {
            return await this.Get<CargoDischargeDetail>(token, PostURL + "GetCargoWasteDetail?enhId={0}", enhId);
        }
        /// <summary>
        /// Sends all garbage discharge records in one call as a list. An empty or null list is not
        /// checked here and is forwarded unchanged.
        /// </summary>
        public async Task<UpdateResponse<List<GarbageDischargeDetail>>> SaveGarbageDischargeInBulk(List<GarbageDischargeDetail> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<List<GarbageDischargeDetail>>, List<GarbageDischargeDetail>>(PostURL + "SaveGarbageDischargeInBulk?refetchAfterSave=" + refetchAfterSave, dto, token);

        }
        /// <summary>
        /// Same single-id Get pattern as GetCargoWasteDetail, keyed by ozoneDischargeId.
        /// </summary>
        public async Task<OzoneDischargeDetail> GetOzoneDischargeDetail(string ozoneDischargeId, CancellationToken token)
        {
            return await this.Get<OzoneDischargeDetail>(token, PostURL + "GetOzoneDischargeDetail?ozoneDischargeId={0}", ozoneDischargeId);
        }
        public async Task<SewageDischargeDetail> GetSewageDischargeDetail(string sewageDischargeId, CancellationToken token)
        {
            return await this.Get<SewageDischargeDetail>(token, PostURL + "GetSewageDischargeDetail?sewageDischargeId={0}", sewageDischargeId);
        }

        /// <summary>
        /// Sends a request object and returns an UpdateResponse carrying a bool, unlike
        /// ApproveAdvancedNotification, which carries only an id in the query string.
        /// </summary>
        public async Task<UpdateResponse<bool>> ChangeEnvNotificationStatus(ChangeEnvNotificationStatusRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<bool>, ChangeEnvNotificationStatusRequest>(PostURL + "ChangeEnvNotificationStatus", request, token);
        }

        /// <summary>
        /// The approval goes through Get rather than PostAsJSon, so the only input is the id placed
        /// into the {0} slot of the query template.
        /// </summary>
        public async Task<UpdateResponse<bool>> ApproveAdvancedNotification(string ennId, CancellationToken token)
        {
            return await this.Get<UpdateResponse<bool>>(token, PostURL + "ApproveAdvancedNotification?ennId={0}", ennId);
        }
        /// <summary>
        /// A POST is used for this read because the filter is a WasteROBTankDetailRequest object
        /// rather than a single id.
        /// </summary>
        public async Task<VesselDischargeDetailsResponse> GetWasteDischarge(WasteROBTankDetailRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<VesselDischargeDetailsResponse, WasteROBTankDetailRequest>(PostURL + "GetWasteDischarge", request, token);
        }

        /// <summary>
        /// Sends a structured request body. Compare ApproveAdvancedNotification, which approves by
        /// id through Get.
        /// </summary>
        public async Task<UpdateResponse<bool>> ApproveWasteDischarge(ApproveWasteDischargeRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<bool>, ApproveWasteDischargeRequest>(PostURL + "ApproveWasteDischarge", request, token);
        }
        public async Task<List<EnvironmentDocumentDetail>> GetEnvironmentDocument(GetEnvironmentDocumentRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<EnvironmentDocumentDetail>, GetEnvironmentDocumentRequest>(PostURL + "GetEnvironmentDocument", request, token);
        }
        /// <summary>
        /// Saves the same EnvironmentDocumentDetail type that GetEnvironmentDocument returns, so a
        /// fetched list can be edited and posted back as the body.
        /// </summary>
        public async Task<UpdateResponse<List<EnvironmentDocumentDetail>>> SaveEnvironmentDocument(List<EnvironmentDocumentDetail> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<List<EnvironmentDocumentDetail>>, List<EnvironmentDocumentDetail>>(PostURL + "SaveEnvironmentDocument?refetchAfterSave=" + refetchAfterSave, dto, token);
        }

        /// <summary>
        /// Takes the same VesselSpecificAttribute list as SaveVesselSpecificAttributes but targets
        /// a different action name, under PostURL.
        /// </summary>
        public async Task<UpdateResponse<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>> SaveVesselSpecificAttributeDetail(List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>, List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>(PostURL + "SaveVesselSpecificAttributeDetail?refetchAfterSave=" + refetchAfterSave, dto, token);
        }

        public async Task<List<EmissionDetailResponse>> GetEmissionDetails(EmissionDetailRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<EmissionDetailResponse>, EmissionDetailRequest>(PostURL + "GetEmissionDetails", request, token);
        }

        public async Task<List<VesselNotificationResponse>> GetAdvancedPortNotifications(VesselNotificationRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<VesselNotificationResponse>, VesselNotificationRequest>(PostURL + "GetAdvancedPortNotifications", request, token);
        }

        /// <summary>
        /// Returns a list through the single-id Get pattern, with edlId filling the {0}
        /// placeholder.
        /// </summary>
        public async Task<List<RENTEVIAStageCoordinatesDetail>> GetRenteviaStageCoordinates(string edlId, CancellationToken token)
        {
            return await this.Get<List<RENTEVIAStageCoordinatesDetail>>(token, PostURL + "GetRenteviaStageCoordinates?edlId={0}", edlId);
        }

        /// <summary>
        /// The whole audit entry is posted, and the saved entry comes back in an UpdateResponse. No
        /// refetch flag is sent for this action.
        /// </summary>
        public async Task<UpdateResponse<InspectionAuditLogLight>> SaveInspectionAuditLog(InspectionAuditLogLight request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<InspectionAuditLogLight>, InspectionAuditLogLight>(PostURL + "SaveInspectionAuditLog", request, token);
        }
        public async Task<UpdateResponse<InspectionSectionRatingDocument>> IncludeAttachmentInReport(InspectionSectionRatingDocument request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<InspectionSectionRatingDocument>, InspectionSectionRatingDocument>(PostURL + "IncludeAttachmentInReport", request, token);
        }
        /// <summary>
        /// Paged like GetInspectionLandingPageSummariesForVesselsPaged: the paging settings and the
        /// search criteria share one CorePagedRequest body.
        /// </summary>
        public async Task<PagedResponse<List<InspectionChapterReferenceResponse>>> SearchInspectionChapterReference(CorePagedRequest<InspectionChapterReferenceRequest> pageRequest, System.Threading.CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<InspectionChapterReferenceResponse>>, CorePagedRequest<InspectionChapterReferenceRequest>>(PostURL + "SearchInspectionChapterReference", pageRequest, token);
        }

        /// <summary>
        /// Single-object counterpart of the list-based saves. The flag is appended the same way,
        /// giving for example "SaveCargoWasteDetail?refetchAfterSave=False".
        /// </summary>
        public async Task<UpdateResponse<CargoDischargeDetail>> SaveCargoWasteDetail(CargoDischargeDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<CargoDischargeDetail>, CargoDischargeDetail>(PostURL + "SaveCargoWasteDetail?refetchAfterSave=" + refetchAfterSave, item, token);
        }
        public async Task<UpdateResponse<MachineryDischargeDetail>> SaveMachineryWasteDetail(MachineryDischargeDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<MachineryDischargeDetail>, MachineryDischargeDetail>(PostURL + "SaveMachineryWasteDetail?refetchAfterSave=" + refetchAfterSave, item, token);
        }
        public async Task<UpdateResponse<OzoneDischargeDetail>> SaveOzoneDischargeDetail(OzoneDischargeDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<OzoneDischargeDetail>, OzoneDischargeDetail>(PostURL + "SaveOzoneDischargeDetail?refetchAfterSave=" + refetchAfterSave, item, token);
        }
        public async Task<UpdateResponse<SewageDischargeDetail>> SaveSewageDischargeDetail(SewageDischargeDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<SewageDischargeDetail>, SewageDischargeDetail>(PostURL + "SaveSewageDischargeDetail?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// Same single-item save pattern: the template detail is the body and refetchAfterSave goes
        /// in the query.
        /// </summary>
        public async Task<UpdateResponse<VesselInspectionTemplateDetail>> SaveVesselInspectionTemplate(VesselInspectionTemplateDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<VesselInspectionTemplateDetail>, VesselInspectionTemplateDetail>(PostURL + "SaveVesselInspectionTemplate?refetchAfterSave=" + refetchAfterSave, item, token);
        }
        public async Task<UpdateResponse<ComponentCounterReading>> SaveComponentCounterReading(ComponentCounterReading item, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<ComponentCounterReading>, ComponentCounterReading>(PostURL + "SaveComponentCounterReading?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// The body type is named as a response type but is sent here as the request, and the same
        /// type comes back inside UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<ComponentRotationResponse>> SaveComponentRotation(ComponentRotationResponse item, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<ComponentRotationResponse>, ComponentRotationResponse>(PostURL + "SaveComponentRotation?refetchAfterSave=" + refetchAfterSave, item, token);
        }
        /// <summary>
        /// Posts a PlannedForWODetail to the PlannedForWorkOrder action with the usual refetch flag
        /// and returns it wrapped in UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<PlannedForWODetail>> PlannedForWorkOrder(PlannedForWODetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<PlannedForWODetail>, PlannedForWODetail>(PostURL + "PlannedForWorkOrder?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// Returns plain strings rather than DTOs, deserialized as a List of string.
        /// </summary>
        public async Task<List<string>> GetSystemAreaForReportForm(GetSystemAreaForReportFormRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<string>, GetSystemAreaForReportFormRequest>(PostURL + "GetSystemAreaForReportForm", request, token);
        }

        /// <summary>
        /// Shares the RescheduleWorkOrderDetail type with RescheduleWorkOrder, so one object can be
        /// sent to either action. Only the action name in the address differs.
        /// </summary>
        public async Task<UpdateResponse<RescheduleWorkOrderDetail>> UpdateWORescheduleStatus(RescheduleWorkOrderDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<RescheduleWorkOrderDetail>, RescheduleWorkOrderDetail>(PostURL + "UpdateWORescheduleStatus?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// Uses the same body, flag handling and result wrapper as UpdateWORescheduleStatus, but
        /// posts to the RescheduleWorkOrder action.
        /// </summary>
        public async Task<UpdateResponse<RescheduleWorkOrderDetail>> RescheduleWorkOrder(RescheduleWorkOrderDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<RescheduleWorkOrderDetail>, RescheduleWorkOrderDetail>(PostURL + "RescheduleWorkOrder?refetchAfterSave=" + refetchAfterSave, item, token);
        }
    }
}
