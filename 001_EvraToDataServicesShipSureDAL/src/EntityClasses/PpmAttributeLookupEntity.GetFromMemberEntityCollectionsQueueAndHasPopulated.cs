/*
 * Restores and inspects the related-entity collection fields of PpmAttributeLookupEntity.
 * GetFromMemberEntityCollectionsQueue first passes a shared queue to the base implementation. It
 * then dequeues one entry per field in a fixed sequence and casts each entry to that field's typed
 * EntityCollection, so queue position alone decides which field receives which collection.
 * HasPopulatedMemberEntityCollections tests the same fields, in the same sequence, for null. It
 * returns true when any of them is non-null, and otherwise returns the base class's own answer.
 * The two methods share only these fields: the first writes them and the second reads them.
 */
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
[System.Serializable()]
public partial class PpmAttributeLookupEntity : CommonEntityBase
{
    #region Class Property Declarations
    #region Collections
    /// <summary>
    /// Precondition: after whatever the base call removes, the queue must hold one entry per field
    /// below, in exactly this order. If the queue runs short, Dequeue throws
    /// InvalidOperationException partway through; earlier fields are then already overwritten and
    /// later ones keep their old values. An entry of the wrong collection type makes that line's
    /// cast throw InvalidCastException. A null entry casts without error and leaves its field null.
    /// </summary>
    protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
    {
        // This runs before any Dequeue here, so anything the base implementation takes from the
        // shared queue comes off the front. This class's entries must therefore sit after the
        // base's entries, or every field below is shifted.
        base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        // Each assignment mirrors one null test in HasPopulatedMemberEntityCollections below.
        // Adding a collection field means inserting a Dequeue here at the position its entry
        // occupies in the queue, and adding a test there.
        this._catalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>)collectionsQueue.Dequeue();
        this._catalogueDurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueDurationEntity>)collectionsQueue.Dequeue();
        this._entcatalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>)collectionsQueue.Dequeue();
        // This field and the one above share the ElbLogBookEntity element type, so the cast
        // accepts either entry. If their queue positions were swapped, nothing would throw; the
        // two collections would silently trade places. The same holds for every run of same-typed
        // fields below.
        this._elbLogBooksEngineRoomCondition = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookEntity>)collectionsQueue.Dequeue();
        this._elbLogBooksVesselCondition = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookEntity>)collectionsQueue.Dequeue();
        this._hotelDefectJobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectJobEntity>)collectionsQueue.Dequeue();
        this._hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
        this._hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
        this._hotelDefectWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>)collectionsQueue.Dequeue();
        this._inventoryLocationGroups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryLocationGroupEntity>)collectionsQueue.Dequeue();
        this._makerRelations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>)collectionsQueue.Dequeue();
        this._ppmAlternativePartNumbers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAlternativePartNumberEntity>)collectionsQueue.Dequeue();
        this._ppmCbmOilGradeParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity>)collectionsQueue.Dequeue();
        this._ppmCbmTaskParametersValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity>)collectionsQueue.Dequeue();
        this._ppmCbmTaskParametersValues1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity>)collectionsQueue.Dequeue();
        this._pPMInventoryAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>)collectionsQueue.Dequeue();
        this._ppmInventoryLocations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationEntity>)collectionsQueue.Dequeue();
        this._ppmInventoryLocationTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationTypeEntity>)collectionsQueue.Dequeue();
        this._ppmjobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmjobEntity>)collectionsQueue.Dequeue();
        // _ppmjobs and _ppmjobs_ are distinct fields of the same type, differing only by the
        // trailing underscore. Each takes its own queue entry, one directly after the other.
        this._ppmjobs_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmjobEntity>)collectionsQueue.Dequeue();
        // Four consecutive entries go to PPMLandingFormBasketEntity collections. A queue holding
        // one fewer of them would not fail here, but every later field would shift by one. Unless
        // the shifted entries are null, that usually surfaces as an InvalidCastException at the
        // first later field whose element type differs.
        this._ppmlandingFormBasketsReason = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>)collectionsQueue.Dequeue();
        this._ppmlandingFormBasketsSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>)collectionsQueue.Dequeue();
        this._ppmlandingFormBasketsStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>)collectionsQueue.Dequeue();
        this._ppmlandingFormBasketsUisource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>)collectionsQueue.Dequeue();
        this._pPMLandingFormDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)collectionsQueue.Dequeue();
        this._ppmlandingFormDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)collectionsQueue.Dequeue();
        this._pPMLandingFormItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>)collectionsQueue.Dequeue();
        this._ppmlandingFormItems1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>)collectionsQueue.Dequeue();
        // _pPMLandingFormItems, _ppmlandingFormItems1 and _ppmlandingFormItems2 take three
        // consecutive entries of the same collection type. The mixed casing of these names plays
        // no part in the matching, since only position counts.
        this._ppmlandingFormItems2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>)collectionsQueue.Dequeue();
        this._pPMLandingFormItemHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemHistoryEntity>)collectionsQueue.Dequeue();
        this._ppmlandingFormItemHistories1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemHistoryEntity>)collectionsQueue.Dequeue();
        this._pPMRiskAssessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskAssessmentEntity>)collectionsQueue.Dequeue();
        this._pPMRiskHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskHazardEntity>)collectionsQueue.Dequeue();
        this._pPMRoundJobHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobHistoryEntity>)collectionsQueue.Dequeue();
        this._pPMRoundJobParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobParameterEntity>)collectionsQueue.Dequeue();
        this._ppmScheduleTaskDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskDocumentEntity>)collectionsQueue.Dequeue();
        this._ppmscheduleTaskExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>)collectionsQueue.Dequeue();
        this._ppmspareSerialNumberDetailsSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>)collectionsQueue.Dequeue();
        this._ppmspareSerialNumberDetailsStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>)collectionsQueue.Dequeue();
        this._pPMSpareSerialNumberHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>)collectionsQueue.Dequeue();
        this._ppmspareSerialNumberHistoriesSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>)collectionsQueue.Dequeue();
        this._ppmVesParticRuntimeHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRuntimeHistoryEntity>)collectionsQueue.Dequeue();
        this._pPMVesPMSRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity>)collectionsQueue.Dequeue();
        this._ppmvesPmsrequests1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity>)collectionsQueue.Dequeue();
        this._pPMVesselParticularFuelTypeReadingHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>)collectionsQueue.Dequeue();
        this._ppmworkOrderBlockDetailsSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity>)collectionsQueue.Dequeue();
        this._ppmworkOrderBlockDetailsStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity>)collectionsQueue.Dequeue();
        this._pPMWorkOrderBlockedInventoryDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>)collectionsQueue.Dequeue();
        this._ppmWorkOrderHistoryDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryDocumentEntity>)collectionsQueue.Dequeue();
        this._ppmworkOrderHistoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)collectionsQueue.Dequeue();
        this._ppmworkOrderHistoryExtraInfos_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)collectionsQueue.Dequeue();
        this._ppmWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>)collectionsQueue.Dequeue();
        this._ppmWorkOrderRescheduleds1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>)collectionsQueue.Dequeue();
        this._scheduleTaskAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity>)collectionsQueue.Dequeue();
        this._taskSpareParts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity>)collectionsQueue.Dequeue();
        this._vesInventoryExtraInfosType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>)collectionsQueue.Dequeue();
        // The three VesInventoryValueEntity fields are filled strictly in the order
        // _vesInventoryValues, _vesInventoryValues_, _vesInventoryValues1.
        this._vesInventoryValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>)collectionsQueue.Dequeue();
        this._vesInventoryValues_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>)collectionsQueue.Dequeue();
        this._vesInventoryValues1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>)collectionsQueue.Dequeue();
        this._vesparticularAlternateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularAlternateDetailEntity>)collectionsQueue.Dequeue();
        this._vesParticularAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>)collectionsQueue.Dequeue();
        this._vesParticularExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>)collectionsQueue.Dequeue();
        this._vesParticularExtraInfos_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>)collectionsQueue.Dequeue();
        this._vesselPurchaseBaskets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>)collectionsQueue.Dequeue();
        this._workOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
        this._workOrderHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>)collectionsQueue.Dequeue();
        this._workOrderHistoryPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>)collectionsQueue.Dequeue();
        this._workOrderHistoryPartsUsedsSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>)collectionsQueue.Dequeue();
        // Changing this field's element type requires the matching queue entry to change too.
        // Otherwise the cast fails at run time rather than at compile time, because the queue is
        // typed only as IEntityCollection2.
        this._pMSLibraryComponentAlternateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentAlternateDetailEntity>)collectionsQueue.Dequeue();
        this._pMSLibraryJobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryJobEntity>)collectionsQueue.Dequeue();
        this._pMSLibraryJobParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryJobParameterEntity>)collectionsQueue.Dequeue();
        this._pmslibraryPartsConsumables = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>)collectionsQueue.Dequeue();
        this._pMSLibraryPartsConsumablesAlternativeNumbers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity>)collectionsQueue.Dequeue();
        this._pMSLibraryPartsConsumablesAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity>)collectionsQueue.Dequeue();
        this._pMSLibraryRoundJobParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryRoundJobParameterEntity>)collectionsQueue.Dequeue();
        this._pMSLibraryScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
        this._eNTPURCHINVENTORies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity>)collectionsQueue.Dequeue();
        this._eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)collectionsQueue.Dequeue();
        // The two OrderLineEntity collections have the same type and differ only by field name, so
        // queue order is the only thing keeping them apart here.
        this._orderLinesDamagedGoodRejectReason = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>)collectionsQueue.Dequeue();
        this._orderLinesIncorrectItemRejectReason = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>)collectionsQueue.Dequeue();
        this._projects = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ProjectEntity>)collectionsQueue.Dequeue();
        this._vesInventoryValueHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>)collectionsQueue.Dequeue();
        this._vesInventoryValueHistories1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>)collectionsQueue.Dequeue();
        this._particularSpecificValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ParticularSpecificValueEntity>)collectionsQueue.Dequeue();
        this._vesInventories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>)collectionsQueue.Dequeue();
        // Three VesparticularEntity fields in a row: with entries A, B and C at the front of the
        // queue at this point, _vesparticulars gets A, _vesparticulars_ gets B and
        // _vesparticulars__ gets C.
        this._vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
        this._vesparticulars_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
        this._vesparticulars__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
        // This is the last entry this class takes. Any entries still in the queue after this line
        // are not consumed here and stay in the caller's queue object.
        this._vesselExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>)collectionsQueue.Dequeue();
    }
    /// <summary>
    /// Answers whether at least one related collection exists, here or in the base class. The tests
    /// are null checks only, so a collection that exists but holds zero entities still counts as
    /// populated.
    /// </summary>
    protected override bool HasPopulatedMemberEntityCollections() {
        // Starts false, so an entity whose collection fields are all null falls through to the
        // base class's answer on the return line.
        bool toReturn = false;
        // On bool operands, |= is the non-short-circuit OR, so every field is still evaluated
        // after toReturn turns true. The result equals a chain of || tests, just without the early
        // exit.
        toReturn |= this._catalogItems != null;
        toReturn |= this._catalogueDurations != null;
        toReturn |= this._entcatalogItems != null;
        toReturn |= this._elbLogBooksEngineRoomCondition != null;
        toReturn |= this._elbLogBooksVesselCondition != null;
        toReturn |= this._hotelDefectJobs != null;
        toReturn |= this._hotelDefectReportWorkOrders != null;
        toReturn |= this._hotelDefectWorkOrders != null;
        toReturn |= this._hotelDefectWorkOrderRescheduleds != null;
        toReturn |= this._inventoryLocationGroups != null;
        toReturn |= this._makerRelations != null;
        toReturn |= this._ppmAlternativePartNumbers != null;
        toReturn |= this._ppmCbmOilGradeParameters != null;
        toReturn |= this._ppmCbmTaskParametersValues != null;
        toReturn |= this._ppmCbmTaskParametersValues1 != null;
        toReturn |= this._pPMInventoryAttributeDetails != null;
        toReturn |= this._ppmInventoryLocations != null;
        toReturn |= this._ppmInventoryLocationTypes != null;
        toReturn |= this._ppmjobs != null;
        // Unlike the dequeue order above, the order of these tests carries no meaning. Only
        // whether any one of them is true matters.
        toReturn |= this._ppmjobs_ != null;
        toReturn |= this._ppmlandingFormBasketsReason != null;
        toReturn |= this._ppmlandingFormBasketsSource != null;
        toReturn |= this._ppmlandingFormBasketsStatus != null;
        toReturn |= this._ppmlandingFormBasketsUisource != null;
        toReturn |= this._pPMLandingFormDetails != null;
        toReturn |= this._ppmlandingFormDetails1 != null;
        toReturn |= this._pPMLandingFormItems != null;
        toReturn |= this._ppmlandingFormItems1 != null;
        toReturn |= this._ppmlandingFormItems2 != null;
        toReturn |= this._pPMLandingFormItemHistories != null;
        toReturn |= this._ppmlandingFormItemHistories1 != null;
        toReturn |= this._pPMRiskAssessments != null;
        toReturn |= this._pPMRiskHazards != null;
        toReturn |= this._pPMRoundJobHistories != null;
        toReturn |= this._pPMRoundJobParameters != null;
        toReturn |= this._ppmScheduleTaskDocuments != null;
        toReturn |= this._ppmscheduleTaskExtraInfos != null;
        toReturn |= this._ppmspareSerialNumberDetailsSource != null;
        toReturn |= this._ppmspareSerialNumberDetailsStatus != null;
        toReturn |= this._pPMSpareSerialNumberHistories != null;
        toReturn |= this._ppmspareSerialNumberHistoriesSource != null;
        toReturn |= this._ppmVesParticRuntimeHistories != null;
        toReturn |= this._pPMVesPMSRequests != null;
        toReturn |= this._ppmvesPmsrequests1 != null;
        toReturn |= this._pPMVesselParticularFuelTypeReadingHistories != null;
        toReturn |= this._ppmworkOrderBlockDetailsSource != null;
        toReturn |= this._ppmworkOrderBlockDetailsStatus != null;
        toReturn |= this._pPMWorkOrderBlockedInventoryDetails != null;
        toReturn |= this._ppmWorkOrderHistoryDocuments != null;
        toReturn |= this._ppmworkOrderHistoryExtraInfos != null;
        toReturn |= this._ppmworkOrderHistoryExtraInfos_ != null;
        toReturn |= this._ppmWorkOrderRescheduleds != null;
        toReturn |= this._ppmWorkOrderRescheduleds1 != null;
        toReturn |= this._scheduleTaskAttributeDetails != null;
        toReturn |= this._taskSpareParts != null;
        toReturn |= this._vesInventoryExtraInfosType != null;
        toReturn |= this._vesInventoryValues != null;
        // _vesInventoryValues, _vesInventoryValues_ and _vesInventoryValues1 are tested
        // separately, and a non-null value in any one of them is enough for the method to return
        // true.
        toReturn |= this._vesInventoryValues_ != null;
        toReturn |= this._vesInventoryValues1 != null;
        toReturn |= this._vesparticularAlternateDetails != null;
        toReturn |= this._vesParticularAttributeDetails != null;
        toReturn |= this._vesParticularExtraInfos != null;
        toReturn |= this._vesParticularExtraInfos_ != null;
        toReturn |= this._vesselPurchaseBaskets != null;
        toReturn |= this._workOrders != null;
        toReturn |= this._workOrderHistories != null;
        toReturn |= this._workOrderHistoryPartsUseds != null;
        toReturn |= this._workOrderHistoryPartsUsedsSource != null;
        toReturn |= this._pMSLibraryComponentAlternateDetails != null;
        toReturn |= this._pMSLibraryJobs != null;
        toReturn |= this._pMSLibraryJobParameters != null;
        toReturn |= this._pmslibraryPartsConsumables != null;
        toReturn |= this._pMSLibraryPartsConsumablesAlternativeNumbers != null;
        toReturn |= this._pMSLibraryPartsConsumablesAttributeDetails != null;
        toReturn |= this._pMSLibraryRoundJobParameters != null;
        toReturn |= this._pMSLibraryScheduleTasks != null;
        toReturn |= this._eNTPURCHINVENTORies != null;
        toReturn |= this._eNTPURCHPARTICULARs != null;
        toReturn |= this._orderLinesDamagedGoodRejectReason != null;
        toReturn |= this._orderLinesIncorrectItemRejectReason != null;
        // Example: if only _projects is non-null, toReturn is false up to the previous line and
        // becomes true here. It stays true through the remaining tests, because OR never clears
        // it.
        toReturn |= this._projects != null;
        toReturn |= this._vesInventoryValueHistories != null;
        toReturn |= this._vesInventoryValueHistories1 != null;
        toReturn |= this._particularSpecificValues != null;
        toReturn |= this._vesInventories != null;
        toReturn |= this._vesparticulars != null;
        toReturn |= this._vesparticulars_ != null;
        toReturn |= this._vesparticulars__ != null;
        // This last test matches the last field filled in GetFromMemberEntityCollectionsQueue, so
        // both methods cover the same set of fields.
        toReturn |= this._vesselExtraInfos != null;
        // || short-circuits here. When any field above was non-null, the method returns true
        // without calling the base check. Only when all were null does the base result decide; for
        // example, all fields null here and base false gives false.
        return toReturn || base.HasPopulatedMemberEntityCollections();
    }
    #endregion // Collections

    #endregion // Class Property Declarations
}
}
