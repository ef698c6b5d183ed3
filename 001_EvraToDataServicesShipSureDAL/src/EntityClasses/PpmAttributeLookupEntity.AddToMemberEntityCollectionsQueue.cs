/*
 * Extends the inherited routine that fills a caller-supplied queue with an entity's member
 * collections, adding the related-entity collections held by this class's fields. The base
 * implementation runs first, then each collection field is appended in a fixed order, so a
 * consumer dequeuing in first-in, first-out order meets the inherited collections before these.
 * The method only adds references to the passed queue; it does not inspect or alter the contents
 * of any collection.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMAttributeLookup'.<br/><br/></summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Calling the base first keeps its collections at the front of the queue; moving this
			// call below the Enqueue lines would change the dequeue order seen by every consumer,
			// and removing it would leave out whatever the base contributes.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// From here 89 fields are enqueued, one per statement, ending with _vesselExtraInfos,
			// and Queue<T>.Enqueue stores each reference as given with no null or duplicate check.
			// Example: if the queue arrives empty and the base adds two collections, the queue
			// ends with 91 entries and _catalogItems is the third one dequeued.
			collectionsQueue.Enqueue(_catalogItems);
			collectionsQueue.Enqueue(_catalogueDurations);
			collectionsQueue.Enqueue(_entcatalogItems);
			collectionsQueue.Enqueue(_elbLogBooksEngineRoomCondition);
			collectionsQueue.Enqueue(_elbLogBooksVesselCondition);
			collectionsQueue.Enqueue(_hotelDefectJobs);
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrders);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders);
			collectionsQueue.Enqueue(_hotelDefectWorkOrderRescheduleds);
			collectionsQueue.Enqueue(_inventoryLocationGroups);
			collectionsQueue.Enqueue(_makerRelations);
			collectionsQueue.Enqueue(_ppmAlternativePartNumbers);
			collectionsQueue.Enqueue(_ppmCbmOilGradeParameters);
			collectionsQueue.Enqueue(_ppmCbmTaskParametersValues);
			collectionsQueue.Enqueue(_ppmCbmTaskParametersValues1);
			collectionsQueue.Enqueue(_pPMInventoryAttributeDetails);
			collectionsQueue.Enqueue(_ppmInventoryLocations);
			collectionsQueue.Enqueue(_ppmInventoryLocationTypes);
			collectionsQueue.Enqueue(_ppmjobs);
			// _ppmjobs and _ppmjobs_ are separate fields and both are queued; here and in later
			// lines, names that differ only by a trailing underscore or digit are distinct
			// collections, so deleting one as an apparent duplicate would drop a collection from
			// the queue.
			collectionsQueue.Enqueue(_ppmjobs_);
			collectionsQueue.Enqueue(_ppmlandingFormBasketsReason);
			collectionsQueue.Enqueue(_ppmlandingFormBasketsSource);
			collectionsQueue.Enqueue(_ppmlandingFormBasketsStatus);
			collectionsQueue.Enqueue(_ppmlandingFormBasketsUisource);
			collectionsQueue.Enqueue(_pPMLandingFormDetails);
			collectionsQueue.Enqueue(_ppmlandingFormDetails1);
			collectionsQueue.Enqueue(_pPMLandingFormItems);
			collectionsQueue.Enqueue(_ppmlandingFormItems1);
			collectionsQueue.Enqueue(_ppmlandingFormItems2);
			collectionsQueue.Enqueue(_pPMLandingFormItemHistories);
			collectionsQueue.Enqueue(_ppmlandingFormItemHistories1);
			collectionsQueue.Enqueue(_pPMRiskAssessments);
			collectionsQueue.Enqueue(_pPMRiskHazards);
			collectionsQueue.Enqueue(_pPMRoundJobHistories);
			collectionsQueue.Enqueue(_pPMRoundJobParameters);
			collectionsQueue.Enqueue(_ppmScheduleTaskDocuments);
			collectionsQueue.Enqueue(_ppmscheduleTaskExtraInfos);
			collectionsQueue.Enqueue(_ppmspareSerialNumberDetailsSource);
			collectionsQueue.Enqueue(_ppmspareSerialNumberDetailsStatus);
			collectionsQueue.Enqueue(_pPMSpareSerialNumberHistories);
			collectionsQueue.Enqueue(_ppmspareSerialNumberHistoriesSource);
			collectionsQueue.Enqueue(_ppmVesParticRuntimeHistories);
			collectionsQueue.Enqueue(_pPMVesPMSRequests);
			collectionsQueue.Enqueue(_ppmvesPmsrequests1);
			collectionsQueue.Enqueue(_pPMVesselParticularFuelTypeReadingHistories);
			collectionsQueue.Enqueue(_ppmworkOrderBlockDetailsSource);
			collectionsQueue.Enqueue(_ppmworkOrderBlockDetailsStatus);
			collectionsQueue.Enqueue(_pPMWorkOrderBlockedInventoryDetails);
			collectionsQueue.Enqueue(_ppmWorkOrderHistoryDocuments);
			collectionsQueue.Enqueue(_ppmworkOrderHistoryExtraInfos);
			collectionsQueue.Enqueue(_ppmworkOrderHistoryExtraInfos_);
			collectionsQueue.Enqueue(_ppmWorkOrderRescheduleds);
			collectionsQueue.Enqueue(_ppmWorkOrderRescheduleds1);
			collectionsQueue.Enqueue(_scheduleTaskAttributeDetails);
			collectionsQueue.Enqueue(_taskSpareParts);
			collectionsQueue.Enqueue(_vesInventoryExtraInfosType);
			collectionsQueue.Enqueue(_vesInventoryValues);
			collectionsQueue.Enqueue(_vesInventoryValues_);
			collectionsQueue.Enqueue(_vesInventoryValues1);
			collectionsQueue.Enqueue(_vesparticularAlternateDetails);
			collectionsQueue.Enqueue(_vesParticularAttributeDetails);
			collectionsQueue.Enqueue(_vesParticularExtraInfos);
			collectionsQueue.Enqueue(_vesParticularExtraInfos_);
			collectionsQueue.Enqueue(_vesselPurchaseBaskets);
			collectionsQueue.Enqueue(_workOrders);
			collectionsQueue.Enqueue(_workOrderHistories);
			collectionsQueue.Enqueue(_workOrderHistoryPartsUseds);
			collectionsQueue.Enqueue(_workOrderHistoryPartsUsedsSource);
			// The statements from here on do not continue the alphabetical run above; queue
			// position follows the order of these statements, not the field names.
			collectionsQueue.Enqueue(_pMSLibraryComponentAlternateDetails);
			collectionsQueue.Enqueue(_pMSLibraryJobs);
			collectionsQueue.Enqueue(_pMSLibraryJobParameters);
			collectionsQueue.Enqueue(_pmslibraryPartsConsumables);
			collectionsQueue.Enqueue(_pMSLibraryPartsConsumablesAlternativeNumbers);
			collectionsQueue.Enqueue(_pMSLibraryPartsConsumablesAttributeDetails);
			collectionsQueue.Enqueue(_pMSLibraryRoundJobParameters);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTasks);
			collectionsQueue.Enqueue(_eNTPURCHINVENTORies);
			collectionsQueue.Enqueue(_eNTPURCHPARTICULARs);
			collectionsQueue.Enqueue(_orderLinesDamagedGoodRejectReason);
			collectionsQueue.Enqueue(_orderLinesIncorrectItemRejectReason);
			collectionsQueue.Enqueue(_projects);
			collectionsQueue.Enqueue(_vesInventoryValueHistories);
			collectionsQueue.Enqueue(_vesInventoryValueHistories1);
			collectionsQueue.Enqueue(_particularSpecificValues);
			collectionsQueue.Enqueue(_vesInventories);
			collectionsQueue.Enqueue(_vesparticulars);
			collectionsQueue.Enqueue(_vesparticulars_);
			collectionsQueue.Enqueue(_vesparticulars__);
			// Being last, this collection is dequeued after every other one added here; a
			// collection field is only included if it has its own Enqueue statement in this
			// method.
			collectionsQueue.Enqueue(_vesselExtraInfos);
		}
	}
}
