/*
 * Adds a related entity to one of this PpmAttributeLookup entity's collection properties, picked
 * by the relation's field name. SetRelatedEntity is a protected override, so code outside the
 * class hierarchy cannot call it directly and reaches it through the base type. The field name
 * string picks the collection, and the related object is cast to that collection's element type
 * before Add is called. Many field names share an element type, so the string alone, not the
 * object's runtime type, decides which relation gets the object. A name that matches no case
 * changes no collection.
 */
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmAttributeLookup'.<br/><br/></summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Adds the passed in relatedEntity to the collection mapped on the passed in fieldName</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// A switch on a string compares with ordinal, case-sensitive equality, so the name
			// must be spelled exactly as a case label. "PPMLandingFormDetails" and
			// "PpmlandingFormDetails" are different keys. No default branch exists, so an unknown
			// name, or a null fieldName, matches nothing: no exception is raised and the method
			// returns without adding anything.
			switch (fieldName)
			{
				// Each case uses a direct cast rather than an "as" conversion. An object of a
				// different entity type throws InvalidCastException at the cast, before Add runs,
				// so the target collection is left unchanged. A null relatedEntity casts to null
				// without error and is passed to Add as is.
				case "CatalogItems":
					this.CatalogItems.Add((CatalogItemEntity)relatedEntity);
					break;
				case "CatalogueDurations":
					this.CatalogueDurations.Add((CatalogueDurationEntity)relatedEntity);
					break;
				case "EntcatalogItems":
					this.EntcatalogItems.Add((EntCatalogItemEntity)relatedEntity);
					break;
				// This case and the next both take ElbLogBookEntity. The same log book object
				// passed with "ElbLogBooksEngineRoomCondition" goes into a different collection
				// than when passed with "ElbLogBooksVesselCondition", so the caller's field name
				// must name the intended relation.
				case "ElbLogBooksEngineRoomCondition":
					this.ElbLogBooksEngineRoomCondition.Add((ElbLogBookEntity)relatedEntity);
					break;
				case "ElbLogBooksVesselCondition":
					this.ElbLogBooksVesselCondition.Add((ElbLogBookEntity)relatedEntity);
					break;
				case "HotelDefectJobs":
					this.HotelDefectJobs.Add((HotelDefectJobEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					this.HotelDefectWorkOrderRescheduleds.Add((HotelDefectWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "InventoryLocationGroups":
					this.InventoryLocationGroups.Add((InventoryLocationGroupEntity)relatedEntity);
					break;
				case "MakerRelations":
					this.MakerRelations.Add((MakerRelationEntity)relatedEntity);
					break;
				case "PpmAlternativePartNumbers":
					this.PpmAlternativePartNumbers.Add((PpmAlternativePartNumberEntity)relatedEntity);
					break;
				case "PpmCbmOilGradeParameters":
					this.PpmCbmOilGradeParameters.Add((PpmCbmOilGradeParameterEntity)relatedEntity);
					break;
				case "PpmCbmTaskParametersValues":
					this.PpmCbmTaskParametersValues.Add((PpmCbmTaskParametersValueEntity)relatedEntity);
					break;
				// The trailing digit is part of the key. "PpmCbmTaskParametersValues" and
				// "PpmCbmTaskParametersValues1" are separate collections of the same
				// PpmCbmTaskParametersValueEntity type, so leaving the digit off routes the object
				// to the other collection with no error.
				case "PpmCbmTaskParametersValues1":
					this.PpmCbmTaskParametersValues1.Add((PpmCbmTaskParametersValueEntity)relatedEntity);
					break;
				case "PPMInventoryAttributeDetails":
					this.PPMInventoryAttributeDetails.Add((PPMInventoryAttributeDetailEntity)relatedEntity);
					break;
				case "PpmInventoryLocations":
					this.PpmInventoryLocations.Add((PpmInventoryLocationEntity)relatedEntity);
					break;
				case "PpmInventoryLocationTypes":
					this.PpmInventoryLocationTypes.Add((PpmInventoryLocationTypeEntity)relatedEntity);
					break;
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)relatedEntity);
					break;
				// The trailing underscore makes this a separate key from "Ppmjobs" above. For
				// example, SetRelatedEntity(job, "Ppmjobs_") adds job to Ppmjobs_ and leaves
				// Ppmjobs untouched, even though both hold PpmjobEntity.
				case "Ppmjobs_":
					this.Ppmjobs_.Add((PpmjobEntity)relatedEntity);
					break;
				// Four keys, the Reason, Source, Status and Uisource suffixes, all cast to
				// PPMLandingFormBasketEntity. The suffix alone picks which of the four collections
				// receives the basket.
				case "PpmlandingFormBasketsReason":
					this.PpmlandingFormBasketsReason.Add((PPMLandingFormBasketEntity)relatedEntity);
					break;
				case "PpmlandingFormBasketsSource":
					this.PpmlandingFormBasketsSource.Add((PPMLandingFormBasketEntity)relatedEntity);
					break;
				case "PpmlandingFormBasketsStatus":
					this.PpmlandingFormBasketsStatus.Add((PPMLandingFormBasketEntity)relatedEntity);
					break;
				case "PpmlandingFormBasketsUisource":
					this.PpmlandingFormBasketsUisource.Add((PPMLandingFormBasketEntity)relatedEntity);
					break;
				// The casing differs between this key and the next: "PPMLandingFormDetails" and
				// "PpmlandingFormDetails1". Because matching is case-sensitive, each spelling must
				// be used exactly as written here.
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)relatedEntity);
					break;
				case "PpmlandingFormDetails1":
					this.PpmlandingFormDetails1.Add((PPMLandingFormDetailEntity)relatedEntity);
					break;
				case "PPMLandingFormItems":
					this.PPMLandingFormItems.Add((PPMLandingFormItemEntity)relatedEntity);
					break;
				// Together with "PPMLandingFormItems" above, three keys share
				// PPMLandingFormItemEntity. They differ only in case and in the trailing digit, so
				// an object lands in exactly the one collection whose key matches.
				case "PpmlandingFormItems1":
					this.PpmlandingFormItems1.Add((PPMLandingFormItemEntity)relatedEntity);
					break;
				case "PpmlandingFormItems2":
					this.PpmlandingFormItems2.Add((PPMLandingFormItemEntity)relatedEntity);
					break;
				case "PPMLandingFormItemHistories":
					this.PPMLandingFormItemHistories.Add((PPMLandingFormItemHistoryEntity)relatedEntity);
					break;
				case "PpmlandingFormItemHistories1":
					this.PpmlandingFormItemHistories1.Add((PPMLandingFormItemHistoryEntity)relatedEntity);
					break;
				case "PPMRiskAssessments":
					this.PPMRiskAssessments.Add((PPMRiskAssessmentEntity)relatedEntity);
					break;
				case "PPMRiskHazards":
					this.PPMRiskHazards.Add((PPMRiskHazardEntity)relatedEntity);
					break;
				case "PPMRoundJobHistories":
					this.PPMRoundJobHistories.Add((PPMRoundJobHistoryEntity)relatedEntity);
					break;
				case "PPMRoundJobParameters":
					this.PPMRoundJobParameters.Add((PPMRoundJobParameterEntity)relatedEntity);
					break;
				case "PpmScheduleTaskDocuments":
					this.PpmScheduleTaskDocuments.Add((PpmScheduleTaskDocumentEntity)relatedEntity);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PpmscheduleTaskExtraInfos.Add((PpmscheduleTaskExtraInfoEntity)relatedEntity);
					break;
				// The Source and Status keys both cast to PPMSpareSerialNumberDetailEntity. Adding
				// the same detail under one key does not put it in the other collection.
				case "PpmspareSerialNumberDetailsSource":
					this.PpmspareSerialNumberDetailsSource.Add((PPMSpareSerialNumberDetailEntity)relatedEntity);
					break;
				case "PpmspareSerialNumberDetailsStatus":
					this.PpmspareSerialNumberDetailsStatus.Add((PPMSpareSerialNumberDetailEntity)relatedEntity);
					break;
				case "PPMSpareSerialNumberHistories":
					this.PPMSpareSerialNumberHistories.Add((PPMSpareSerialNumberHistoryEntity)relatedEntity);
					break;
				// The history collections repeat the pattern: "PPMSpareSerialNumberHistories" and
				// "PpmspareSerialNumberHistoriesSource" are distinct keys over one element type.
				case "PpmspareSerialNumberHistoriesSource":
					this.PpmspareSerialNumberHistoriesSource.Add((PPMSpareSerialNumberHistoryEntity)relatedEntity);
					break;
				case "PpmVesParticRuntimeHistories":
					this.PpmVesParticRuntimeHistories.Add((PpmVesParticRuntimeHistoryEntity)relatedEntity);
					break;
				case "PPMVesPMSRequests":
					this.PPMVesPMSRequests.Add((PPMVesPMSRequestEntity)relatedEntity);
					break;
				case "PpmvesPmsrequests1":
					this.PpmvesPmsrequests1.Add((PPMVesPMSRequestEntity)relatedEntity);
					break;
				case "PPMVesselParticularFuelTypeReadingHistories":
					this.PPMVesselParticularFuelTypeReadingHistories.Add((PPMVesselParticularFuelTypeReadingHistoryEntity)relatedEntity);
					break;
				// As with the serial number details, the Source and Status suffixes pick between
				// two collections of PPMWorkOrderBlockDetailEntity.
				case "PpmworkOrderBlockDetailsSource":
					this.PpmworkOrderBlockDetailsSource.Add((PPMWorkOrderBlockDetailEntity)relatedEntity);
					break;
				case "PpmworkOrderBlockDetailsStatus":
					this.PpmworkOrderBlockDetailsStatus.Add((PPMWorkOrderBlockDetailEntity)relatedEntity);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					this.PPMWorkOrderBlockedInventoryDetails.Add((PPMWorkOrderBlockedInventoryDetailEntity)relatedEntity);
					break;
				case "PpmWorkOrderHistoryDocuments":
					this.PpmWorkOrderHistoryDocuments.Add((PpmWorkOrderHistoryDocumentEntity)relatedEntity);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					this.PpmworkOrderHistoryExtraInfos.Add((PpmworkOrderHistoryExtraInfoEntity)relatedEntity);
					break;
				// The underscore-suffixed key is separate from "PpmworkOrderHistoryExtraInfos"
				// just above. Both accept PpmworkOrderHistoryExtraInfoEntity.
				case "PpmworkOrderHistoryExtraInfos_":
					this.PpmworkOrderHistoryExtraInfos_.Add((PpmworkOrderHistoryExtraInfoEntity)relatedEntity);
					break;
				case "PpmWorkOrderRescheduleds":
					this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "PpmWorkOrderRescheduleds1":
					this.PpmWorkOrderRescheduleds1.Add((PpmWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "ScheduleTaskAttributeDetails":
					this.ScheduleTaskAttributeDetails.Add((ScheduleTaskAttributeDetailEntity)relatedEntity);
					break;
				case "TaskSpareParts":
					this.TaskSpareParts.Add((TaskSparePartEntity)relatedEntity);
					break;
				case "VesInventoryExtraInfosType":
					this.VesInventoryExtraInfosType.Add((VesInventoryExtraInfoEntity)relatedEntity);
					break;
				case "VesInventoryValues":
					this.VesInventoryValues.Add((VesInventoryValueEntity)relatedEntity);
					break;
				// Three keys, "VesInventoryValues", "VesInventoryValues_" and
				// "VesInventoryValues1", map to three collections of VesInventoryValueEntity. The
				// suffix, not the object, decides the target.
				case "VesInventoryValues_":
					this.VesInventoryValues_.Add((VesInventoryValueEntity)relatedEntity);
					break;
				case "VesInventoryValues1":
					this.VesInventoryValues1.Add((VesInventoryValueEntity)relatedEntity);
					break;
				case "VesparticularAlternateDetails":
					this.VesparticularAlternateDetails.Add((VesparticularAlternateDetailEntity)relatedEntity);
					break;
				case "VesParticularAttributeDetails":
					this.VesParticularAttributeDetails.Add((VesParticularAttributeDetailEntity)relatedEntity);
					break;
				case "VesParticularExtraInfos":
					this.VesParticularExtraInfos.Add((VesParticularExtraInfoEntity)relatedEntity);
					break;
				case "VesParticularExtraInfos_":
					this.VesParticularExtraInfos_.Add((VesParticularExtraInfoEntity)relatedEntity);
					break;
				case "VesselPurchaseBaskets":
					this.VesselPurchaseBaskets.Add((VesselPurchaseBasketEntity)relatedEntity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)relatedEntity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)relatedEntity);
					break;
				case "WorkOrderHistoryPartsUseds":
					this.WorkOrderHistoryPartsUseds.Add((WorkOrderHistoryPartsUsedEntity)relatedEntity);
					break;
				// The "Source" suffix separates this collection from "WorkOrderHistoryPartsUseds".
				// Both take WorkOrderHistoryPartsUsedEntity.
				case "WorkOrderHistoryPartsUsedsSource":
					this.WorkOrderHistoryPartsUsedsSource.Add((WorkOrderHistoryPartsUsedEntity)relatedEntity);
					break;
				case "PMSLibraryComponentAlternateDetails":
					this.PMSLibraryComponentAlternateDetails.Add((PMSLibraryComponentAlternateDetailEntity)relatedEntity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)relatedEntity);
					break;
				case "PMSLibraryJobParameters":
					this.PMSLibraryJobParameters.Add((PMSLibraryJobParameterEntity)relatedEntity);
					break;
				case "PmslibraryPartsConsumables":
					this.PmslibraryPartsConsumables.Add((PmslibraryPartsConsumableEntity)relatedEntity);
					break;
				case "PMSLibraryPartsConsumablesAlternativeNumbers":
					this.PMSLibraryPartsConsumablesAlternativeNumbers.Add((PMSLibraryPartsConsumablesAlternativeNumberEntity)relatedEntity);
					break;
				case "PMSLibraryPartsConsumablesAttributeDetails":
					this.PMSLibraryPartsConsumablesAttributeDetails.Add((PMSLibraryPartsConsumablesAttributeDetailEntity)relatedEntity);
					break;
				case "PMSLibraryRoundJobParameters":
					this.PMSLibraryRoundJobParameters.Add((PMSLibraryRoundJobParameterEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "ENTPURCHINVENTORies":
					this.ENTPURCHINVENTORies.Add((ENTPURCHINVENTORYEntity)relatedEntity);
					break;
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)relatedEntity);
					break;
				// Both OrderLine keys cast to OrderLineEntity. The reject-reason wording in the
				// key picks which of the two collections gets the line.
				case "OrderLinesDamagedGoodRejectReason":
					this.OrderLinesDamagedGoodRejectReason.Add((OrderLineEntity)relatedEntity);
					break;
				case "OrderLinesIncorrectItemRejectReason":
					this.OrderLinesIncorrectItemRejectReason.Add((OrderLineEntity)relatedEntity);
					break;
				case "Projects":
					this.Projects.Add((ProjectEntity)relatedEntity);
					break;
				case "VesInventoryValueHistories":
					this.VesInventoryValueHistories.Add((VesInventoryValueHistoryEntity)relatedEntity);
					break;
				// The trailing "1" separates this collection from "VesInventoryValueHistories"
				// above. Both hold VesInventoryValueHistoryEntity.
				case "VesInventoryValueHistories1":
					this.VesInventoryValueHistories1.Add((VesInventoryValueHistoryEntity)relatedEntity);
					break;
				case "ParticularSpecificValues":
					this.ParticularSpecificValues.Add((ParticularSpecificValueEntity)relatedEntity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)relatedEntity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)relatedEntity);
					break;
				// With "Vesparticulars" above and "Vesparticulars__" below, three keys differ only
				// by trailing underscores. Each names its own collection of VesparticularEntity.
				case "Vesparticulars_":
					this.Vesparticulars_.Add((VesparticularEntity)relatedEntity);
					break;
				case "Vesparticulars__":
					this.Vesparticulars__.Add((VesparticularEntity)relatedEntity);
					break;
				// This is the last case. Every matched case ends in break, so a single call adds
				// the object to at most one collection and then leaves the method.
				case "VesselExtraInfos":
					this.VesselExtraInfos.Add((VesselExtraInfoEntity)relatedEntity);
					break;
			}
		}
	}
}
