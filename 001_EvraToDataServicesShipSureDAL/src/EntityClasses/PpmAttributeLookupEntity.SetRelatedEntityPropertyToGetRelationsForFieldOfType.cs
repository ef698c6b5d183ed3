/*
 * Takes a related entity that the prefetch path logic hands over with the name of the navigation
 * property it belongs to, and adds it to the matching collection on a PpmAttributeLookup entity.
 * The property name alone picks the target collection, and the entity is cast to that collection's
 * element type before it is added. Names the switch does not list are passed on to
 * OnSetRelatedEntityProperty. The second override answers relation lookups for a field by
 * forwarding the name unchanged to GetRelationsForField.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmAttributeLookup'.<br /><br /></summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityMembers

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property..</param>
		/// <param name="entity">Related entity to add to the property</param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMException">Thrown when the relation indicated by propertyName is a m:n relation and the propertyname specified is the a 'many' collection of that relation.</exception>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// A C# string switch matches the exact, case-sensitive text, so near-identical names
			// reach different collections: "PPMLandingFormDetails" and "PpmlandingFormDetails1"
			// are separate cases. If a navigation property is renamed, its literal here must
			// change too, or the entity silently falls through to the default branch.
			switch(propertyName)
			{
				case "CatalogItems":
					// The cast happens before Add. If the entity is not a CatalogItemEntity, an
					// InvalidCastException is thrown and the collection is left unchanged. Every
					// case follows this pattern: cast to one fixed type, then Add.
					this.CatalogItems.Add((CatalogItemEntity)entity);
					break;
				case "CatalogueDurations":
					this.CatalogueDurations.Add((CatalogueDurationEntity)entity);
					break;
				case "EntcatalogItems":
					this.EntcatalogItems.Add((EntCatalogItemEntity)entity);
					break;
				// ElbLogBookEntity is the element type of two collections, EngineRoomCondition and
				// VesselCondition, so the entity's type cannot choose the target. The caller's
				// propertyName decides which collection receives it.
				case "ElbLogBooksEngineRoomCondition":
					this.ElbLogBooksEngineRoomCondition.Add((ElbLogBookEntity)entity);
					break;
				case "ElbLogBooksVesselCondition":
					this.ElbLogBooksVesselCondition.Add((ElbLogBookEntity)entity);
					break;
				case "HotelDefectJobs":
					this.HotelDefectJobs.Add((HotelDefectJobEntity)entity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					this.HotelDefectWorkOrderRescheduleds.Add((HotelDefectWorkOrderRescheduledEntity)entity);
					break;
				case "InventoryLocationGroups":
					this.InventoryLocationGroups.Add((InventoryLocationGroupEntity)entity);
					break;
				case "MakerRelations":
					this.MakerRelations.Add((MakerRelationEntity)entity);
					break;
				case "PpmAlternativePartNumbers":
					this.PpmAlternativePartNumbers.Add((PpmAlternativePartNumberEntity)entity);
					break;
				case "PpmCbmOilGradeParameters":
					this.PpmCbmOilGradeParameters.Add((PpmCbmOilGradeParameterEntity)entity);
					break;
				case "PpmCbmTaskParametersValues":
					this.PpmCbmTaskParametersValues.Add((PpmCbmTaskParametersValueEntity)entity);
					break;
				case "PpmCbmTaskParametersValues1":
					this.PpmCbmTaskParametersValues1.Add((PpmCbmTaskParametersValueEntity)entity);
					break;
				case "PPMInventoryAttributeDetails":
					this.PPMInventoryAttributeDetails.Add((PPMInventoryAttributeDetailEntity)entity);
					break;
				case "PpmInventoryLocations":
					this.PpmInventoryLocations.Add((PpmInventoryLocationEntity)entity);
					break;
				case "PpmInventoryLocationTypes":
					this.PpmInventoryLocationTypes.Add((PpmInventoryLocationTypeEntity)entity);
					break;
				// "Ppmjobs" and "Ppmjobs_" differ only by a trailing underscore and both hold
				// PpmjobEntity. Each name feeds its own collection, so the underscore must be kept
				// exactly as written.
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)entity);
					break;
				case "Ppmjobs_":
					this.Ppmjobs_.Add((PpmjobEntity)entity);
					break;
				// Four cases, Reason, Source, Status and Uisource, all cast to
				// PPMLandingFormBasketEntity. An entity added through one of these names goes only
				// into that one collection.
				case "PpmlandingFormBasketsReason":
					this.PpmlandingFormBasketsReason.Add((PPMLandingFormBasketEntity)entity);
					break;
				case "PpmlandingFormBasketsSource":
					this.PpmlandingFormBasketsSource.Add((PPMLandingFormBasketEntity)entity);
					break;
				case "PpmlandingFormBasketsStatus":
					this.PpmlandingFormBasketsStatus.Add((PPMLandingFormBasketEntity)entity);
					break;
				case "PpmlandingFormBasketsUisource":
					this.PpmlandingFormBasketsUisource.Add((PPMLandingFormBasketEntity)entity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)entity);
					break;
				case "PpmlandingFormDetails1":
					this.PpmlandingFormDetails1.Add((PPMLandingFormDetailEntity)entity);
					break;
				case "PPMLandingFormItems":
					this.PPMLandingFormItems.Add((PPMLandingFormItemEntity)entity);
					break;
				// PPMLandingFormItems, PpmlandingFormItems1 and PpmlandingFormItems2 are three
				// distinct collections of PPMLandingFormItemEntity. They differ in casing and
				// numeric suffix, and each suffix selects a different collection.
				case "PpmlandingFormItems1":
					this.PpmlandingFormItems1.Add((PPMLandingFormItemEntity)entity);
					break;
				case "PpmlandingFormItems2":
					this.PpmlandingFormItems2.Add((PPMLandingFormItemEntity)entity);
					break;
				case "PPMLandingFormItemHistories":
					this.PPMLandingFormItemHistories.Add((PPMLandingFormItemHistoryEntity)entity);
					break;
				case "PpmlandingFormItemHistories1":
					this.PpmlandingFormItemHistories1.Add((PPMLandingFormItemHistoryEntity)entity);
					break;
				case "PPMRiskAssessments":
					this.PPMRiskAssessments.Add((PPMRiskAssessmentEntity)entity);
					break;
				case "PPMRiskHazards":
					this.PPMRiskHazards.Add((PPMRiskHazardEntity)entity);
					break;
				case "PPMRoundJobHistories":
					this.PPMRoundJobHistories.Add((PPMRoundJobHistoryEntity)entity);
					break;
				case "PPMRoundJobParameters":
					this.PPMRoundJobParameters.Add((PPMRoundJobParameterEntity)entity);
					break;
				case "PpmScheduleTaskDocuments":
					this.PpmScheduleTaskDocuments.Add((PpmScheduleTaskDocumentEntity)entity);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PpmscheduleTaskExtraInfos.Add((PpmscheduleTaskExtraInfoEntity)entity);
					break;
				// PPMSpareSerialNumberDetailEntity has two entry points, Source and Status, and
				// they lead to two different collections.
				case "PpmspareSerialNumberDetailsSource":
					this.PpmspareSerialNumberDetailsSource.Add((PPMSpareSerialNumberDetailEntity)entity);
					break;
				case "PpmspareSerialNumberDetailsStatus":
					this.PpmspareSerialNumberDetailsStatus.Add((PPMSpareSerialNumberDetailEntity)entity);
					break;
				case "PPMSpareSerialNumberHistories":
					this.PPMSpareSerialNumberHistories.Add((PPMSpareSerialNumberHistoryEntity)entity);
					break;
				// The history entity also has two entry points. "PPMSpareSerialNumberHistories"
				// and "PpmspareSerialNumberHistoriesSource" each select their own collection, even
				// though both cast to PPMSpareSerialNumberHistoryEntity.
				case "PpmspareSerialNumberHistoriesSource":
					this.PpmspareSerialNumberHistoriesSource.Add((PPMSpareSerialNumberHistoryEntity)entity);
					break;
				case "PpmVesParticRuntimeHistories":
					this.PpmVesParticRuntimeHistories.Add((PpmVesParticRuntimeHistoryEntity)entity);
					break;
				case "PPMVesPMSRequests":
					this.PPMVesPMSRequests.Add((PPMVesPMSRequestEntity)entity);
					break;
				case "PpmvesPmsrequests1":
					this.PpmvesPmsrequests1.Add((PPMVesPMSRequestEntity)entity);
					break;
				case "PPMVesselParticularFuelTypeReadingHistories":
					this.PPMVesselParticularFuelTypeReadingHistories.Add((PPMVesselParticularFuelTypeReadingHistoryEntity)entity);
					break;
				case "PpmworkOrderBlockDetailsSource":
					this.PpmworkOrderBlockDetailsSource.Add((PPMWorkOrderBlockDetailEntity)entity);
					break;
				case "PpmworkOrderBlockDetailsStatus":
					this.PpmworkOrderBlockDetailsStatus.Add((PPMWorkOrderBlockDetailEntity)entity);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					this.PPMWorkOrderBlockedInventoryDetails.Add((PPMWorkOrderBlockedInventoryDetailEntity)entity);
					break;
				case "PpmWorkOrderHistoryDocuments":
					this.PpmWorkOrderHistoryDocuments.Add((PpmWorkOrderHistoryDocumentEntity)entity);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					this.PpmworkOrderHistoryExtraInfos.Add((PpmworkOrderHistoryExtraInfoEntity)entity);
					break;
				// "PpmworkOrderHistoryExtraInfos_" is separate from the case just above. The
				// trailing underscore is all that routes the entity to the second collection.
				case "PpmworkOrderHistoryExtraInfos_":
					this.PpmworkOrderHistoryExtraInfos_.Add((PpmworkOrderHistoryExtraInfoEntity)entity);
					break;
				case "PpmWorkOrderRescheduleds":
					this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)entity);
					break;
				case "PpmWorkOrderRescheduleds1":
					this.PpmWorkOrderRescheduleds1.Add((PpmWorkOrderRescheduledEntity)entity);
					break;
				case "ScheduleTaskAttributeDetails":
					this.ScheduleTaskAttributeDetails.Add((ScheduleTaskAttributeDetailEntity)entity);
					break;
				case "TaskSpareParts":
					this.TaskSpareParts.Add((TaskSparePartEntity)entity);
					break;
				case "VesInventoryExtraInfosType":
					this.VesInventoryExtraInfosType.Add((VesInventoryExtraInfoEntity)entity);
					break;
				// VesInventoryValueEntity can land in any of three collections, named with no
				// suffix, "_" and "1". The cases for these three names run from here to the next
				// break after VesInventoryValues1.
				case "VesInventoryValues":
					this.VesInventoryValues.Add((VesInventoryValueEntity)entity);
					break;
				case "VesInventoryValues_":
					this.VesInventoryValues_.Add((VesInventoryValueEntity)entity);
					break;
				case "VesInventoryValues1":
					this.VesInventoryValues1.Add((VesInventoryValueEntity)entity);
					break;
				case "VesparticularAlternateDetails":
					this.VesparticularAlternateDetails.Add((VesparticularAlternateDetailEntity)entity);
					break;
				case "VesParticularAttributeDetails":
					this.VesParticularAttributeDetails.Add((VesParticularAttributeDetailEntity)entity);
					break;
				case "VesParticularExtraInfos":
					this.VesParticularExtraInfos.Add((VesParticularExtraInfoEntity)entity);
					break;
				case "VesParticularExtraInfos_":
					this.VesParticularExtraInfos_.Add((VesParticularExtraInfoEntity)entity);
					break;
				case "VesselPurchaseBaskets":
					this.VesselPurchaseBaskets.Add((VesselPurchaseBasketEntity)entity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)entity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)entity);
					break;
				case "WorkOrderHistoryPartsUseds":
					this.WorkOrderHistoryPartsUseds.Add((WorkOrderHistoryPartsUsedEntity)entity);
					break;
				// The "Source" suffix sends a WorkOrderHistoryPartsUsedEntity to a different
				// collection from the plain "WorkOrderHistoryPartsUseds" case above.
				case "WorkOrderHistoryPartsUsedsSource":
					this.WorkOrderHistoryPartsUsedsSource.Add((WorkOrderHistoryPartsUsedEntity)entity);
					break;
				case "PMSLibraryComponentAlternateDetails":
					this.PMSLibraryComponentAlternateDetails.Add((PMSLibraryComponentAlternateDetailEntity)entity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)entity);
					break;
				case "PMSLibraryJobParameters":
					this.PMSLibraryJobParameters.Add((PMSLibraryJobParameterEntity)entity);
					break;
				case "PmslibraryPartsConsumables":
					this.PmslibraryPartsConsumables.Add((PmslibraryPartsConsumableEntity)entity);
					break;
				case "PMSLibraryPartsConsumablesAlternativeNumbers":
					this.PMSLibraryPartsConsumablesAlternativeNumbers.Add((PMSLibraryPartsConsumablesAlternativeNumberEntity)entity);
					break;
				case "PMSLibraryPartsConsumablesAttributeDetails":
					this.PMSLibraryPartsConsumablesAttributeDetails.Add((PMSLibraryPartsConsumablesAttributeDetailEntity)entity);
					break;
				case "PMSLibraryRoundJobParameters":
					this.PMSLibraryRoundJobParameters.Add((PMSLibraryRoundJobParameterEntity)entity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "ENTPURCHINVENTORies":
					this.ENTPURCHINVENTORies.Add((ENTPURCHINVENTORYEntity)entity);
					break;
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)entity);
					break;
				// OrderLineEntity appears under two reject-reason names, DamagedGood and
				// IncorrectItem. The same order line object can be added to either collection,
				// depending only on the name supplied.
				case "OrderLinesDamagedGoodRejectReason":
					this.OrderLinesDamagedGoodRejectReason.Add((OrderLineEntity)entity);
					break;
				case "OrderLinesIncorrectItemRejectReason":
					this.OrderLinesIncorrectItemRejectReason.Add((OrderLineEntity)entity);
					break;
				case "Projects":
					this.Projects.Add((ProjectEntity)entity);
					break;
				case "VesInventoryValueHistories":
					this.VesInventoryValueHistories.Add((VesInventoryValueHistoryEntity)entity);
					break;
				// The "1" suffix routes a VesInventoryValueHistoryEntity to a collection separate
				// from "VesInventoryValueHistories".
				case "VesInventoryValueHistories1":
					this.VesInventoryValueHistories1.Add((VesInventoryValueHistoryEntity)entity);
					break;
				case "ParticularSpecificValues":
					this.ParticularSpecificValues.Add((ParticularSpecificValueEntity)entity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)entity);
					break;
				// Three collections hold VesparticularEntity: "Vesparticulars", "Vesparticulars_"
				// and "Vesparticulars__". They differ only in their count of trailing underscores,
				// which must match exactly.
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)entity);
					break;
				case "Vesparticulars_":
					this.Vesparticulars_.Add((VesparticularEntity)entity);
					break;
				case "Vesparticulars__":
					this.Vesparticulars__.Add((VesparticularEntity)entity);
					break;
				case "VesselExtraInfos":
					this.VesselExtraInfos.Add((VesselExtraInfoEntity)entity);
					break;
				// Reached for any name not listed above, including a name that differs only in
				// case. No entity is added and no exception is thrown here. Both arguments go
				// unchanged to OnSetRelatedEntityProperty, which decides what happens to the
				// entity.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the name specified. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Adds no logic of its own. Whatever GetRelationsForField returns for the given name,
			// including for an unknown name, is passed straight back to the caller.
			return GetRelationsForField(fieldName);
		}
	}
}
