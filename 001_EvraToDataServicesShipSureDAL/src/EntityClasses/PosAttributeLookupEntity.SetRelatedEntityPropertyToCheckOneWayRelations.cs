/*
 * Connects this lookup entity's collection properties to LLBLGen by overriding CommonEntityBase
 * hooks. A property-name string either selects the collection that receives a related entity, or
 * selects the RelationCollection describing that property's join. SetRelatedEntityProperty and
 * GetRelationsForField switch over the same names in the same order, so a name added to or removed
 * from one switch must change in the other to keep them aligned. Several names lead to the same
 * related entity type through different foreign-key fields, so the string alone picks the
 * relation. CheckOneWayRelations passes every query to the base class.
 */
using System;
using System.ComponentModel;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>Entity class which represents the entity 'PosAttributeLookup'.</summary>
    public partial class PosAttributeLookupEntity : CommonEntityBase
    {
        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosAttributeLookupRelations Relations
        {
            // A new PosAttributeLookupRelations is built on every read of this property, so each
            // lookup in GetRelationsForField allocates one relations object and reads one relation
            // from it.
            get { return new PosAttributeLookupRelations(); }
        }















































        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
        /// <param name="propertyName">Name of the property which contains the related entity.</param>
        /// <param name="entity">Entity to set as a related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            // A C# string switch matches exactly and is case-sensitive, so "poslists" or "Poslists
            // " reaches the default branch rather than the Poslists case.
            switch(propertyName)
            {
                // Each case casts the entity to its collection's element type and then adds it. An
                // entity of another type throws InvalidCastException at the cast, before anything
                // is added.
                case "DefectReportWorkOrders":
                    this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)entity);
                    break;
                case "DefectWorkOrders":
                    this.DefectWorkOrders.Add((DefectWorkOrderEntity)entity);
                    break;
                case "OilGradeTypes":
                    this.OilGradeTypes.Add((OilGradeTypeEntity)entity);
                    break;
                case "NoonComments":
                    this.NoonComments.Add((NoonCommentEntity)entity);
                    break;
                case "NoonCommentCategoryReasons":
                    this.NoonCommentCategoryReasons.Add((NoonCommentCategoryReasonsEntity)entity);
                    break;
                case "PosauditLogs":
                    this.PosauditLogs.Add((PosAuditLogEntity)entity);
                    break;
                case "PosBunkers":
                    this.PosBunkers.Add((PosBunkerEntity)entity);
                    break;
                case "PosCharterHistories":
                    this.PosCharterHistories.Add((PosCharterHistoryEntity)entity);
                    break;
                // Poslists and PoslistsSource both hold PoslistEntity, so only the name decides
                // which collection gets the entity. GetRelationsForField shows the first is joined
                // on PlkIdVerificationStatus and the second on PlkIdSource.
                case "Poslists":
                    this.Poslists.Add((PoslistEntity)entity);
                    break;
                case "PoslistsSource":
                    this.PoslistsSource.Add((PoslistEntity)entity);
                    break;
                // Posportevents, Posportevents_ and PosporteventsEventVerificationStatus all take
                // PosporteventEntity. Their relations use PsfSecurity, PlkIdOffHireType and
                // PlkIdEventVerificationStatus respectively, so adding to the wrong collection
                // puts the event under the wrong foreign key.
                case "Posportevents":
                    this.Posportevents.Add((PosporteventEntity)entity);
                    break;
                case "Posportevents_":
                    this.Posportevents_.Add((PosporteventEntity)entity);
                    break;
                case "PosporteventsEventVerificationStatus":
                    this.PosporteventsEventVerificationStatus.Add((PosporteventEntity)entity);
                    break;
                // The names ending in "1" are separate collections of the same element type as the
                // names without the suffix, and each maps to its own relation.
                case "PosPortEventAttributeDatas":
                    this.PosPortEventAttributeDatas.Add((PosPortEventAttributeDataEntity)entity);
                    break;
                case "PosPortEventAttributeDatas1":
                    this.PosPortEventAttributeDatas1.Add((PosPortEventAttributeDataEntity)entity);
                    break;
                case "PosPortEventAttributeMappings":
                    this.PosPortEventAttributeMappings.Add((PosPortEventAttributeMappingEntity)entity);
                    break;
                case "PosPortEventAttributeMappings1":
                    this.PosPortEventAttributeMappings1.Add((PosPortEventAttributeMappingEntity)entity);
                    break;
                case "PosportPlanningActivitiesCategory":
                    this.PosportPlanningActivitiesCategory.Add((POSPortPlanningActivityEntity)entity);
                    break;
                case "PosportPlanningActivitiesStatus":
                    this.PosportPlanningActivitiesStatus.Add((POSPortPlanningActivityEntity)entity);
                    break;
                // PosSeaBreaks and PosSeaBreaks_ are distinct collections of PosSeaBreakEntity,
                // related through PlkIdBreakInPassageType and PlkIdOffHireType; the trailing
                // underscore is part of the matched string.
                case "PosSeaBreaks":
                    this.PosSeaBreaks.Add((PosSeaBreakEntity)entity);
                    break;
                case "PosSeaBreaks_":
                    this.PosSeaBreaks_.Add((PosSeaBreakEntity)entity);
                    break;
                case "Posseapassages":
                    this.Posseapassages.Add((PosseapassageEntity)entity);
                    break;
                case "PosseapassagesRouteChangeReason":
                    this.PosseapassagesRouteChangeReason.Add((PosseapassageEntity)entity);
                    break;
                case "SeaPassageNoonSynopses":
                    this.SeaPassageNoonSynopses.Add((SeaPassageNoonSynopsisEntity)entity);
                    break;
                case "SeaPassageNoonSynopses_":
                    this.SeaPassageNoonSynopses_.Add((SeaPassageNoonSynopsisEntity)entity);
                    break;
                case "VesselPerformanceTrials_":
                    this.VesselPerformanceTrials_.Add((VesselPerformanceTrialEntity)entity);
                    break;
                case "POSCargoDischargeLoadDetails":
                    this.POSCargoDischargeLoadDetails.Add((POSCargoDischargeLoadDetailEntity)entity);
                    break;
                case "POSCharterConsumptionHistories":
                    this.POSCharterConsumptionHistories.Add((POSCharterConsumptionHistoryEntity)entity);
                    break;
                case "PoscorrectionCargoDischargeSetupCategory":
                    this.PoscorrectionCargoDischargeSetupCategory.Add((POSCorrectionCargoDischargeSetupEntity)entity);
                    break;
                case "PoscorrectionCargoDischargeSetupType":
                    this.PoscorrectionCargoDischargeSetupType.Add((POSCorrectionCargoDischargeSetupEntity)entity);
                    break;
                case "POSCorrectionCargoDischargeSetupAttributes":
                    this.POSCorrectionCargoDischargeSetupAttributes.Add((POSCorrectionCargoDischargeSetupAttributeEntity)entity);
                    break;
                case "POSDigitalNoonVerificationResponses":
                    this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)entity);
                    break;
                // The next five names all take POSEventFuelCorrectionAttributeEntity, each tied to
                // a different foreign key: category, container consumption type, correction type,
                // fuel type and unit.
                case "PoseventFuelCorrectionAttributeCategory":
                    this.PoseventFuelCorrectionAttributeCategory.Add((POSEventFuelCorrectionAttributeEntity)entity);
                    break;
                case "PoseventFuelCorrectionAttributesContainerConsumptionType":
                    this.PoseventFuelCorrectionAttributesContainerConsumptionType.Add((POSEventFuelCorrectionAttributeEntity)entity);
                    break;
                case "PoseventFuelCorrectionAttributesCorrectionType":
                    this.PoseventFuelCorrectionAttributesCorrectionType.Add((POSEventFuelCorrectionAttributeEntity)entity);
                    break;
                case "PoseventFuelCorrectionAttributesFuelType":
                    this.PoseventFuelCorrectionAttributesFuelType.Add((POSEventFuelCorrectionAttributeEntity)entity);
                    break;
                case "PoseventFuelCorrectionAttributeUnit":
                    this.PoseventFuelCorrectionAttributeUnit.Add((POSEventFuelCorrectionAttributeEntity)entity);
                    break;
                // Four collections of POSEventFuelCorrectionDataEntity follow, one each for the
                // correction type, fuel type, reason and unit foreign keys.
                case "PoseventFuelCorrectionDataCorrectionType":
                    this.PoseventFuelCorrectionDataCorrectionType.Add((POSEventFuelCorrectionDataEntity)entity);
                    break;
                case "PoseventFuelCorrectionDataFuelType":
                    this.PoseventFuelCorrectionDataFuelType.Add((POSEventFuelCorrectionDataEntity)entity);
                    break;
                case "PoseventFuelCorrectionDataReason":
                    this.PoseventFuelCorrectionDataReason.Add((POSEventFuelCorrectionDataEntity)entity);
                    break;
                case "PoseventFuelCorrectionDataUnit":
                    this.PoseventFuelCorrectionDataUnit.Add((POSEventFuelCorrectionDataEntity)entity);
                    break;
                case "POSSeaBreakAttributeDatas":
                    this.POSSeaBreakAttributeDatas.Add((POSSeaBreakAttributeDataEntity)entity);
                    break;
                case "POSSeaPassageExtraInfos":
                    this.POSSeaPassageExtraInfos.Add((POSSeaPassageExtraInfoEntity)entity);
                    break;
                case "POSVesselFuelCorrectionTypeMappings":
                    this.POSVesselFuelCorrectionTypeMappings.Add((POSVesselFuelCorrectionTypeMappingEntity)entity);
                    break;
                case "POSVesselPrimaryCharterDetails":
                    this.POSVesselPrimaryCharterDetails.Add((POSVesselPrimaryCharterDetailEntity)entity);
                    break;
                case "POSVoyageOrderConsumptions":
                    this.POSVoyageOrderConsumptions.Add((POSVoyageOrderConsumptionEntity)entity);
                    break;
                // A name matching no case, including null, is handed unchanged to
                // OnSetRelatedEntityProperty together with the entity, and this switch adds
                // nothing to any collection.
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        /// <summary>Gets the relations of this entity, which are of the type 'OneToMany' or type 'ManyToMany'</summary>
        /// <param name="fieldName">Name of the field of the entity which represents the relation. If not found, an empty RelationCollection object is returned.</param>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            // The instance override delegates to the static method, so instance and static callers
            // get identical relations for the same field name.
            return PosAttributeLookupEntity.GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relations of this entity, which are of the type 'OneToMany' or type 'ManyToMany'</summary>
        /// <param name="fieldName">Name of the field of the entity which represents the relation. If not found, an empty RelationCollection object is returned.</param>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            // A new collection is created on each call, so a caller that changes the returned
            // collection does not affect what later calls return.
            RelationCollection toReturn = new RelationCollection();
            // Each matched name adds exactly one relation. An unknown or null name matches no case
            // and falls to default, so the method returns an empty collection instead of throwing.
            switch(fieldName)
            {
                case "DefectReportWorkOrders":
                    // Worked example: fieldName "DefectReportWorkOrders" reads
                    // DefectReportWorkOrderEntityUsingPlkIdOffHireType from a fresh Relations
                    // object and returns a collection holding that single relation.
                    toReturn.Add(PosAttributeLookupEntity.Relations.DefectReportWorkOrderEntityUsingPlkIdOffHireType);
                    break;
                case "DefectWorkOrders":
                    toReturn.Add(PosAttributeLookupEntity.Relations.DefectWorkOrderEntityUsingPlkIdOffHireType);
                    break;
                case "OilGradeTypes":
                    toReturn.Add(PosAttributeLookupEntity.Relations.OilGradeTypeEntityUsingPlkIdRobType);
                    break;
                case "NoonComments":
                    toReturn.Add(PosAttributeLookupEntity.Relations.NoonCommentEntityUsingPlkIdComentCategory);
                    break;
                case "NoonCommentCategoryReasons":
                    toReturn.Add(PosAttributeLookupEntity.Relations.NoonCommentCategoryReasonsEntityUsingPlkIdNoonCommentCategory);
                    break;
                case "PosauditLogs":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosAuditLogEntityUsingPlkId);
                    break;
                case "PosBunkers":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosBunkerEntityUsingPlkIdBunkerActivtyType);
                    break;
                case "PosCharterHistories":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosCharterHistoryEntityUsingPlkId);
                    break;
                case "Poslists":
                    // This case and the next return different relations even though both
                    // collections hold PoslistEntity: one uses PlkIdVerificationStatus, the other
                    // PlkIdSource.
                    toReturn.Add(PosAttributeLookupEntity.Relations.PoslistEntityUsingPlkIdVerificationStatus);
                    break;
                case "PoslistsSource":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PoslistEntityUsingPlkIdSource);
                    break;
                case "Posportevents":
                    // The relation for Posportevents is named after PsfSecurity rather than a
                    // PlkId field. Posportevents_ on the following case uses PlkIdOffHireType.
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosporteventEntityUsingPsfSecurity);
                    break;
                case "Posportevents_":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosporteventEntityUsingPlkIdOffHireType);
                    break;
                case "PosporteventsEventVerificationStatus":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosporteventEntityUsingPlkIdEventVerificationStatus);
                    break;
                case "PosPortEventAttributeDatas":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosPortEventAttributeDataEntityUsingPlkIdAttribute);
                    break;
                case "PosPortEventAttributeDatas1":
                    // The "1"-suffixed names use other foreign keys from their unsuffixed pairs:
                    // PosPortEventAttributeDatas1 uses PlkIdRobtype and
                    // PosPortEventAttributeMappings1 uses PlkIdEventType.
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosPortEventAttributeDataEntityUsingPlkIdRobtype);
                    break;
                case "PosPortEventAttributeMappings":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosPortEventAttributeMappingEntityUsingPlkIdAttributes);
                    break;
                case "PosPortEventAttributeMappings1":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosPortEventAttributeMappingEntityUsingPlkIdEventType);
                    break;
                case "PosportPlanningActivitiesCategory":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSPortPlanningActivityEntityUsingPlkIdCategory);
                    break;
                case "PosportPlanningActivitiesStatus":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSPortPlanningActivityEntityUsingPlkIdStatus);
                    break;
                case "PosSeaBreaks":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosSeaBreakEntityUsingPlkIdBreakInPassageType);
                    break;
                case "PosSeaBreaks_":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosSeaBreakEntityUsingPlkIdOffHireType);
                    break;
                case "Posseapassages":
                    // Posseapassages is named after SpaSecurity, while
                    // PosseapassagesRouteChangeReason below uses PlkIdRouteChangeReason. Both
                    // target PosseapassageEntity.
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosseapassageEntityUsingSpaSecurity);
                    break;
                case "PosseapassagesRouteChangeReason":
                    toReturn.Add(PosAttributeLookupEntity.Relations.PosseapassageEntityUsingPlkIdRouteChangeReason);
                    break;
                case "SeaPassageNoonSynopses":
                    toReturn.Add(PosAttributeLookupEntity.Relations.SeaPassageNoonSynopsisEntityUsingPlkIdType);
                    break;
                case "SeaPassageNoonSynopses_":
                    toReturn.Add(PosAttributeLookupEntity.Relations.SeaPassageNoonSynopsisEntityUsingPlkIdSignificantCurrent);
                    break;
                case "VesselPerformanceTrials_":
                    // VesselPerformanceTrials_ is named after VptFoFuelId, a field named with
                    // another prefix than the PlkId fields used by most cases here.
                    toReturn.Add(PosAttributeLookupEntity.Relations.VesselPerformanceTrialEntityUsingVptFoFuelId);
                    break;
                case "POSCargoDischargeLoadDetails":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSCargoDischargeLoadDetailEntityUsingPlkIdType);
                    break;
                case "POSCharterConsumptionHistories":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSCharterConsumptionHistoryEntityUsingPlkIdFuelType);
                    break;
                case "PoscorrectionCargoDischargeSetupCategory":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSCorrectionCargoDischargeSetupEntityUsingPlkIdCategory);
                    break;
                case "PoscorrectionCargoDischargeSetupType":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSCorrectionCargoDischargeSetupEntityUsingPlkIdType);
                    break;
                case "POSCorrectionCargoDischargeSetupAttributes":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSCorrectionCargoDischargeSetupAttributeEntityUsingPlkIdUnit);
                    break;
                case "POSDigitalNoonVerificationResponses":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSDigitalNoonVerificationResponseEntityUsingPlkIdEventVerificationStatus);
                    break;
                case "PoseventFuelCorrectionAttributeCategory":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSEventFuelCorrectionAttributeEntityUsingPlkIdCategory);
                    break;
                case "PoseventFuelCorrectionAttributesContainerConsumptionType":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSEventFuelCorrectionAttributeEntityUsingPlkIdContainerConsumptionType);
                    break;
                case "PoseventFuelCorrectionAttributesCorrectionType":
                    // The property name says CorrectionType, but the relation it selects is named
                    // after PlkIdFuelCorrectionTypeAttribute. Callers must pass the property name,
                    // not the relation name.
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSEventFuelCorrectionAttributeEntityUsingPlkIdFuelCorrectionTypeAttribute);
                    break;
                case "PoseventFuelCorrectionAttributesFuelType":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSEventFuelCorrectionAttributeEntityUsingPlkIdFuelType);
                    break;
                case "PoseventFuelCorrectionAttributeUnit":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSEventFuelCorrectionAttributeEntityUsingPlkIdUnit);
                    break;
                case "PoseventFuelCorrectionDataCorrectionType":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSEventFuelCorrectionDataEntityUsingPlkIdFuelCorrectionType);
                    break;
                case "PoseventFuelCorrectionDataFuelType":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSEventFuelCorrectionDataEntityUsingPlkIdFuelType);
                    break;
                case "PoseventFuelCorrectionDataReason":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSEventFuelCorrectionDataEntityUsingPlkIdReason);
                    break;
                case "PoseventFuelCorrectionDataUnit":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSEventFuelCorrectionDataEntityUsingPlkIdUnit);
                    break;
                case "POSSeaBreakAttributeDatas":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSSeaBreakAttributeDataEntityUsingPlkIdFuelType);
                    break;
                case "POSSeaPassageExtraInfos":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSSeaPassageExtraInfoEntityUsingPlkIdVerificationResponseStatus);
                    break;
                case "POSVesselFuelCorrectionTypeMappings":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSVesselFuelCorrectionTypeMappingEntityUsingPlkIdCorrectionCategory);
                    break;
                case "POSVesselPrimaryCharterDetails":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSVesselPrimaryCharterDetailEntityUsingPlkIdTcterm);
                    break;
                case "POSVoyageOrderConsumptions":
                    toReturn.Add(PosAttributeLookupEntity.Relations.POSVoyageOrderConsumptionEntityUsingPlkIdFuelType);
                    break;
                // Unknown names leave the collection empty. Callers get a Count of 0 rather than
                // an exception, so a misspelled name is not reported here.
                default:
                    break;
            }
            // The returned collection holds either zero relations for an unmatched name or exactly
            // one relation for a matched name.
            return toReturn;
        }

        /// <summary>Checks whether the relation mapped by the property with the name specified is a one-way relation. If the name is null,
        /// true is returned when this entity has any one-way relation.</summary>
        /// <param name="propertyName">Name of the property which maps the relation to check, or null.</param>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            // The local counter starts at 0 and no statement in this method changes it, so the
            // left side of the null-case test is false.
            int numberOfFoundNonNecessaryRelations = 0;
            // A null propertyName asks whether the entity has any one-way relation at all, while a
            // non-null name asks about that property alone. Both branches end in a base class
            // call.
            switch(propertyName)
            {
                case null:
                    // The counter is 0, so the || takes its value from
                    // base.CheckOneWayRelations(null), and that call alone decides the null case.
                    return (numberOfFoundNonNecessaryRelations > 0) || base.CheckOneWayRelations(null);
                default:
                    // Every non-null property name goes to the base implementation unchanged, so
                    // this entity's own relation names get no special handling here.
                    return base.CheckOneWayRelations(propertyName);
            }
        }
    }
}
