/*
 * Routes a related entity into or out of one of the PosAttributeLookupEntity's collection
 * properties, choosing the collection by the field name string, and reports no depending or
 * dependent entities for saving. SetRelatedEntity adds an entity to the collection named by
 * fieldName, and UnsetRelatedEntity removes it from the same collection. Both switch on the same
 * set of names, so a relation added to one switch needs a case with the identical string in the
 * other. A name that matches no case is ignored and leaves every collection unchanged. Neither
 * method checks whether the entity already belongs to another collection.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PosAttributeLookup'.<br/><br/>
	/// 
	/// </summary>
	public partial class PosAttributeLookupEntity : CommonEntityBase
	{
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The switch compares fieldName by exact, case-sensitive string equality, so
			// "poslists" or "PosLists" matches no case. There is no default branch, so an unknown
			// name returns without adding anything and without raising an error.
			switch(fieldName)
			{
				// Each case casts relatedEntity to its collection's element type before adding it.
				// An entity of another entity type under this name throws InvalidCastException, so
				// it cannot land in the wrong collection.
				case "DefectReportWorkOrders":
					this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)relatedEntity);
					break;
				// The collection is chosen only by the string, so a caller must pass the exact
				// relation name, here "OilGradeTypes", for an OilGradeTypeEntity to be stored.
				case "OilGradeTypes":
					this.OilGradeTypes.Add((OilGradeTypeEntity)relatedEntity);
					break;
				case "NoonComments":
					this.NoonComments.Add((NoonCommentEntity)relatedEntity);
					break;
				case "NoonCommentCategoryReasons":
					this.NoonCommentCategoryReasons.Add((NoonCommentCategoryReasonsEntity)relatedEntity);
					break;
				case "PosauditLogs":
					this.PosauditLogs.Add((PosAuditLogEntity)relatedEntity);
					break;
				case "PosBunkers":
					this.PosBunkers.Add((PosBunkerEntity)relatedEntity);
					break;
				case "PosCharterHistories":
					this.PosCharterHistories.Add((PosCharterHistoryEntity)relatedEntity);
					break;
				// Poslists and PoslistsSource both hold PoslistEntity, so the type does not pick
				// the collection. For example, a PoslistEntity passed with "PoslistsSource" is
				// added to PoslistsSource only, and the Poslists count stays the same.
				case "Poslists":
					this.Poslists.Add((PoslistEntity)relatedEntity);
					break;
				case "PoslistsSource":
					this.PoslistsSource.Add((PoslistEntity)relatedEntity);
					break;
				// Three names ("Posportevents", "Posportevents_",
				// "PosporteventsEventVerificationStatus") all take PosporteventEntity. A trailing
				// underscore is part of the key, so "Posportevents" and "Posportevents_" fill
				// separate collections.
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)relatedEntity);
					break;
				case "Posportevents_":
					this.Posportevents_.Add((PosporteventEntity)relatedEntity);
					break;
				case "PosporteventsEventVerificationStatus":
					this.PosporteventsEventVerificationStatus.Add((PosporteventEntity)relatedEntity);
					break;
				// "PosPortEventAttributeDatas" and "PosPortEventAttributeDatas1" differ only by
				// the trailing digit. Each fills its own collection of
				// PosPortEventAttributeDataEntity.
				case "PosPortEventAttributeDatas":
					this.PosPortEventAttributeDatas.Add((PosPortEventAttributeDataEntity)relatedEntity);
					break;
				case "PosPortEventAttributeDatas1":
					this.PosPortEventAttributeDatas1.Add((PosPortEventAttributeDataEntity)relatedEntity);
					break;
				// As with the data collections above, the "1" suffix selects a second, separate
				// collection of PosPortEventAttributeMappingEntity.
				case "PosPortEventAttributeMappings":
					this.PosPortEventAttributeMappings.Add((PosPortEventAttributeMappingEntity)relatedEntity);
					break;
				case "PosPortEventAttributeMappings1":
					this.PosPortEventAttributeMappings1.Add((PosPortEventAttributeMappingEntity)relatedEntity);
					break;
				// Both planning-activity names take POSPortPlanningActivityEntity. The Category or
				// Status suffix in the string decides which of the two collections receives it.
				case "PosportPlanningActivitiesCategory":
					this.PosportPlanningActivitiesCategory.Add((POSPortPlanningActivityEntity)relatedEntity);
					break;
				case "PosportPlanningActivitiesStatus":
					this.PosportPlanningActivitiesStatus.Add((POSPortPlanningActivityEntity)relatedEntity);
					break;
				// "PosSeaBreaks" and "PosSeaBreaks_" are distinct keys for two separate
				// PosSeaBreakEntity collections.
				case "PosSeaBreaks":
					this.PosSeaBreaks.Add((PosSeaBreakEntity)relatedEntity);
					break;
				case "PosSeaBreaks_":
					this.PosSeaBreaks_.Add((PosSeaBreakEntity)relatedEntity);
					break;
				// PosseapassageEntity goes to Posseapassages under this name, or to
				// PosseapassagesRouteChangeReason under the next one.
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)relatedEntity);
					break;
				case "PosseapassagesRouteChangeReason":
					this.PosseapassagesRouteChangeReason.Add((PosseapassageEntity)relatedEntity);
					break;
				// SeaPassageNoonSynopsisEntity has two collections, split by a trailing underscore
				// just like the port-event and sea-break pairs.
				case "SeaPassageNoonSynopses":
					this.SeaPassageNoonSynopses.Add((SeaPassageNoonSynopsisEntity)relatedEntity);
					break;
				case "SeaPassageNoonSynopses_":
					this.SeaPassageNoonSynopses_.Add((SeaPassageNoonSynopsisEntity)relatedEntity);
					break;
				// Only the underscored name appears in this switch, so "VesselPerformanceTrials"
				// without the underscore matches no case and is ignored.
				case "VesselPerformanceTrials_":
					this.VesselPerformanceTrials_.Add((VesselPerformanceTrialEntity)relatedEntity);
					break;
				case "POSCargoDischargeLoadDetails":
					this.POSCargoDischargeLoadDetails.Add((POSCargoDischargeLoadDetailEntity)relatedEntity);
					break;
				case "POSCharterConsumptionHistories":
					this.POSCharterConsumptionHistories.Add((POSCharterConsumptionHistoryEntity)relatedEntity);
					break;
				// The Category and Type names both take POSCorrectionCargoDischargeSetupEntity.
				// The string alone decides which collection is used.
				case "PoscorrectionCargoDischargeSetupCategory":
					this.PoscorrectionCargoDischargeSetupCategory.Add((POSCorrectionCargoDischargeSetupEntity)relatedEntity);
					break;
				case "PoscorrectionCargoDischargeSetupType":
					this.PoscorrectionCargoDischargeSetupType.Add((POSCorrectionCargoDischargeSetupEntity)relatedEntity);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					this.POSCorrectionCargoDischargeSetupAttributes.Add((POSCorrectionCargoDischargeSetupAttributeEntity)relatedEntity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)relatedEntity);
					break;
				// This case and the four after it all take POSEventFuelCorrectionAttributeEntity:
				// Category, ContainerConsumptionType, CorrectionType, FuelType and Unit. Passing
				// the wrong one of these five names still succeeds, because the cast matches; the
				// entity simply ends up in a different collection.
				case "PoseventFuelCorrectionAttributeCategory":
					this.PoseventFuelCorrectionAttributeCategory.Add((POSEventFuelCorrectionAttributeEntity)relatedEntity);
					break;
				case "PoseventFuelCorrectionAttributesContainerConsumptionType":
					this.PoseventFuelCorrectionAttributesContainerConsumptionType.Add((POSEventFuelCorrectionAttributeEntity)relatedEntity);
					break;
				case "PoseventFuelCorrectionAttributesCorrectionType":
					this.PoseventFuelCorrectionAttributesCorrectionType.Add((POSEventFuelCorrectionAttributeEntity)relatedEntity);
					break;
				case "PoseventFuelCorrectionAttributesFuelType":
					this.PoseventFuelCorrectionAttributesFuelType.Add((POSEventFuelCorrectionAttributeEntity)relatedEntity);
					break;
				case "PoseventFuelCorrectionAttributeUnit":
					this.PoseventFuelCorrectionAttributeUnit.Add((POSEventFuelCorrectionAttributeEntity)relatedEntity);
					break;
				// This case and the three after it all take POSEventFuelCorrectionDataEntity:
				// CorrectionType, FuelType, Reason and Unit. The same rule applies: the name, not
				// the type, picks the collection.
				case "PoseventFuelCorrectionDataCorrectionType":
					this.PoseventFuelCorrectionDataCorrectionType.Add((POSEventFuelCorrectionDataEntity)relatedEntity);
					break;
				case "PoseventFuelCorrectionDataFuelType":
					this.PoseventFuelCorrectionDataFuelType.Add((POSEventFuelCorrectionDataEntity)relatedEntity);
					break;
				case "PoseventFuelCorrectionDataReason":
					this.PoseventFuelCorrectionDataReason.Add((POSEventFuelCorrectionDataEntity)relatedEntity);
					break;
				case "PoseventFuelCorrectionDataUnit":
					this.PoseventFuelCorrectionDataUnit.Add((POSEventFuelCorrectionDataEntity)relatedEntity);
					break;
				case "POSSeaBreakAttributeDatas":
					this.POSSeaBreakAttributeDatas.Add((POSSeaBreakAttributeDataEntity)relatedEntity);
					break;
				case "POSSeaPassageExtraInfos":
					this.POSSeaPassageExtraInfos.Add((POSSeaPassageExtraInfoEntity)relatedEntity);
					break;
				case "POSVesselFuelCorrectionTypeMappings":
					this.POSVesselFuelCorrectionTypeMappings.Add((POSVesselFuelCorrectionTypeMappingEntity)relatedEntity);
					break;
				case "POSVesselPrimaryCharterDetails":
					this.POSVesselPrimaryCharterDetails.Add((POSVesselPrimaryCharterDetailEntity)relatedEntity);
					break;
				// This is the last relation handled. A new relation needs a case here and a
				// matching case in UnsetRelatedEntity, or it can be added but not removed.
				case "POSVoyageOrderConsumptions":
					this.POSVoyageOrderConsumptions.Add((POSVoyageOrderConsumptionEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The names match those in SetRelatedEntity one for one. Removal is handed to
			// PerformRelatedEntityRemoval with the chosen collection, the entity and
			// signalRelatedEntityManyToOne. This method never reads the flag itself; it only
			// forwards it.
			switch(fieldName)
			{
				// Unlike SetRelatedEntity, no cast happens here. The entity is passed on as
				// IEntityCore, so a type mismatch is not detected at this step.
				case "DefectReportWorkOrders":
					this.PerformRelatedEntityRemoval(this.DefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders":
					this.PerformRelatedEntityRemoval(this.DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OilGradeTypes":
					this.PerformRelatedEntityRemoval(this.OilGradeTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "NoonComments":
					this.PerformRelatedEntityRemoval(this.NoonComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "NoonCommentCategoryReasons":
					this.PerformRelatedEntityRemoval(this.NoonCommentCategoryReasons, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosauditLogs":
					this.PerformRelatedEntityRemoval(this.PosauditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosBunkers":
					this.PerformRelatedEntityRemoval(this.PosBunkers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosCharterHistories":
					this.PerformRelatedEntityRemoval(this.PosCharterHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// As when adding, Poslists and PoslistsSource are separate targets. Removing under
				// "Poslists" does not touch an entity that was added under "PoslistsSource".
				case "Poslists":
					this.PerformRelatedEntityRemoval(this.Poslists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PoslistsSource":
					this.PerformRelatedEntityRemoval(this.PoslistsSource, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posportevents":
					this.PerformRelatedEntityRemoval(this.Posportevents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The trailing underscore again selects a different collection from
				// "Posportevents" in the case above.
				case "Posportevents_":
					this.PerformRelatedEntityRemoval(this.Posportevents_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosporteventsEventVerificationStatus":
					this.PerformRelatedEntityRemoval(this.PosporteventsEventVerificationStatus, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosPortEventAttributeDatas":
					this.PerformRelatedEntityRemoval(this.PosPortEventAttributeDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosPortEventAttributeDatas1":
					this.PerformRelatedEntityRemoval(this.PosPortEventAttributeDatas1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosPortEventAttributeMappings":
					this.PerformRelatedEntityRemoval(this.PosPortEventAttributeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosPortEventAttributeMappings1":
					this.PerformRelatedEntityRemoval(this.PosPortEventAttributeMappings1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Category and Status each remove from their own POSPortPlanningActivityEntity
				// collection. Using the wrong name targets the other collection.
				case "PosportPlanningActivitiesCategory":
					this.PerformRelatedEntityRemoval(this.PosportPlanningActivitiesCategory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosportPlanningActivitiesStatus":
					this.PerformRelatedEntityRemoval(this.PosportPlanningActivitiesStatus, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosSeaBreaks":
					this.PerformRelatedEntityRemoval(this.PosSeaBreaks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosSeaBreaks_":
					this.PerformRelatedEntityRemoval(this.PosSeaBreaks_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages":
					this.PerformRelatedEntityRemoval(this.Posseapassages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosseapassagesRouteChangeReason":
					this.PerformRelatedEntityRemoval(this.PosseapassagesRouteChangeReason, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeaPassageNoonSynopses":
					this.PerformRelatedEntityRemoval(this.SeaPassageNoonSynopses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeaPassageNoonSynopses_":
					this.PerformRelatedEntityRemoval(this.SeaPassageNoonSynopses_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrials_":
					this.PerformRelatedEntityRemoval(this.VesselPerformanceTrials_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSCargoDischargeLoadDetails":
					this.PerformRelatedEntityRemoval(this.POSCargoDischargeLoadDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSCharterConsumptionHistories":
					this.PerformRelatedEntityRemoval(this.POSCharterConsumptionHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PoscorrectionCargoDischargeSetupCategory":
					this.PerformRelatedEntityRemoval(this.PoscorrectionCargoDischargeSetupCategory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PoscorrectionCargoDischargeSetupType":
					this.PerformRelatedEntityRemoval(this.PoscorrectionCargoDischargeSetupType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					this.PerformRelatedEntityRemoval(this.POSCorrectionCargoDischargeSetupAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.PerformRelatedEntityRemoval(this.POSDigitalNoonVerificationResponses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The five fuel-correction attribute names here must match the five used when
				// adding, so that removal looks in the collection the entity was put into.
				case "PoseventFuelCorrectionAttributeCategory":
					this.PerformRelatedEntityRemoval(this.PoseventFuelCorrectionAttributeCategory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PoseventFuelCorrectionAttributesContainerConsumptionType":
					this.PerformRelatedEntityRemoval(this.PoseventFuelCorrectionAttributesContainerConsumptionType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PoseventFuelCorrectionAttributesCorrectionType":
					this.PerformRelatedEntityRemoval(this.PoseventFuelCorrectionAttributesCorrectionType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PoseventFuelCorrectionAttributesFuelType":
					this.PerformRelatedEntityRemoval(this.PoseventFuelCorrectionAttributesFuelType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PoseventFuelCorrectionAttributeUnit":
					this.PerformRelatedEntityRemoval(this.PoseventFuelCorrectionAttributeUnit, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The same pairing holds for the four fuel-correction data collections.
				case "PoseventFuelCorrectionDataCorrectionType":
					this.PerformRelatedEntityRemoval(this.PoseventFuelCorrectionDataCorrectionType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PoseventFuelCorrectionDataFuelType":
					this.PerformRelatedEntityRemoval(this.PoseventFuelCorrectionDataFuelType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PoseventFuelCorrectionDataReason":
					this.PerformRelatedEntityRemoval(this.PoseventFuelCorrectionDataReason, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PoseventFuelCorrectionDataUnit":
					this.PerformRelatedEntityRemoval(this.PoseventFuelCorrectionDataUnit, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSSeaBreakAttributeDatas":
					this.PerformRelatedEntityRemoval(this.POSSeaBreakAttributeDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSSeaPassageExtraInfos":
					this.PerformRelatedEntityRemoval(this.POSSeaPassageExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSVesselFuelCorrectionTypeMappings":
					this.PerformRelatedEntityRemoval(this.POSVesselFuelCorrectionTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSVesselPrimaryCharterDetails":
					this.PerformRelatedEntityRemoval(this.POSVesselPrimaryCharterDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// This is the last named case. It must stay in step with the final case of
				// SetRelatedEntity.
				case "POSVoyageOrderConsumptions":
					this.PerformRelatedEntityRemoval(this.POSVoyageOrderConsumptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Unknown names end up here and return with no removal, which matches how
				// SetRelatedEntity silently ignores unknown names.
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities related to this instance which are depending on this instance, e.g. because they have a mandatory FK field which points to this entity. </summary>
		/// <remarks>Used by the related entity saving routines.</remarks>
		/// <returns>A list of all depending entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Each call builds a new list and never adds to it, so the result always has Count 0.
			// Callers get no depending entities from this class, and changing the returned list
			// does not affect later calls.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities related to this instance which this instances depents on, e.g. because this entity has a mandatory FK field pointing to this entity.</summary>
		/// <remarks>Used by the related entity saving routines.</remarks>
		/// <returns>A list of all dependent entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// As with GetDependingRelatedEntities, this returns a new, always empty list on each
			// call. No related entity is reported as one this entity depends on.
			List<IEntity2> toReturn = new List<IEntity2>();
			// The empty list is returned as is, never null, so callers can iterate it without a
			// null check.
			return toReturn;
		}
	}
}
