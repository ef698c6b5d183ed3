/*
 * Restores a vessel entity's related-record collections after deserialization by reading them, one
 * per field, from a shared queue of IEntityCollection2 items. The base class's override runs first
 * and takes its own share from the front. After that, this override makes 228 Dequeue calls in a
 * fixed sequence, each cast to the generic collection type of the field it fills. The queue is the
 * only state passed in, and it is used up as it is read, so whatever the caller finds left
 * afterwards is what neither level took. Correctness rests on this sequence matching the order in
 * which the same collections were put into the queue.
 */
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.<br/><br/>
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>
		/// Rebuilds this vessel's related-record lists from a queue that was filled when the entity
		/// was serialized. Each Dequeue takes the next collection in line, so the order of the
		/// assignments below has to match, one for one, the order in which the collections were
		/// enqueued. If a list is added, removed or moved here without the same change on the
		/// enqueue side, every later field gets the wrong collection.
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class is given the queue first so it can take its own collections off the
			// front. Only then are this class's collections next in line, so this call must stay
			// before the first Dequeue below.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each dequeued item is cast to the exact generic collection type of its field. If the
			// queue order is off by one, the first cast to a different element type throws
			// InvalidCastException. If the queue runs out before all fields are filled, Dequeue
			// throws InvalidOperationException. A null item in the queue passes the cast and
			// leaves that field null.
			_budgetHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetHeaderEntity>)collectionsQueue.Dequeue();
			// Counting this class's reads from one, this is the second. Suppose the budget header
			// read above were dropped. This field would then receive the budget header collection,
			// whose runtime type is EntityCollection<BudgetHeaderEntity>, and the cast to the
			// FNHobBillingInput collection type would throw. A dropped or extra read near the top
			// therefore fails on the next read rather than silently, unless the item it lands on
			// is null.
			_fNHobBillingInputs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity>)collectionsQueue.Dequeue();
			// When any read in this method throws, the fields assigned before it already hold
			// their new collections. The failing field and every later one keep what they held
			// before, and every item already dequeued is gone from the queue. The entity is then
			// left with a mix of old and new lists, and a caller that catches the exception cannot
			// run this method again on the same queue and get the same result.
			_vessaccomps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessaccompEntity>)collectionsQueue.Dequeue();
			// The cast target is EntityCollection<T> from the HelperClasses namespace, written out
			// in full on every read. An item with a matching element type but of another
			// IEntityCollection2 class would still fail, because an explicit cast to a class
			// checks the runtime class itself or a class derived from it, not the element type
			// alone.
			_vesselProductAccounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>)collectionsQueue.Dequeue();
			_apsVesselDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity>)collectionsQueue.Dequeue();
			_budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)collectionsQueue.Dequeue();
			// _catalogueVessels and _catalogVessels differ by one spelling and hold the distinct
			// element types CatalogueVesselEntity and CatalogVesselEntity. Because the types
			// differ, swapping these two reads throws InvalidCastException at the first of them.
			// When touching either field, check the element type in the cast rather than trusting
			// the field name, since the two names are easy to confuse.
			_catalogueVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueVesselEntity>)collectionsQueue.Dequeue();
			_catalogVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity>)collectionsQueue.Dequeue();
			// The field name differs in form from its element type name. The only thing that binds
			// a field to a queue position is its place in this sequence, never the name, so
			// renaming a field does not affect deserialization.
			_crewTrainingMatricesHeader = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderEntity>)collectionsQueue.Dequeue();
			// The element type here is CmoUserVesselFleetEntityEntity, with Entity appearing
			// twice, and the cast names that exact generic argument. A search for the shorter form
			// with a single Entity will not find this read. It is the tenth collection this class
			// takes.
			_cmoUserVesselFleetEntities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmoUserVesselFleetEntityEntity>)collectionsQueue.Dequeue();
			_crewAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>)collectionsQueue.Dequeue();
			_crewCostCentreVesselMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCostCentreVesselMappingEntity>)collectionsQueue.Dequeue();
			_crewFormTemplateVesselMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateVesselMappingEntity>)collectionsQueue.Dequeue();
			_crewHOBReportInvoiceTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity>)collectionsQueue.Dequeue();
			_crewHOBReportRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>)collectionsQueue.Dequeue();
			// _crwhobReportVesCrewSummaries uses a shortened prefix and a different casing from
			// CrewHobreportVesCrewSummaryEntity, while the two CrewHOBReport types just above use
			// capitals. C# is case sensitive, so CrewHOBReportRuleEntity and
			// CrewHobreportVesCrewSummaryEntity are separate types. A new read copied from a
			// neighbour needs the exact spelling of its own type or it will not compile.
			_crwhobReportVesCrewSummaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity>)collectionsQueue.Dequeue();
			_crewIncompatibleVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselEntity>)collectionsQueue.Dequeue();
			_crewInterviewDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewInterviewDetailEntity>)collectionsQueue.Dequeue();
			// _crwLineUps receives a CrewLineupEntity collection. The field abbreviates the prefix
			// and capitalises Up while the type does not, so a text search by either name alone
			// finds only one side of this pairing.
			_crwLineUps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity>)collectionsQueue.Dequeue();
			_crewMedicalHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>)collectionsQueue.Dequeue();
			_crewMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMemoEntity>)collectionsQueue.Dequeue();
			_crewMobCheckListVesselTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListVesselTemplateMappingEntity>)collectionsQueue.Dequeue();
			_crewOptimiserResponseBerths = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>)collectionsQueue.Dequeue();
			_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			// _crwplanningDatas is another abbreviated field and is the 25th read, between the
			// personal detail and planning pool rule lists. A new crew list belongs wherever its
			// collection was enqueued, not at the place its name would take in an alphabetical
			// sort.
			_crwplanningDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>)collectionsQueue.Dequeue();
			_crewPlanningPoolVesselRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>)collectionsQueue.Dequeue();
			_crewPoolVesBerthUserAssignments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>)collectionsQueue.Dequeue();
			_crewPreviousExperience = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPreviousExperienceEntity>)collectionsQueue.Dequeue();
			_crewProcesseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedEntity>)collectionsQueue.Dequeue();
			// This is a second collection of the same element type as the one just above, kept in
			// its own field. Because both casts accept either collection, swapping these two
			// Dequeue calls would still run but would leave each field holding the other's
			// records. Their relative order therefore has to be checked by hand against the
			// enqueue order.
			_crewProcesseds1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedEntity>)collectionsQueue.Dequeue();
			// After the paired processed lists, reads go back to distinct element types, so an
			// off-by-one shift is caught again by a cast at the very next read. For example, if
			// the _crewProcesseds1 read were removed, the collection meant for it would land here,
			// and the cast to the requirement collection type would throw.
			_crewRequirements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>)collectionsQueue.Dequeue();
			_crewRestrictedFleetMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRestrictedFleetMappingEntity>)collectionsQueue.Dequeue();
			_crewRunwayTemplateVesselMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRunwayTemplateVesselMappingEntity>)collectionsQueue.Dequeue();
			_crewServiceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			// This is the same case as the paired crew processed lists. Two collections of one
			// element type sit next to each other, so a swap here causes no cast error and quietly
			// mixes up the two lists.
			_crewServiceDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			// The exclusion list's element type, CrewTrainingMatrixHeaderTemplateExclusionEntity,
			// is distinct from the matrix header type read ninth, even though both fields share
			// the _crewTrainingMatricesHeader stem. The two reads are 27 positions apart, at 9 and
			// 36. Moving one next to the other because of the name would shift every read between
			// them and break the first cast that then meets the wrong type.
			_crewTrainingMatricesHeaderTemplateExclusion = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity>)collectionsQueue.Dequeue();
			_crewTravelTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>)collectionsQueue.Dequeue();
			_crewVesselContractTemplatesMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity>)collectionsQueue.Dequeue();
			// This field name is singular while holding a collection, like the matrix header field
			// earlier. As with every line here, it is the position in the sequence, not the name,
			// that decides which serialized collection it receives.
			_crewVesselList = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselListEntity>)collectionsQueue.Dequeue();
			_crewVesselPolicyMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselPolicyMappingEntity>)collectionsQueue.Dequeue();
			// _crwmobilisationCheckListTypeExclusions is the 41st read, after the policy mappings.
			// Its element type keeps the lowercase mobilisation spelling of the field. It is a
			// separate type from the CrewMobCheckList mapping read earlier under another
			// abbreviation, so these two related lists are not neighbours in the sequence.
			_crwmobilisationCheckListTypeExclusions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmobilisationCheckListTypeExclusionEntity>)collectionsQueue.Dequeue();
			_crwVesselDefaultStops = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwVesselDefaultStopEntity>)collectionsQueue.Dequeue();
			_positionListAssumptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PositionListAssumptionEntity>)collectionsQueue.Dequeue();
			_prlPayScaleVesselMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayScaleVesselMapEntity>)collectionsQueue.Dequeue();
			_vesselCrewConfigurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>)collectionsQueue.Dequeue();
			_vesselOMTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselOMTemplateMappingEntity>)collectionsQueue.Dequeue();
			// The two appraisal question-answer lists differ only in Detail and List and have
			// distinct element types, so a swap throws at the first of them. They are read far
			// from the _crewAppraisals collection, which is read 11th, so related lists here are
			// not grouped together.
			_crewAppraisalQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>)collectionsQueue.Dequeue();
			_crewAppraisalQuestionAnswerLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity>)collectionsQueue.Dequeue();
			_crewTempDocs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>)collectionsQueue.Dequeue();
			_cRWOBAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>)collectionsQueue.Dequeue();
			_cRWOBAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>)collectionsQueue.Dequeue();
			_cRWOBTeamBerthAccesses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>)collectionsQueue.Dequeue();
			_cRWOBTeamCrewDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>)collectionsQueue.Dequeue();
			_cRWOBTeamDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity>)collectionsQueue.Dequeue();
			_cRWOBTeamHierarchies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamHierarchyEntity>)collectionsQueue.Dequeue();
			_cRWOBVesselTransactionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>)collectionsQueue.Dequeue();
			// The four defect lists take positions 57 through 60. The HotelDefect lists read much
			// later have their own HotelDefect element types, so a hotel list placed in this run
			// by mistake would fail its cast instead of quietly taking another list's records.
			_defectAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity>)collectionsQueue.Dequeue();
			_defectReportWorkOrderHseassessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity>)collectionsQueue.Dequeue();
			_defectTaskLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectTaskListEntity>)collectionsQueue.Dequeue();
			_defectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>)collectionsQueue.Dequeue();
			// _docAttachments comes just before the DocMan run rather than inside it, even though
			// the names are related. The DocMan reads that follow run for nine collections in a
			// row, from subscription vessels to the vessel whitelist, each with its own element
			// type.
			_docAttachments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity>)collectionsQueue.Dequeue();
			_docManSubscriptionVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionVesselEntity>)collectionsQueue.Dequeue();
			_docManCloudFiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileEntity>)collectionsQueue.Dequeue();
			_docManCloudFileComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>)collectionsQueue.Dequeue();
			_docManCloudFileRequestLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity>)collectionsQueue.Dequeue();
			_docManCloudFileTags = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity>)collectionsQueue.Dequeue();
			_docManCloudFileViewLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity>)collectionsQueue.Dequeue();
			_docManDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailEntity>)collectionsQueue.Dequeue();
			_docManDetailsSubscriptionLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity>)collectionsQueue.Dequeue();
			_docManVesselWhitelists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManVesselWhitelistEntity>)collectionsQueue.Dequeue();
			// The three drill campaign lists take positions 71 to 73, between the DocMan whitelist
			// and the eform template list. That placement is not alphabetical, since Efm would
			// sort before Ves, so the enqueue order is the only guide for where a new read goes.
			_vesDrillCampaignDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignVesTypeFleetMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>)collectionsQueue.Dequeue();
			_efmEformTemplateVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EfmEformTemplateVesselEntity>)collectionsQueue.Dequeue();
			_elbComponentTestDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity>)collectionsQueue.Dequeue();
			// _elbLogBooks and _elbVesselLogBookSetups have the distinct element types
			// ElbLogBookEntity and ElbVesselLogBookSetupEntity, even though one name contains the
			// other. A swap of these two throws at the first cast.
			_elbLogBooks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookEntity>)collectionsQueue.Dequeue();
			_elbVesselLogBookSetups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselLogBookSetupEntity>)collectionsQueue.Dequeue();
			_elbVesselParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>)collectionsQueue.Dequeue();
			// _renteViaAuditLogs takes an element type spelled in capitals,
			// RENTEVIAAuditLogEntity, while the two reads after it use RenteviaDetailEntity and
			// RenteviaEquipmentDetailEntity. The three fields use three different casings of the
			// same stem, so a case-sensitive search for any one spelling finds only part of this
			// run.
			_renteViaAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RENTEVIAAuditLogEntity>)collectionsQueue.Dequeue();
			_renteviaDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>)collectionsQueue.Dequeue();
			_renteviaEquipmentDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaEquipmentDetailEntity>)collectionsQueue.Dequeue();
			// The Envman run holds ten reads, from additional detail responses to sewage records,
			// and mixes type casings. Most types start with Envman, while the two logbook sign-off
			// types at positions 87 and 88 start with ENVMAN. Each type still differs from its
			// neighbours, so a shift inside the run fails on the next cast.
			_envmanAdditionalDetailResponses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdditionalDetailResponseEntity>)collectionsQueue.Dequeue();
			_envmanAdvnotificationheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)collectionsQueue.Dequeue();
			_envmanAuditlogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity>)collectionsQueue.Dequeue();
			_envmanGarbrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>)collectionsQueue.Dequeue();
			_envmanInadportheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>)collectionsQueue.Dequeue();
			_eNVMANLogbookSignOffDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>)collectionsQueue.Dequeue();
			_eNVMANLogbookSignOffStatusDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>)collectionsQueue.Dequeue();
			_envmanOilheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>)collectionsQueue.Dequeue();
			_envmanOzonrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)collectionsQueue.Dequeue();
			_envmanSewagerecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)collectionsQueue.Dequeue();
			// The three SEEMP reads keep the type prefix in the field with only its first letter
			// lowered. The header, vessel category and vessel parameter types are distinct, so a
			// cast checks the order within this run for any item that is not null.
			_sEEMPHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPHeaderEntity>)collectionsQueue.Dequeue();
			_sEEMPVesselCategories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPVesselCategoryEntity>)collectionsQueue.Dequeue();
			_sEEMPVesselParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPVesselParameterEntity>)collectionsQueue.Dequeue();
			_vesselRightShipDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselRightShipDataEntity>)collectionsQueue.Dequeue();
			// From here several single lists from unrelated areas follow each other, with no
			// shared prefix to show where one area ends. Form allocations, safety moments and
			// incident reports each occupy one position.
			_formVesselAllocations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormVesselAllocationEntity>)collectionsQueue.Dequeue();
			_crewSafetyMoments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity>)collectionsQueue.Dequeue();
			_incManReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportEntity>)collectionsQueue.Dequeue();
			// The HotelDefect run covers six reads. Its audit log and work order types are
			// distinct from DefectAuditLogEntity and DefectWorkOrderEntity, which were read much
			// earlier, so the two runs cannot take each other's collections without a cast
			// failure.
			_hotelDefectAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity>)collectionsQueue.Dequeue();
			_hotelDefectAutoAssignVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity>)collectionsQueue.Dequeue();
			_hotelDefectComponentDefectTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>)collectionsQueue.Dequeue();
			_hotelDefectEquipmentServiceLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>)collectionsQueue.Dequeue();
			_hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			// _marineQuestionAnswerDetails and the agreed standard scale templates after it are
			// unrelated single lists. The marine vessel mapping list is read much later, between
			// insurance claims and port planning comments, so marine-related lists are spread
			// across the sequence.
			_marineQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>)collectionsQueue.Dequeue();
			_vesInspectionAgreedStandardScaleTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity>)collectionsQueue.Dequeue();
			_jsaJobDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity>)collectionsQueue.Dequeue();
			_vesselTorvalixJobApproverRoleMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTorvalixJobApproverRoleMappingEntity>)collectionsQueue.Dequeue();
			// The MOC run spans seven reads, from _mocDetails to _mOCTaskPermits. The field casing
			// switches between _moc and _mOC to follow each type's own spelling, such as
			// MocDetailEntity against MOCEscalateDetailEntity. MOCTaskActionEntity,
			// MOCTaskDocumentChecklistEntity and MOCTaskPermitEntity share a long prefix, so
			// compare full type names when inserting near them.
			_mocDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>)collectionsQueue.Dequeue();
			_mOCEscalateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>)collectionsQueue.Dequeue();
			_mOCEscalationTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>)collectionsQueue.Dequeue();
			_mocSpecificAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity>)collectionsQueue.Dequeue();
			_mOCTaskActions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskActionEntity>)collectionsQueue.Dequeue();
			_mOCTaskDocumentChecklists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>)collectionsQueue.Dequeue();
			_mOCTaskPermits = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity>)collectionsQueue.Dequeue();
			// _crwOBPeriodHeaders uses a crwOB stem distinct from the _cRWOB fields read earlier.
			// CrwOBPeriodHeaderEntity and the CRWOB types are separate types in case-sensitive C#,
			// so this list cannot be moved into the earlier run because of its name.
			_crwOBPeriodHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>)collectionsQueue.Dequeue();
			_payAllowanceVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesselEntity>)collectionsQueue.Dequeue();
			// The types in this stretch spell their prefix both as PRL and as Prl, as in
			// PRLClientVesselEntity and PrlCrewArEntity, and the fields follow each spelling. The
			// PrlPayScaleVesselMap list read near position 44 uses the Prl spelling too, but it
			// sits far from this run.
			_pRLClientVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity>)collectionsQueue.Dequeue();
			_prlCrewArs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)collectionsQueue.Dequeue();
			// This is a second list of the same element type as the line above, so their positions
			// must stay paired with the enqueue side. A mismatch between the two gives no
			// exception, only the wrong records in each field.
			_prlCrewArs1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)collectionsQueue.Dequeue();
			// This is read 121st, right after the paired crew AR lists at 119 and 120. If the
			// enqueue side had only one crew AR list, _prlCrewArs1 would receive this export
			// template collection, and its cast to EntityCollection<PrlCrewArEntity> would throw.
			// A count difference next to a paired run therefore still surfaces as an exception.
			_prlExportTemplateTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity>)collectionsQueue.Dequeue();
			_pRLLeaves = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLLeavesEntity>)collectionsQueue.Dequeue();
			_prlPeriodTimesheetPayscaleVesselMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity>)collectionsQueue.Dequeue();
			_hierarchyExplorerMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity>)collectionsQueue.Dequeue();
			// The PPM run holds nineteen reads, from associated jobs to blocked inventory details.
			// It includes three landing form lists (basket, detail and item) and three round job
			// lists whose types differ only in the last word. Each type is distinct, so a swap
			// within the run throws at its first cast.
			_pPMAssociatedJobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>)collectionsQueue.Dequeue();
			_pPMComponentHierarchyCounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMComponentHierarchyCountEntity>)collectionsQueue.Dequeue();
			_pPMFurtherControlMeasures = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMFurtherControlMeasureEntity>)collectionsQueue.Dequeue();
			_pPMInventoryAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>)collectionsQueue.Dequeue();
			_pPMInventoryBarcodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>)collectionsQueue.Dequeue();
			_pPMLandingFormBaskets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>)collectionsQueue.Dequeue();
			_pPMLandingFormDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)collectionsQueue.Dequeue();
			_pPMLandingFormItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>)collectionsQueue.Dequeue();
			_pPMRescheduleLinkedWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRescheduleLinkedWorkOrderEntity>)collectionsQueue.Dequeue();
			_pPMRiskAssessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskAssessmentEntity>)collectionsQueue.Dequeue();
			_pPMRiskHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskHazardEntity>)collectionsQueue.Dequeue();
			_pPMRoundJobHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobHistoryEntity>)collectionsQueue.Dequeue();
			_pPMRoundJobParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobParameterEntity>)collectionsQueue.Dequeue();
			_pPMRoundJobScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobScheduleTaskEntity>)collectionsQueue.Dequeue();
			_pPMSpareSerialNumberDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>)collectionsQueue.Dequeue();
			_pPMSpareSerialNumberHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>)collectionsQueue.Dequeue();
			_pPMVesPMSRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity>)collectionsQueue.Dequeue();
			_pPMWorkOrderBlockDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity>)collectionsQueue.Dequeue();
			_pPMWorkOrderBlockedInventoryDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>)collectionsQueue.Dequeue();
			_scheduleTaskAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity>)collectionsQueue.Dequeue();
			_vesInventoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>)collectionsQueue.Dequeue();
			// _vesInventoryValues at position 146 and _vesInventoryValueHistories at 155 are nine
			// reads apart and have distinct element types. _vesInventories is read later still, at
			// 183, so three related inventory lists sit in three separate places in the sequence.
			_vesInventoryValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>)collectionsQueue.Dequeue();
			_vesParticularAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>)collectionsQueue.Dequeue();
			_vesParticularCatalogueMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity>)collectionsQueue.Dequeue();
			_vesselPurchaseBaskets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>)collectionsQueue.Dequeue();
			_orderNoteTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteTypeEntity>)collectionsQueue.Dequeue();
			// _purchorders receives PurchorderEntity, while the two reads after it use the
			// capitalised PURCH prefix. The vessel purchase basket list two reads earlier and the
			// vessel purchase list read much later are separate types again, so purchasing lists
			// are not contiguous either.
			_purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
			_pURCHSmartSplitApplicableVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>)collectionsQueue.Dequeue();
			_pURCHVesselInsurances = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>)collectionsQueue.Dequeue();
			// _userIdExts sits between the purchasing lists and the inventory value history list,
			// with no related neighbours. Only the enqueue order fixes its position.
			_userIdExts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>)collectionsQueue.Dequeue();
			_vesInventoryValueHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>)collectionsQueue.Dequeue();
			_charters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity>)collectionsQueue.Dequeue();
			// The EUMRV run has eleven reads, from calculations to voyage headers. Fuel tanks and
			// fuel type emission factors form one pair with overlapping names but distinct types,
			// and measuring equipments and their entries form another. A swap within either pair
			// throws InvalidCastException at its first read.
			_eUMRVCalculations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVCalculationEntity>)collectionsQueue.Dequeue();
			_eUMRVEmissionSources = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVEmissionSourceEntity>)collectionsQueue.Dequeue();
			_eUMRVFuelTanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVFuelTankEntity>)collectionsQueue.Dequeue();
			_eUMRVFuelTypeEmissionFactors = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVFuelTypeEmissionFactorEntity>)collectionsQueue.Dequeue();
			_eUMRVMeasuringEquipments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity>)collectionsQueue.Dequeue();
			_eUMRVMeasuringEquipmentEntries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntryEntity>)collectionsQueue.Dequeue();
			_eUMRVMonitoringMethods = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMonitoringMethodEntity>)collectionsQueue.Dequeue();
			// The field spelling differs from the element type name. Keep the field as it is,
			// because code elsewhere in the class may refer to it by this exact name.
			_eUMRVProcedureAnnices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVProcedureAnnexEntity>)collectionsQueue.Dequeue();
			_eUMRVVerifierInformations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVerifierInformationEntity>)collectionsQueue.Dequeue();
			// The two EUMRV voyage lists close that run. They are separate types from the _voyages
			// list and the POS voyage order lists, which are read later.
			_eUMRVVoyageDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity>)collectionsQueue.Dequeue();
			_eUMRVVoyageHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageHeaderEntity>)collectionsQueue.Dequeue();
			// _fleetVessels, _inspections and _insuranceClaims are single lists. _insuranceClaims
			// reads an InsuranceClaimsEntity collection, with the plural kept in the type name
			// itself, so a search for the singular type name misses it.
			_fleetVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetVesselEntity>)collectionsQueue.Dequeue();
			_inspections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)collectionsQueue.Dequeue();
			_insuranceClaims = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity>)collectionsQueue.Dequeue();
			_marineVesselMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselMappingEntity>)collectionsQueue.Dequeue();
			_portPlanningActivityComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortPlanningActivityCommentEntity>)collectionsQueue.Dequeue();
			// _posauditLogs receives a PosAuditLogEntity collection, and the four reads after it
			// alternate between POS and Pos in their type names: POSBunkerTankDetailEntity,
			// PoslistEntity, POSPortPlanningActivityEntity and PosseapassageEntity. A new POS read
			// copied from a neighbour needs its own exact type spelling.
			_posauditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity>)collectionsQueue.Dequeue();
			_pOSBunkerTankDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSBunkerTankDetailEntity>)collectionsQueue.Dequeue();
			_poslists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>)collectionsQueue.Dequeue();
			// PortPlanningActivityCommentEntity, read four positions earlier at 174, is a separate
			// type from POSPortPlanningActivityEntity read here at 178. The comment list is not
			// grouped with the activity list it names.
			_pOSPortPlanningActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>)collectionsQueue.Dequeue();
			_posseapassages = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity>)collectionsQueue.Dequeue();
			_vesAccommodations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAccommodationEntity>)collectionsQueue.Dequeue();
			_vescertifs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertifEntity>)collectionsQueue.Dequeue();
			// The field name does not follow the element type name used here, and the line just
			// above reads a different vescertif collection. These two neighbouring lists have
			// similar names and distinct element types, so a swap would show up at once as a cast
			// failure.
			_vesselCertificates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertificateEntity>)collectionsQueue.Dequeue();
			_vesCrewProfiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity>)collectionsQueue.Dequeue();
			_vesDryDockIwsdetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>)collectionsQueue.Dequeue();
			// _vesInventories is read 183rd. The vessel lists from here mix Ves, VES and Vessel
			// prefixes in their type names, for example VesITFAgreementEntity,
			// VESModuleAssociationEntity and VesparticularEntity, and each field follows its
			// type's casing.
			_vesInventories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>)collectionsQueue.Dequeue();
			_vesITFAgreements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesITFAgreementEntity>)collectionsQueue.Dequeue();
			_vESModuleAssociations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleAssociationEntity>)collectionsQueue.Dequeue();
			// _vesparticulars receives the VesparticularEntity list. The
			// VesParticularAttributeDetail and VesParticularCatalogueMapping lists, spelled with a
			// capital P, were read earlier among the inventory lists and are separate types.
			_vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
			_vesPerformances = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity>)collectionsQueue.Dequeue();
			_vESRespOfficeServiceHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity>)collectionsQueue.Dequeue();
			_vesSafetyInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSafetyInfoEntity>)collectionsQueue.Dequeue();
			// _vesselBunkers is a separate list and type from the POS bunker tank detail list read
			// earlier, although both names mention bunkers.
			_vesselBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity>)collectionsQueue.Dequeue();
			_vesselCargoHolds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCargoHoldEntity>)collectionsQueue.Dequeue();
			// _vesselCertificateAuditLog is singular but receives a collection. It is read 192nd,
			// twelve reads after _vesselCertificates, so it is not next to the certificate lists
			// it relates to by name.
			_vesselCertificateAuditLog = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateAuditLogEntity>)collectionsQueue.Dequeue();
			_vesselCommunications = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCommunicationEntity>)collectionsQueue.Dequeue();
			_vesselComponentCounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentCountEntity>)collectionsQueue.Dequeue();
			_vesselDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselDocumentEntity>)collectionsQueue.Dequeue();
			_vesselHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselHistoryEntity>)collectionsQueue.Dequeue();
			// This field name is singular, yet it is filled with a collection the same way as the
			// rest.
			_vesselManagementDetail = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrials = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>)collectionsQueue.Dequeue();
			// _vesselPurchases receives VesselPurchaseEntity and is separate from the purchase
			// basket list and _purchorders read earlier. Its type shares only the word Purchase
			// with them.
			_vesselPurchases = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseEntity>)collectionsQueue.Dequeue();
			// The six VesselTank reads, from _vesselTankBalls to _vesselTankSludgeOils, follow
			// each other with distinct types. _vesSewageHoldingTanks comes just after them and
			// uses the Ves prefix instead.
			_vesselTankBalls = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBallEntity>)collectionsQueue.Dequeue();
			_vesselTankBilges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBilgeEntity>)collectionsQueue.Dequeue();
			_vesselTankCargos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>)collectionsQueue.Dequeue();
			_vesselTankCargoCranes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>)collectionsQueue.Dequeue();
			_vesselTankLubeOils = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>)collectionsQueue.Dequeue();
			_vesselTankSludgeOils = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankSludgeOilEntity>)collectionsQueue.Dequeue();
			_vesSewageHoldingTanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSewageHoldingTankEntity>)collectionsQueue.Dequeue();
			_vESSpecificAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESSpecificAttributeEntity>)collectionsQueue.Dequeue();
			// The voyage-related lists are not grouped in one place. Some are read earlier under
			// other prefixes, so anyone inserting a new list should place it by its enqueue
			// position, not by topic.
			_voyages = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity>)collectionsQueue.Dequeue();
			_vESDatabaseAuditLogDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDatabaseAuditLogDetailEntity>)collectionsQueue.Dequeue();
			_vESDatabaseDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDatabaseDetailEntity>)collectionsQueue.Dequeue();
			// The second POS run holds twelve reads, from cargo discharge load details to voyage
			// order consumptions. The first POS run comes before the vessel lists. Here, the
			// correction cargo discharge setup and its attribute list, and the voyage order and
			// its consumption list, are pairs with overlapping names but distinct types.
			_pOSCargoDischargeLoadDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity>)collectionsQueue.Dequeue();
			_pOSCharterConsumptionHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCharterConsumptionHistoryEntity>)collectionsQueue.Dequeue();
			_pOSCorrectionCargoDischargeSetups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupEntity>)collectionsQueue.Dequeue();
			_pOSCorrectionCargoDischargeSetupAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>)collectionsQueue.Dequeue();
			_pOSDigitalNoonVerificationResponses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>)collectionsQueue.Dequeue();
			_pOSEventFuelCorrectionDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity>)collectionsQueue.Dequeue();
			_pOSPortSTSVesselDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortSTSVesselDetailEntity>)collectionsQueue.Dequeue();
			_pOSSeaBreakAttributeDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSSeaBreakAttributeDataEntity>)collectionsQueue.Dequeue();
			_pOSVesselFuelCorrectionTypeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselFuelCorrectionTypeMappingEntity>)collectionsQueue.Dequeue();
			_pOSVesselPrimaryCharterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>)collectionsQueue.Dequeue();
			_pOSVoyageOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderEntity>)collectionsQueue.Dequeue();
			_pOSVoyageOrderConsumptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity>)collectionsQueue.Dequeue();
			// _weeklyMinutes and _weeklyMinuteAuditEventLogs are distinct types. This audit event
			// log type is also separate from the CRWOB audit event log list read earlier, despite
			// the shared suffix.
			_weeklyMinutes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteEntity>)collectionsQueue.Dequeue();
			_weeklyMinuteAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteAuditEventLogEntity>)collectionsQueue.Dequeue();
			// The work and rest lists end the sequence. _wkrRankDefaultHours uses an abbreviated
			// stem, and WorkAndRestRegimeDatesEntity and WorkAndRestTransactionsEntity keep a
			// plural word inside the type name.
			_wkrRankDefaultHours = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WkrRankDefaultHourEntity>)collectionsQueue.Dequeue();
			_workAndRestMasterLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity>)collectionsQueue.Dequeue();
			// _workAndRestRegimeDates is the 227th of this class's reads, and the transactions
			// list after it is the 228th and last. Nothing in this method checks whether the queue
			// is empty afterwards, so any remaining items are left in place for the caller.
			_workAndRestRegimeDates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestRegimeDatesEntity>)collectionsQueue.Dequeue();
			// This is the last collection this class reads. Any collections that follow in the
			// queue belong to whoever enqueued them after this class's own, so nothing may be
			// dequeued past this point without a matching enqueue.
			_workAndRestTransactions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsEntity>)collectionsQueue.Dequeue();
		}
	}
}
