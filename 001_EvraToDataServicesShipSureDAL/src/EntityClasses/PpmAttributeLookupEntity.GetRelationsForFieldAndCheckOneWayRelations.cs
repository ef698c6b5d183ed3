/*
 * Maps names of PpmAttributeLookupEntity's collection properties to the relations that join it to
 * other entities, for use in databinding. Each relation is named after the related entity and the
 * column it joins through, such as MlaIdShelfLifeDuration or MlaIdStatus. GetRelationsForField is
 * a static, stateless lookup. It builds a fresh RelationCollection on each call, adds at most one
 * relation chosen by an exact match on the name, and returns it. When one related entity joins
 * through several columns, each column gets its own property name, told apart by suffixes such as
 * "_", "1" or words like Source and Status. CheckOneWayRelations handles no property names itself
 * and hands each name, null included, to the base class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmAttributeLookup'. <br/><br/></summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for databinding.
		/// <br/><br/>
		/// Hierarchy for relation name resolving:<br/>
		/// CustomProperties<br/>
		/// FieldInfo (privatefields)<br/>
		/// MemberInto (properties)
		/// </summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is created on every call, so each caller owns the instance it gets
			// back. This same empty instance is what is returned when no case matches.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// The match is an ordinal, case-sensitive string comparison, so "catalogitems" matches
			// nothing and yields an empty collection. A null fieldName also reaches default,
			// because no case is labelled null. Each matching case adds exactly one relation, so
			// the result holds zero or one entries.
			switch(fieldName)
			{
                // CatalogItems joins through the MlaIdShelfLifeDuration column. EntcatalogItems,
                // ENTPURCHINVENTORies and VesInventories further down use a column of the same
                // name on their own entities.
                case "CatalogItems":
                    toReturn.Add(Relations.CatalogItemEntityUsingMlaIdShelfLifeDuration);
                    break;
                // The property is plural but selects the MlaIdStatus join on CatalogueDuration.
                // The string key, not the relation name, is what callers must pass.
                case "CatalogueDurations":
                    toReturn.Add(Relations.CatalogueDurationEntityUsingStatus);
                    break;
                case "EntcatalogItems":
                    toReturn.Add(Relations.EntCatalogItemEntityUsingMlaIdShelfLifeDuration);
                    break;
                // Two property names on the same related entity, ElbLogBook, are told apart only
                // by the column they select: MlaIdErcondition for engine room and
                // MlaIdVesselCondition for vessel. Renaming either string changes which join
                // databinding receives.
                case "ElbLogBooksEngineRoomCondition":
                    toReturn.Add(Relations.ElbLogBookEntityUsingMlaIdErcondition);
                    break;
                case "ElbLogBooksVesselCondition":
                    toReturn.Add(Relations.ElbLogBookEntityUsingMlaIdVesselCondition);
                    break;
                case "HotelDefectJobs":
                    toReturn.Add(Relations.HotelDefectJobEntityUsingMlaIdIndicationType);
                    break;
                case "HotelDefectReportWorkOrders":
                    toReturn.Add(Relations.HotelDefectReportWorkOrderEntityUsingMlaIdIndicationType);
                    break;
                case "HotelDefectWorkOrders":
                    toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingMlaIdIndicationType);
                    break;
                case "HotelDefectWorkOrderRescheduleds":
                    toReturn.Add(Relations.HotelDefectWorkOrderRescheduledEntityUsingMlaIdStatus);
                    break;
                case "InventoryLocationGroups":
                    toReturn.Add(Relations.InventoryLocationGroupEntityUsingMlaIdLocationType);
                    break;
                case "MakerRelations":
                    toReturn.Add(Relations.MakerRelationEntityUsingMlaIdRelationType);
                    break;
                // This relation's name ends in the bare MlaId with no column suffix, unlike most
                // of its neighbours. PpmInventoryLocations, PpmScheduleTaskDocuments and
                // PMSLibraryJobParameters below follow the same pattern.
                case "PpmAlternativePartNumbers":
                    toReturn.Add(Relations.PpmAlternativePartNumberEntityUsingMlaId);
                    break;
                case "PpmCbmOilGradeParameters":
                    toReturn.Add(Relations.PpmCbmOilGradeParameterEntityUsingMlaIdSource);
                    break;
                // PpmCbmTaskParametersValues and PpmCbmTaskParametersValues1 both lead to
                // PpmCbmTaskParametersValue. The plain name selects MlaIdSource and the "1"
                // variant selects MlaIdUnit. The suffix only keeps the two keys distinct.
                case "PpmCbmTaskParametersValues":
                    toReturn.Add(Relations.PpmCbmTaskParametersValueEntityUsingMlaIdSource);
                    break;
                case "PpmCbmTaskParametersValues1":
                    toReturn.Add(Relations.PpmCbmTaskParametersValueEntityUsingMlaIdUnit);
                    break;
                case "PPMInventoryAttributeDetails":
                    toReturn.Add(Relations.PPMInventoryAttributeDetailEntityUsingMlaIdAttribute);
                    break;
                case "PpmInventoryLocations":
                    toReturn.Add(Relations.PpmInventoryLocationEntityUsingMlaId);
                    break;
                case "PpmInventoryLocationTypes":
                    toReturn.Add(Relations.PpmInventoryLocationTypeEntityUsingMlaIdInventoryLocationType);
                    break;
                // Ppmjobs and Ppmjobs_ differ only by a trailing underscore. "Ppmjobs" adds
                // PpmjobEntityUsingMlaIdIndicationType and "Ppmjobs_" adds
                // PpmjobEntityUsingMlaIdRequestStatus, so a trimmed or normalised name would
                // quietly select the other join.
                case "Ppmjobs":
                    toReturn.Add(Relations.PpmjobEntityUsingMlaIdIndicationType);
                    break;
                case "Ppmjobs_":
                    toReturn.Add(Relations.PpmjobEntityUsingMlaIdRequestStatus);
                    break;
                // Four keys for PPMLandingFormBasket follow, one for each column: Reason, Source,
                // Status and Uisource. Each selects a different join on the same entity.
                case "PpmlandingFormBasketsReason":
                    toReturn.Add(Relations.PPMLandingFormBasketEntityUsingMlaIdReason);
                    break;
                case "PpmlandingFormBasketsSource":
                    toReturn.Add(Relations.PPMLandingFormBasketEntityUsingMlaIdSource);
                    break;
                case "PpmlandingFormBasketsStatus":
                    toReturn.Add(Relations.PPMLandingFormBasketEntityUsingMlaIdStatus);
                    break;
                case "PpmlandingFormBasketsUisource":
                    toReturn.Add(Relations.PPMLandingFormBasketEntityUsingMlaIdUisource);
                    break;
                // PPMLandingFormDetails and PpmlandingFormDetails1 differ in casing as well as
                // suffix. Because matching is case-sensitive, each must be passed exactly as
                // written here, or the lookup returns empty.
                case "PPMLandingFormDetails":
                    toReturn.Add(Relations.PPMLandingFormDetailEntityUsingMlaIdStatus);
                    break;
                case "PpmlandingFormDetails1":
                    toReturn.Add(Relations.PPMLandingFormDetailEntityUsingMlaIdType);
                    break;
                // The three PPMLandingFormItem keys select the Reason, ReceiveStatus and Source
                // joins. The unsuffixed key uses upper-case PPM, while the "1" and "2" keys use
                // Ppm.
                case "PPMLandingFormItems":
                    toReturn.Add(Relations.PPMLandingFormItemEntityUsingMlaIdReason);
                    break;
                case "PpmlandingFormItems1":
                    toReturn.Add(Relations.PPMLandingFormItemEntityUsingMlaIdReceiveStatus);
                    break;
                case "PpmlandingFormItems2":
                    toReturn.Add(Relations.PPMLandingFormItemEntityUsingMlaIdSource);
                    break;
                case "PPMLandingFormItemHistories":
                    toReturn.Add(Relations.PPMLandingFormItemHistoryEntityUsingMlaIdReason);
                    break;
                case "PpmlandingFormItemHistories1":
                    toReturn.Add(Relations.PPMLandingFormItemHistoryEntityUsingMlaIdType);
                    break;
                case "PPMRiskAssessments":
                    toReturn.Add(Relations.PPMRiskAssessmentEntityUsingMlaIdSource);
                    break;
                case "PPMRiskHazards":
                    toReturn.Add(Relations.PPMRiskHazardEntityUsingMlaIdSource);
                    break;
                // The relation names spell the column Datatype here and DataType in the next case.
                // Each spelling is used exactly as the matching relation member is named.
                case "PPMRoundJobHistories":
                    toReturn.Add(Relations.PPMRoundJobHistoryEntityUsingMlaIdDatatype);
                    break;
                case "PPMRoundJobParameters":
                    toReturn.Add(Relations.PPMRoundJobParameterEntityUsingMlaIdDataType);
                    break;
                case "PpmScheduleTaskDocuments":
                    toReturn.Add(Relations.PpmScheduleTaskDocumentEntityUsingMlaId);
                    break;
                case "PpmscheduleTaskExtraInfos":
                    toReturn.Add(Relations.PpmscheduleTaskExtraInfoEntityUsingMlaIdSource);
                    break;
                // The key ending in Source maps to the MlaIdUisource relation, not to one named
                // MlaIdSource. The key string and the relation it selects are paired only in this
                // case.
                case "PpmspareSerialNumberDetailsSource":
                    toReturn.Add(Relations.PPMSpareSerialNumberDetailEntityUsingMlaIdUisource);
                    break;
                case "PpmspareSerialNumberDetailsStatus":
                    toReturn.Add(Relations.PPMSpareSerialNumberDetailEntityUsingMlaIdStatus);
                    break;
                case "PPMSpareSerialNumberHistories":
                    toReturn.Add(Relations.PPMSpareSerialNumberHistoryEntityUsingMlaIdReason);
                    break;
                case "PpmspareSerialNumberHistoriesSource":
                    toReturn.Add(Relations.PPMSpareSerialNumberHistoryEntityUsingMlaIdSource);
                    break;
                case "PpmVesParticRuntimeHistories":
                    toReturn.Add(Relations.PpmVesParticRuntimeHistoryEntityUsingMlaIdMeterCondition);
                    break;
                case "PPMVesPMSRequests":
                    toReturn.Add(Relations.PPMVesPMSRequestEntityUsingMlaIdSource);
                    break;
                case "PpmvesPmsrequests1":
                    toReturn.Add(Relations.PPMVesPMSRequestEntityUsingMlaIdStatus);
                    break;
                case "PPMVesselParticularFuelTypeReadingHistories":
                    toReturn.Add(Relations.PPMVesselParticularFuelTypeReadingHistoryEntityUsingMlaIdMeterMode);
                    break;
                case "PpmworkOrderBlockDetailsSource":
                    toReturn.Add(Relations.PPMWorkOrderBlockDetailEntityUsingMlaIdSource);
                    break;
                case "PpmworkOrderBlockDetailsStatus":
                    toReturn.Add(Relations.PPMWorkOrderBlockDetailEntityUsingMlaIdStatus);
                    break;
                case "PPMWorkOrderBlockedInventoryDetails":
                    toReturn.Add(Relations.PPMWorkOrderBlockedInventoryDetailEntityUsingMlaIdStatus);
                    break;
                case "PpmWorkOrderHistoryDocuments":
                    toReturn.Add(Relations.PpmWorkOrderHistoryDocumentEntityUsingMlaId);
                    break;
                // PpmworkOrderHistoryExtraInfos selects MlaIdSource and the underscore variant
                // selects MlaIdAcknowledgementByType, on the same related entity.
                case "PpmworkOrderHistoryExtraInfos":
                    toReturn.Add(Relations.PpmworkOrderHistoryExtraInfoEntityUsingMlaIdSource);
                    break;
                case "PpmworkOrderHistoryExtraInfos_":
                    toReturn.Add(Relations.PpmworkOrderHistoryExtraInfoEntityUsingMlaIdAcknowledgementByType);
                    break;
                case "PpmWorkOrderRescheduleds":
                    toReturn.Add(Relations.PpmWorkOrderRescheduledEntityUsingMlaIdRescheduleType);
                    break;
                // PpmWorkOrderRescheduleds selects the RescheduleType join and the "1" variant
                // selects Status.
                case "PpmWorkOrderRescheduleds1":
                    toReturn.Add(Relations.PpmWorkOrderRescheduledEntityUsingMlaIdStatus);
                    break;
                case "ScheduleTaskAttributeDetails":
                    toReturn.Add(Relations.ScheduleTaskAttributeDetailEntityUsingMlaIdAttribute);
                    break;
                case "TaskSpareParts":
                    toReturn.Add(Relations.TaskSparePartEntityUsingMlaIdSourceType);
                    break;
                case "VesInventoryExtraInfosType":
                    toReturn.Add(Relations.VesInventoryExtraInfoEntityUsingMlaIdType);
                    break;
                case "VesInventoryValues":
                    toReturn.Add(Relations.VesInventoryValueEntityUsingMlaIdCondition);
                    break;
                // VesInventoryValues, VesInventoryValues_ and VesInventoryValues1 select the
                // Condition, Source and ReportType joins in that order.
                case "VesInventoryValues_":
                    toReturn.Add(Relations.VesInventoryValueEntityUsingMlaIdSource);
                    break;
                case "VesInventoryValues1":
                    toReturn.Add(Relations.VesInventoryValueEntityUsingMlaIdReportType);
                    break;
                case "VesparticularAlternateDetails":
                    toReturn.Add(Relations.VesparticularAlternateDetailEntityUsingMlaIdAlternativeNumber);
                    break;
                case "VesParticularAttributeDetails":
                    toReturn.Add(Relations.VesParticularAttributeDetailEntityUsingMlaIdAttribute);
                    break;
                case "VesParticularExtraInfos":
                    toReturn.Add(Relations.VesParticularExtraInfoEntityUsingMlaIdLandingStatus);
                    break;
                case "VesParticularExtraInfos_":
                    toReturn.Add(Relations.VesParticularExtraInfoEntityUsingMlaIdMeterMode);
                    break;
                case "VesselPurchaseBaskets":
                    toReturn.Add(Relations.VesselPurchaseBasketEntityUsingMlaIdSource);
                    break;
                case "WorkOrders":
                    toReturn.Add(Relations.WorkOrderEntityUsingMlaIdIndicationType);
                    break;
                case "WorkOrderHistories":
                    toReturn.Add(Relations.WorkOrderHistoryEntityUsingMlaIdIndicationType);
                    break;
                case "WorkOrderHistoryPartsUseds":
                    toReturn.Add(Relations.WorkOrderHistoryPartsUsedEntityUsingMlaIdComment);
                    break;
                case "WorkOrderHistoryPartsUsedsSource":
                    toReturn.Add(Relations.WorkOrderHistoryPartsUsedEntityUsingMlaIdSource);
                    break;
                // The PMSLibrary keys use varying case (PMSLibrary and Pmslibrary), and each case
                // label keeps the exact spelling the caller must supply.
                case "PMSLibraryComponentAlternateDetails":
                    toReturn.Add(Relations.PMSLibraryComponentAlternateDetailEntityUsingMlaIdAlternativeNumber);
                    break;
                case "PMSLibraryJobs":
                    toReturn.Add(Relations.PMSLibraryJobEntityUsingMlaIdIndicationType);
                    break;
                case "PMSLibraryJobParameters":
                    toReturn.Add(Relations.PMSLibraryJobParameterEntityUsingMlaId);
                    break;
                case "PmslibraryPartsConsumables":
                    toReturn.Add(Relations.PmslibraryPartsConsumableEntityUsingMlaIdType);
                    break;
                case "PMSLibraryPartsConsumablesAlternativeNumbers":
                    toReturn.Add(Relations.PMSLibraryPartsConsumablesAlternativeNumberEntityUsingMlaId);
                    break;
                case "PMSLibraryPartsConsumablesAttributeDetails":
                    toReturn.Add(Relations.PMSLibraryPartsConsumablesAttributeDetailEntityUsingMlaIdAttribute);
                    break;
                case "PMSLibraryRoundJobParameters":
                    toReturn.Add(Relations.PMSLibraryRoundJobParameterEntityUsingMlaIdDataType);
                    break;
                case "PMSLibraryScheduleTasks":
                    toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingMlaIdSource);
                    break;
                case "ENTPURCHINVENTORies":
                    toReturn.Add(Relations.ENTPURCHINVENTORYEntityUsingMlaIdShelfLifeDuration);
                    break;
                case "ENTPURCHPARTICULARs":
                    toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingMlaIdAlternativeNumber);
                    break;
                // The key ends in RejectReason while the relation's column ends in RejectLanding.
                // The incorrect-item case below follows the same pairing.
                case "OrderLinesDamagedGoodRejectReason":
                    toReturn.Add(Relations.OrderLineEntityUsingMlaIdDamagedGoodRejectLanding);
                    break;
                case "OrderLinesIncorrectItemRejectReason":
                    toReturn.Add(Relations.OrderLineEntityUsingMlaIdIncorrectItemRejectLanding);
                    break;
                case "Projects":
                    toReturn.Add(Relations.ProjectEntityUsingMlaIdType);
                    break;
                case "VesInventoryValueHistories":
                    toReturn.Add(Relations.VesInventoryValueHistoryEntityUsingMlaIdCondition);
                    break;
                case "VesInventoryValueHistories1":
                    toReturn.Add(Relations.VesInventoryValueHistoryEntityUsingMlaIdSource);
                    break;
                case "ParticularSpecificValues":
                    toReturn.Add(Relations.ParticularSpecificValueEntityUsingMlaIdSource);
                    break;
                case "VesInventories":
                    toReturn.Add(Relations.VesInventoryEntityUsingMlaIdShelfLifeDuration);
                    break;
                // Vesparticulars, Vesparticulars_ and Vesparticulars__ are three keys for one
                // entity, told apart by the count of underscores. For example, "Vesparticulars__"
                // adds VesparticularEntityUsingMlaIdRequestStatus, while "Vesparticulars" adds the
                // AlternativeNumber join.
                case "Vesparticulars":
                    toReturn.Add(Relations.VesparticularEntityUsingMlaIdAlternativeNumber);
                    break;
                case "Vesparticulars_":
                    toReturn.Add(Relations.VesparticularEntityUsingMlaIdIconType);
                    break;
                case "Vesparticulars__":
                    toReturn.Add(Relations.VesparticularEntityUsingMlaIdRequestStatus);
                    break;
                case "VesselExtraInfos":
                    toReturn.Add(Relations.VesselExtraInfoEntityUsingMlaIdReportType);
                    break;
				// Unknown names fall through here and leave the collection empty rather than
				// throwing. A misspelt key therefore shows up as a missing relation, not as an
				// exception.
				default:
					break;
			}
			// The collection holds the one relation added by the matching case, or nothing.
			return toReturn;
		}


        /// <summary>Checks whether a collectionname should use a 1:1 relation using the targetCollection passed, which represents one element pointed to by this entity</summary>
        /// <param name="propertyName">Name of the collectionproperty to test </param>
        /// <returns>true if it should use a 1:1 relation to fetch the related entity, false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            // num starts at 0 and nothing in this method changes it, so the num > 0 test below is
            // false whenever it runs.
            int num = 0;
            // No property name of this entity is listed, so every non-null name reaches the
            // default branch.
            switch(propertyName)
            {
				case null:
					// With num at 0, the expression reduces to base.CheckOneWayRelations(null).
					// The || returns true without asking the base only when num is positive.
					return (num > 0) || base.CheckOneWayRelations(null);
				default:
					// Passing the name to the base class keeps whatever 1:1 handling the base
					// class provides. This override adds no names of its own.
					return base.CheckOneWayRelations(propertyName);
            }
       }
	}
}
