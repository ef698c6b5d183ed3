/*
 * Keeps one IEntityRelation for each named relation property of PosAttributeLookupRelations in a
 * static readonly field. Each field is set when the type initializes: it creates its own
 * PosAttributeLookupRelations instance and reads one property. Callers inside the assembly can
 * then reuse the stored object instead of calling the getter again. C# sets these fields in the
 * order they are written, before any of them is first read. If any getter throws during that step,
 * the whole type fails with a TypeInitializationException, and every field becomes unreachable for
 * the life of the application domain.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static access class for prefetch path elements, which enables you to build up path objects in a fast, typesafe way. The methods are also fully intellisense aware due to the full type names used.</summary>
	internal static class StaticPosAttributeLookupRelations
	{
		/// <summary>
		/// Every initializer in this class builds a new PosAttributeLookupRelations rather than
		/// sharing one instance, so no field depends on another field's state. Because the fields
		/// are readonly, the stored reference cannot be swapped after initialization.
		/// </summary>
		internal static readonly IEntityRelation DefectReportWorkOrderEntityUsingPlkIdOffHireTypeStatic = new PosAttributeLookupRelations().DefectReportWorkOrderEntityUsingPlkIdOffHireType;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingPlkIdOffHireTypeStatic = new PosAttributeLookupRelations().DefectWorkOrderEntityUsingPlkIdOffHireType;
		internal static readonly IEntityRelation OilGradeTypeEntityUsingPlkIdRobTypeStatic = new PosAttributeLookupRelations().OilGradeTypeEntityUsingPlkIdRobType;
		internal static readonly IEntityRelation NoonCommentEntityUsingPlkIdComentCategoryStatic = new PosAttributeLookupRelations().NoonCommentEntityUsingPlkIdComentCategory;
		internal static readonly IEntityRelation NoonCommentCategoryReasonsEntityUsingPlkIdNoonCommentCategoryStatic = new PosAttributeLookupRelations().NoonCommentCategoryReasonsEntityUsingPlkIdNoonCommentCategory;
		/// <summary>
		/// Other side of StaticPosAuditLogRelations.PosAttributeLookupEntityUsingPlkIdStatic. In
		/// PosAuditLogRelations, that relation pairs PosAttributeLookupFields.PlkId with
		/// PosAuditLogFields.PlkId as many-to-one from PosAuditLog, so this field should describe
		/// the same field pair seen from the lookup side.
		/// </summary>
		internal static readonly IEntityRelation PosAuditLogEntityUsingPlkIdStatic = new PosAttributeLookupRelations().PosAuditLogEntityUsingPlkId;
		internal static readonly IEntityRelation PosBunkerEntityUsingPlkIdBunkerActivtyTypeStatic = new PosAttributeLookupRelations().PosBunkerEntityUsingPlkIdBunkerActivtyType;
		internal static readonly IEntityRelation PosCharterHistoryEntityUsingPlkIdStatic = new PosAttributeLookupRelations().PosCharterHistoryEntityUsingPlkId;
		/// <summary>
		/// Poslist appears twice, through two separate properties, so there are two distinct
		/// relations to the same entity. A join or prefetch must choose the field that matches the
		/// intended foreign key, because the two are not interchangeable.
		/// </summary>
		internal static readonly IEntityRelation PoslistEntityUsingPlkIdVerificationStatusStatic = new PosAttributeLookupRelations().PoslistEntityUsingPlkIdVerificationStatus;
		internal static readonly IEntityRelation PoslistEntityUsingPlkIdSourceStatic = new PosAttributeLookupRelations().PoslistEntityUsingPlkIdSource;
		/// <summary>
		/// Three relations to Posportevent follow here, each read from its own property. This
		/// entity is also reached from PosbarmovementRelations, but over PbmIdBarMovement, which is
		/// a different relation object from any of these three.
		/// </summary>
		internal static readonly IEntityRelation PosporteventEntityUsingPsfSecurityStatic = new PosAttributeLookupRelations().PosporteventEntityUsingPsfSecurity;
		internal static readonly IEntityRelation PosporteventEntityUsingPlkIdOffHireTypeStatic = new PosAttributeLookupRelations().PosporteventEntityUsingPlkIdOffHireType;
		internal static readonly IEntityRelation PosporteventEntityUsingPlkIdEventVerificationStatusStatic = new PosAttributeLookupRelations().PosporteventEntityUsingPlkIdEventVerificationStatus;
		/// <summary>
		/// Two relations target PosPortEventAttributeData, and the two after them target
		/// PosPortEventAttributeMapping. Each pair holds one relation per property, so reordering
		/// or renaming one property affects only its own field.
		/// </summary>
		internal static readonly IEntityRelation PosPortEventAttributeDataEntityUsingPlkIdAttributeStatic = new PosAttributeLookupRelations().PosPortEventAttributeDataEntityUsingPlkIdAttribute;
		internal static readonly IEntityRelation PosPortEventAttributeDataEntityUsingPlkIdRobtypeStatic = new PosAttributeLookupRelations().PosPortEventAttributeDataEntityUsingPlkIdRobtype;
		internal static readonly IEntityRelation PosPortEventAttributeMappingEntityUsingPlkIdAttributesStatic = new PosAttributeLookupRelations().PosPortEventAttributeMappingEntityUsingPlkIdAttributes;
		internal static readonly IEntityRelation PosPortEventAttributeMappingEntityUsingPlkIdEventTypeStatic = new PosAttributeLookupRelations().PosPortEventAttributeMappingEntityUsingPlkIdEventType;
		/// <summary>
		/// Both POSPortPlanningActivity relations and both PosSeaBreak relations below come from
		/// separate getters. Each one is evaluated once during type initialization, not on every
		/// access.
		/// </summary>
		internal static readonly IEntityRelation POSPortPlanningActivityEntityUsingPlkIdCategoryStatic = new PosAttributeLookupRelations().POSPortPlanningActivityEntityUsingPlkIdCategory;
		internal static readonly IEntityRelation POSPortPlanningActivityEntityUsingPlkIdStatusStatic = new PosAttributeLookupRelations().POSPortPlanningActivityEntityUsingPlkIdStatus;
		internal static readonly IEntityRelation PosSeaBreakEntityUsingPlkIdBreakInPassageTypeStatic = new PosAttributeLookupRelations().PosSeaBreakEntityUsingPlkIdBreakInPassageType;
		internal static readonly IEntityRelation PosSeaBreakEntityUsingPlkIdOffHireTypeStatic = new PosAttributeLookupRelations().PosSeaBreakEntityUsingPlkIdOffHireType;
		/// <summary>
		/// Posseapassage is also related to Posbarmovement over SpaBarMovement in
		/// PosbarmovementRelations. That relation is kept in StaticPosbarmovementRelations and is
		/// separate from the two relations stored here.
		/// </summary>
		internal static readonly IEntityRelation PosseapassageEntityUsingSpaSecurityStatic = new PosAttributeLookupRelations().PosseapassageEntityUsingSpaSecurity;
		internal static readonly IEntityRelation PosseapassageEntityUsingPlkIdRouteChangeReasonStatic = new PosAttributeLookupRelations().PosseapassageEntityUsingPlkIdRouteChangeReason;
		/// <summary>
		/// Two relations to SeaPassageNoonSynopsis, each fixed at type initialization from its own
		/// property read.
		/// </summary>
		internal static readonly IEntityRelation SeaPassageNoonSynopsisEntityUsingPlkIdTypeStatic = new PosAttributeLookupRelations().SeaPassageNoonSynopsisEntityUsingPlkIdType;
		internal static readonly IEntityRelation SeaPassageNoonSynopsisEntityUsingPlkIdSignificantCurrentStatic = new PosAttributeLookupRelations().SeaPassageNoonSynopsisEntityUsingPlkIdSignificantCurrent;
		internal static readonly IEntityRelation VesselPerformanceTrialEntityUsingVptFoFuelIdStatic = new PosAttributeLookupRelations().VesselPerformanceTrialEntityUsingVptFoFuelId;
		internal static readonly IEntityRelation POSCargoDischargeLoadDetailEntityUsingPlkIdTypeStatic = new PosAttributeLookupRelations().POSCargoDischargeLoadDetailEntityUsingPlkIdType;
		internal static readonly IEntityRelation POSCharterConsumptionHistoryEntityUsingPlkIdFuelTypeStatic = new PosAttributeLookupRelations().POSCharterConsumptionHistoryEntityUsingPlkIdFuelType;
		/// <summary>
		/// POSCorrectionCargoDischargeSetup is reached through two properties. The field for its
		/// attribute entity, on the line after these two, targets a different entity.
		/// </summary>
		internal static readonly IEntityRelation POSCorrectionCargoDischargeSetupEntityUsingPlkIdCategoryStatic = new PosAttributeLookupRelations().POSCorrectionCargoDischargeSetupEntityUsingPlkIdCategory;
		internal static readonly IEntityRelation POSCorrectionCargoDischargeSetupEntityUsingPlkIdTypeStatic = new PosAttributeLookupRelations().POSCorrectionCargoDischargeSetupEntityUsingPlkIdType;
		internal static readonly IEntityRelation POSCorrectionCargoDischargeSetupAttributeEntityUsingPlkIdUnitStatic = new PosAttributeLookupRelations().POSCorrectionCargoDischargeSetupAttributeEntityUsingPlkIdUnit;
		internal static readonly IEntityRelation POSDigitalNoonVerificationResponseEntityUsingPlkIdEventVerificationStatusStatic = new PosAttributeLookupRelations().POSDigitalNoonVerificationResponseEntityUsingPlkIdEventVerificationStatus;
		/// <summary>
		/// Five consecutive fields target POSEventFuelCorrectionAttribute, each through a different
		/// property of PosAttributeLookupRelations. Code that joins this entity must pick the field
		/// matching the intended column.
		/// </summary>
		internal static readonly IEntityRelation POSEventFuelCorrectionAttributeEntityUsingPlkIdCategoryStatic = new PosAttributeLookupRelations().POSEventFuelCorrectionAttributeEntityUsingPlkIdCategory;
		internal static readonly IEntityRelation POSEventFuelCorrectionAttributeEntityUsingPlkIdContainerConsumptionTypeStatic = new PosAttributeLookupRelations().POSEventFuelCorrectionAttributeEntityUsingPlkIdContainerConsumptionType;
		internal static readonly IEntityRelation POSEventFuelCorrectionAttributeEntityUsingPlkIdFuelCorrectionTypeAttributeStatic = new PosAttributeLookupRelations().POSEventFuelCorrectionAttributeEntityUsingPlkIdFuelCorrectionTypeAttribute;
		internal static readonly IEntityRelation POSEventFuelCorrectionAttributeEntityUsingPlkIdFuelTypeStatic = new PosAttributeLookupRelations().POSEventFuelCorrectionAttributeEntityUsingPlkIdFuelType;
		internal static readonly IEntityRelation POSEventFuelCorrectionAttributeEntityUsingPlkIdUnitStatic = new PosAttributeLookupRelations().POSEventFuelCorrectionAttributeEntityUsingPlkIdUnit;
		/// <summary>
		/// Four consecutive fields target POSEventFuelCorrectionData, each through its own
		/// property. As with the attribute entity above, each field is a separate relation object.
		/// </summary>
		internal static readonly IEntityRelation POSEventFuelCorrectionDataEntityUsingPlkIdFuelCorrectionTypeStatic = new PosAttributeLookupRelations().POSEventFuelCorrectionDataEntityUsingPlkIdFuelCorrectionType;
		internal static readonly IEntityRelation POSEventFuelCorrectionDataEntityUsingPlkIdFuelTypeStatic = new PosAttributeLookupRelations().POSEventFuelCorrectionDataEntityUsingPlkIdFuelType;
		internal static readonly IEntityRelation POSEventFuelCorrectionDataEntityUsingPlkIdReasonStatic = new PosAttributeLookupRelations().POSEventFuelCorrectionDataEntityUsingPlkIdReason;
		internal static readonly IEntityRelation POSEventFuelCorrectionDataEntityUsingPlkIdUnitStatic = new PosAttributeLookupRelations().POSEventFuelCorrectionDataEntityUsingPlkIdUnit;
		internal static readonly IEntityRelation POSSeaBreakAttributeDataEntityUsingPlkIdFuelTypeStatic = new PosAttributeLookupRelations().POSSeaBreakAttributeDataEntityUsingPlkIdFuelType;
		internal static readonly IEntityRelation POSSeaPassageExtraInfoEntityUsingPlkIdVerificationResponseStatusStatic = new PosAttributeLookupRelations().POSSeaPassageExtraInfoEntityUsingPlkIdVerificationResponseStatus;
		internal static readonly IEntityRelation POSVesselFuelCorrectionTypeMappingEntityUsingPlkIdCorrectionCategoryStatic = new PosAttributeLookupRelations().POSVesselFuelCorrectionTypeMappingEntityUsingPlkIdCorrectionCategory;
		internal static readonly IEntityRelation POSVesselPrimaryCharterDetailEntityUsingPlkIdTctermStatic = new PosAttributeLookupRelations().POSVesselPrimaryCharterDetailEntityUsingPlkIdTcterm;
		/// <summary>
		/// To expose another relation of the lookup entity, add a field in the same form: a new
		/// PosAttributeLookupRelations instance reading the matching property. The new field is
		/// then initialized along with the others in declaration order.
		/// </summary>
		internal static readonly IEntityRelation POSVoyageOrderConsumptionEntityUsingPlkIdFuelTypeStatic = new PosAttributeLookupRelations().POSVoyageOrderConsumptionEntityUsingPlkIdFuelType;
	}
}
