/*
 * Holds a fixed set of IEntityRelation references, one per static readonly field, each read from a
 * property of a newly constructed PpmAttributeLookupRelations, so code inside the assembly can
 * reuse one stored relation instead of building it again. The explicit static constructor tells
 * the runtime to run all field initializers in textual order just before the first access to any
 * member of the class, and to run them once per app domain. Each field name is its source property
 * name with Static appended, so dropping that suffix gives the property to look up.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmAttributeLookupRelations
	{
		/// <summary>
		/// Every initializer here has the same shape: construct a new PpmAttributeLookupRelations,
		/// read one property, keep the returned reference and let the temporary instance go. With
		/// 89 fields, type initialization builds 89 such instances once, and later reads cost only
		/// a static field load. If any of these property reads throws, the type initializer fails.
		/// After that, every access to any field here throws TypeInitializationException, not just
		/// the field whose getter failed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogItemEntityUsingMlaIdShelfLifeDurationStatic = new PpmAttributeLookupRelations().CatalogItemEntityUsingMlaIdShelfLifeDuration;
		/// <summary>
		/// This is the only name here with no MlaId segment after Using. It still follows the rule
		/// of Static appended to the exact source property name, so a rename on either side must be
		/// mirrored on the other.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueDurationEntityUsingStatusStatic = new PpmAttributeLookupRelations().CatalogueDurationEntityUsingStatus;
		/// <summary>
		/// Both this field and the CatalogItem field above end in ShelfLifeDuration, but the Ent
		/// prefix is part of the property name. The two are read from separate properties and
		/// stored as separate references.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogItemEntityUsingMlaIdShelfLifeDurationStatic = new PpmAttributeLookupRelations().EntCatalogItemEntityUsingMlaIdShelfLifeDuration;
		/// <summary>
		/// ElbLogBookEntity has two fields, this one and the next, each read from its own property.
		/// Code that needs one of them should take the field whose suffix matches.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookEntityUsingMlaIdErconditionStatic = new PpmAttributeLookupRelations().ElbLogBookEntityUsingMlaIdErcondition;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookEntityUsingMlaIdVesselConditionStatic = new PpmAttributeLookupRelations().ElbLogBookEntityUsingMlaIdVesselCondition;
		/// <summary>
		/// This field and the next two share the IndicationType suffix but start from three
		/// different hotel defect entities. The same suffix appears again further down for Ppmjob,
		/// WorkOrder, WorkOrderHistory and PMSLibraryJob, each as its own stored reference.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectJobEntityUsingMlaIdIndicationTypeStatic = new PpmAttributeLookupRelations().HotelDefectJobEntityUsingMlaIdIndicationType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingMlaIdIndicationTypeStatic = new PpmAttributeLookupRelations().HotelDefectReportWorkOrderEntityUsingMlaIdIndicationType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingMlaIdIndicationTypeStatic = new PpmAttributeLookupRelations().HotelDefectWorkOrderEntityUsingMlaIdIndicationType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingMlaIdStatusStatic = new PpmAttributeLookupRelations().HotelDefectWorkOrderRescheduledEntityUsingMlaIdStatus;
		/// <summary>
		/// Because the fields are internal, only code in the same assembly can reach these
		/// references. Readonly stops a field from being reassigned after the type initializer. It
		/// does not stop anyone from changing the relation object the field points to, and such a
		/// change would be seen by every later user of that field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InventoryLocationGroupEntityUsingMlaIdLocationTypeStatic = new PpmAttributeLookupRelations().InventoryLocationGroupEntityUsingMlaIdLocationType;
		/// <summary>
		/// Because the fields are static, each relation object is shared by all callers and threads
		/// for the life of the app domain. The runtime runs the type initializer once, even when
		/// several threads touch the class at the same time.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MakerRelationEntityUsingMlaIdRelationTypeStatic = new PpmAttributeLookupRelations().MakerRelationEntityUsingMlaIdRelationType;
		/// <summary>
		/// The name ends at MlaId with no further suffix, as do the fields for
		/// PpmInventoryLocation, PpmScheduleTaskDocument, PpmWorkOrderHistoryDocument,
		/// PMSLibraryJobParameter and PMSLibraryPartsConsumablesAlternativeNumber. Copy the source
		/// property name as it stands rather than adding a suffix.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAlternativePartNumberEntityUsingMlaIdStatic = new PpmAttributeLookupRelations().PpmAlternativePartNumberEntityUsingMlaId;
		/// <summary>
		/// The Source suffix recurs across many entities below, so the entity part of the name, not
		/// the suffix, is what tells those fields apart.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmOilGradeParameterEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PpmCbmOilGradeParameterEntityUsingMlaIdSource;
		/// <summary>
		/// This field and the next belong to the same entity but read different properties. Both
		/// are built in the same type initialization, so the first touch of either one pays for
		/// every field in the class.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskParametersValueEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PpmCbmTaskParametersValueEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskParametersValueEntityUsingMlaIdUnitStatic = new PpmAttributeLookupRelations().PpmCbmTaskParametersValueEntityUsingMlaIdUnit;
		/// <summary>
		/// Attribute-suffixed fields also exist for ScheduleTaskAttributeDetail,
		/// VesParticularAttributeDetail and PMSLibraryPartsConsumablesAttributeDetail, each stored
		/// under its own name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMInventoryAttributeDetailEntityUsingMlaIdAttributeStatic = new PpmAttributeLookupRelations().PPMInventoryAttributeDetailEntityUsingMlaIdAttribute;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmInventoryLocationEntityUsingMlaIdStatic = new PpmAttributeLookupRelations().PpmInventoryLocationEntityUsingMlaId;
		/// <summary>
		/// Here both the entity part and the suffix contain InventoryLocationType. The initializer
		/// names the property directly, so renaming the property without updating this line stops
		/// the assembly from compiling.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmInventoryLocationTypeEntityUsingMlaIdInventoryLocationTypeStatic = new PpmAttributeLookupRelations().PpmInventoryLocationTypeEntityUsingMlaIdInventoryLocationType;
		/// <summary>
		/// Ppmjob has two fields, IndicationType and RequestStatus. The lowercase j is part of the
		/// property name and must stay as written for the initializer to compile.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingMlaIdIndicationTypeStatic = new PpmAttributeLookupRelations().PpmjobEntityUsingMlaIdIndicationType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingMlaIdRequestStatusStatic = new PpmAttributeLookupRelations().PpmjobEntityUsingMlaIdRequestStatus;
		/// <summary>
		/// Four consecutive fields belong to PPMLandingFormBasket (Reason, Source, Status,
		/// Uisource). After them come two for PPMLandingFormDetail, three for PPMLandingFormItem
		/// and two for PPMLandingFormItemHistory, each read from a distinct property.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormBasketEntityUsingMlaIdReasonStatic = new PpmAttributeLookupRelations().PPMLandingFormBasketEntityUsingMlaIdReason;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormBasketEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PPMLandingFormBasketEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormBasketEntityUsingMlaIdStatusStatic = new PpmAttributeLookupRelations().PPMLandingFormBasketEntityUsingMlaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormBasketEntityUsingMlaIdUisourceStatic = new PpmAttributeLookupRelations().PPMLandingFormBasketEntityUsingMlaIdUisource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingMlaIdStatusStatic = new PpmAttributeLookupRelations().PPMLandingFormDetailEntityUsingMlaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingMlaIdTypeStatic = new PpmAttributeLookupRelations().PPMLandingFormDetailEntityUsingMlaIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingMlaIdReasonStatic = new PpmAttributeLookupRelations().PPMLandingFormItemEntityUsingMlaIdReason;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingMlaIdReceiveStatusStatic = new PpmAttributeLookupRelations().PPMLandingFormItemEntityUsingMlaIdReceiveStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PPMLandingFormItemEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemHistoryEntityUsingMlaIdReasonStatic = new PpmAttributeLookupRelations().PPMLandingFormItemHistoryEntityUsingMlaIdReason;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemHistoryEntityUsingMlaIdTypeStatic = new PpmAttributeLookupRelations().PPMLandingFormItemHistoryEntityUsingMlaIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRiskAssessmentEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PPMRiskAssessmentEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRiskHazardEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PPMRiskHazardEntityUsingMlaIdSource;
		/// <summary>
		/// This property ends in Datatype, while the next field and the PMSLibraryRoundJobParameter
		/// field end in DataType. C# names are case-sensitive, so each field must use the exact
		/// casing of its own source property.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRoundJobHistoryEntityUsingMlaIdDatatypeStatic = new PpmAttributeLookupRelations().PPMRoundJobHistoryEntityUsingMlaIdDatatype;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRoundJobParameterEntityUsingMlaIdDataTypeStatic = new PpmAttributeLookupRelations().PPMRoundJobParameterEntityUsingMlaIdDataType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmScheduleTaskDocumentEntityUsingMlaIdStatic = new PpmAttributeLookupRelations().PpmScheduleTaskDocumentEntityUsingMlaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmscheduleTaskExtraInfoEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PpmscheduleTaskExtraInfoEntityUsingMlaIdSource;
		/// <summary>
		/// The two PPMSpareSerialNumberDetail fields list Uisource before Status, and the
		/// PpmworkOrderHistoryExtraInfo fields list Source before AcknowledgementByType. Field
		/// order has no effect here, because no initializer in this class reads another of its
		/// fields.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingMlaIdUisourceStatic = new PpmAttributeLookupRelations().PPMSpareSerialNumberDetailEntityUsingMlaIdUisource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingMlaIdStatusStatic = new PpmAttributeLookupRelations().PPMSpareSerialNumberDetailEntityUsingMlaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberHistoryEntityUsingMlaIdReasonStatic = new PpmAttributeLookupRelations().PPMSpareSerialNumberHistoryEntityUsingMlaIdReason;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberHistoryEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PPMSpareSerialNumberHistoryEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmVesParticRuntimeHistoryEntityUsingMlaIdMeterConditionStatic = new PpmAttributeLookupRelations().PpmVesParticRuntimeHistoryEntityUsingMlaIdMeterCondition;
		/// <summary>
		/// PPMVesPMSRequest has two fields, Source and Status, read from two separate properties of
		/// their own fresh instances.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMVesPMSRequestEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PPMVesPMSRequestEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMVesPMSRequestEntityUsingMlaIdStatusStatic = new PpmAttributeLookupRelations().PPMVesPMSRequestEntityUsingMlaIdStatus;
		/// <summary>
		/// MeterMode also appears on VesParticularExtraInfo further down. That one is a separate
		/// property read and a separately stored reference.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMVesselParticularFuelTypeReadingHistoryEntityUsingMlaIdMeterModeStatic = new PpmAttributeLookupRelations().PPMVesselParticularFuelTypeReadingHistoryEntityUsingMlaIdMeterMode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMWorkOrderBlockDetailEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PPMWorkOrderBlockDetailEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMWorkOrderBlockDetailEntityUsingMlaIdStatusStatic = new PpmAttributeLookupRelations().PPMWorkOrderBlockDetailEntityUsingMlaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMWorkOrderBlockedInventoryDetailEntityUsingMlaIdStatusStatic = new PpmAttributeLookupRelations().PPMWorkOrderBlockedInventoryDetailEntityUsingMlaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderHistoryDocumentEntityUsingMlaIdStatic = new PpmAttributeLookupRelations().PpmWorkOrderHistoryDocumentEntityUsingMlaId;
		/// <summary>
		/// The names here use Ppmwork with a lowercase w, while the neighbouring document and
		/// rescheduled fields use PpmWork. Each initializer must match its property's spelling
		/// exactly.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PpmworkOrderHistoryExtraInfoEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingMlaIdAcknowledgementByTypeStatic = new PpmAttributeLookupRelations().PpmworkOrderHistoryExtraInfoEntityUsingMlaIdAcknowledgementByType;
		/// <summary>
		/// PpmWorkOrderRescheduled has two fields, RescheduleType and Status.
		/// HotelDefectWorkOrderRescheduled, higher up, has only a Status field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderRescheduledEntityUsingMlaIdRescheduleTypeStatic = new PpmAttributeLookupRelations().PpmWorkOrderRescheduledEntityUsingMlaIdRescheduleType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderRescheduledEntityUsingMlaIdStatusStatic = new PpmAttributeLookupRelations().PpmWorkOrderRescheduledEntityUsingMlaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskAttributeDetailEntityUsingMlaIdAttributeStatic = new PpmAttributeLookupRelations().ScheduleTaskAttributeDetailEntityUsingMlaIdAttribute;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TaskSparePartEntityUsingMlaIdSourceTypeStatic = new PpmAttributeLookupRelations().TaskSparePartEntityUsingMlaIdSourceType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryExtraInfoEntityUsingMlaIdTypeStatic = new PpmAttributeLookupRelations().VesInventoryExtraInfoEntityUsingMlaIdType;
		/// <summary>
		/// VesInventoryValue has three fields here (Condition, Source, ReportType), and
		/// VesInventoryValueHistory has two further down (Condition, Source). Each is stored under
		/// its own field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryValueEntityUsingMlaIdConditionStatic = new PpmAttributeLookupRelations().VesInventoryValueEntityUsingMlaIdCondition;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryValueEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().VesInventoryValueEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryValueEntityUsingMlaIdReportTypeStatic = new PpmAttributeLookupRelations().VesInventoryValueEntityUsingMlaIdReportType;
		/// <summary>
		/// AlternativeNumber-suffixed fields exist for VesparticularAlternateDetail,
		/// PMSLibraryComponentAlternateDetail, ENTPURCHPARTICULAR and Vesparticular. Pick by the
		/// entity part of the name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularAlternateDetailEntityUsingMlaIdAlternativeNumberStatic = new PpmAttributeLookupRelations().VesparticularAlternateDetailEntityUsingMlaIdAlternativeNumber;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesParticularAttributeDetailEntityUsingMlaIdAttributeStatic = new PpmAttributeLookupRelations().VesParticularAttributeDetailEntityUsingMlaIdAttribute;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesParticularExtraInfoEntityUsingMlaIdLandingStatusStatic = new PpmAttributeLookupRelations().VesParticularExtraInfoEntityUsingMlaIdLandingStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesParticularExtraInfoEntityUsingMlaIdMeterModeStatic = new PpmAttributeLookupRelations().VesParticularExtraInfoEntityUsingMlaIdMeterMode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPurchaseBasketEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().VesselPurchaseBasketEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingMlaIdIndicationTypeStatic = new PpmAttributeLookupRelations().WorkOrderEntityUsingMlaIdIndicationType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryEntityUsingMlaIdIndicationTypeStatic = new PpmAttributeLookupRelations().WorkOrderHistoryEntityUsingMlaIdIndicationType;
		/// <summary>
		/// WorkOrderHistoryPartsUsed has two fields, Comment and Source, read from different
		/// properties.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryPartsUsedEntityUsingMlaIdCommentStatic = new PpmAttributeLookupRelations().WorkOrderHistoryPartsUsedEntityUsingMlaIdComment;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryPartsUsedEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().WorkOrderHistoryPartsUsedEntityUsingMlaIdSource;
		/// <summary>
		/// The PMSLibrary fields run from here to the ScheduleTask field. Their casing varies
		/// between PMSLibrary and Pmslibrary, and each must match its property exactly.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentAlternateDetailEntityUsingMlaIdAlternativeNumberStatic = new PpmAttributeLookupRelations().PMSLibraryComponentAlternateDetailEntityUsingMlaIdAlternativeNumber;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobEntityUsingMlaIdIndicationTypeStatic = new PpmAttributeLookupRelations().PMSLibraryJobEntityUsingMlaIdIndicationType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobParameterEntityUsingMlaIdStatic = new PpmAttributeLookupRelations().PMSLibraryJobParameterEntityUsingMlaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PmslibraryPartsConsumableEntityUsingMlaIdTypeStatic = new PpmAttributeLookupRelations().PmslibraryPartsConsumableEntityUsingMlaIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryPartsConsumablesAlternativeNumberEntityUsingMlaIdStatic = new PpmAttributeLookupRelations().PMSLibraryPartsConsumablesAlternativeNumberEntityUsingMlaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryPartsConsumablesAttributeDetailEntityUsingMlaIdAttributeStatic = new PpmAttributeLookupRelations().PMSLibraryPartsConsumablesAttributeDetailEntityUsingMlaIdAttribute;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryRoundJobParameterEntityUsingMlaIdDataTypeStatic = new PpmAttributeLookupRelations().PMSLibraryRoundJobParameterEntityUsingMlaIdDataType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().PMSLibraryScheduleTaskEntityUsingMlaIdSource;
		/// <summary>
		/// ShelfLifeDuration appears on four entities: CatalogItem, EntCatalogItem,
		/// ENTPURCHINVENTORY and VesInventory. The upper-case entity part here is copied from the
		/// property name as it stands.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingMlaIdShelfLifeDurationStatic = new PpmAttributeLookupRelations().ENTPURCHINVENTORYEntityUsingMlaIdShelfLifeDuration;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingMlaIdAlternativeNumberStatic = new PpmAttributeLookupRelations().ENTPURCHPARTICULAREntityUsingMlaIdAlternativeNumber;
		/// <summary>
		/// OrderLine has two fields, DamagedGoodRejectLanding and IncorrectItemRejectLanding, each
		/// read from its own property during the same initialization pass.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingMlaIdDamagedGoodRejectLandingStatic = new PpmAttributeLookupRelations().OrderLineEntityUsingMlaIdDamagedGoodRejectLanding;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingMlaIdIncorrectItemRejectLandingStatic = new PpmAttributeLookupRelations().OrderLineEntityUsingMlaIdIncorrectItemRejectLanding;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProjectEntityUsingMlaIdTypeStatic = new PpmAttributeLookupRelations().ProjectEntityUsingMlaIdType;
		/// <summary>
		/// These are the two VesInventoryValueHistory fields that go with the three
		/// VesInventoryValue fields above.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryValueHistoryEntityUsingMlaIdConditionStatic = new PpmAttributeLookupRelations().VesInventoryValueHistoryEntityUsingMlaIdCondition;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryValueHistoryEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().VesInventoryValueHistoryEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParticularSpecificValueEntityUsingMlaIdSourceStatic = new PpmAttributeLookupRelations().ParticularSpecificValueEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingMlaIdShelfLifeDurationStatic = new PpmAttributeLookupRelations().VesInventoryEntityUsingMlaIdShelfLifeDuration;
		/// <summary>
		/// Vesparticular has three fields: AlternativeNumber, IconType and RequestStatus. The
		/// lowercase p follows the property name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingMlaIdAlternativeNumberStatic = new PpmAttributeLookupRelations().VesparticularEntityUsingMlaIdAlternativeNumber;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingMlaIdIconTypeStatic = new PpmAttributeLookupRelations().VesparticularEntityUsingMlaIdIconType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingMlaIdRequestStatusStatic = new PpmAttributeLookupRelations().VesparticularEntityUsingMlaIdRequestStatus;
		/// <summary>
		/// This is the last initializer to run, because textual order decides run order. A field
		/// added after it would be initialized later still. That would matter only if a future
		/// initializer read another field of this class, since a field read before its own
		/// initializer has run still holds null.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselExtraInfoEntityUsingMlaIdReportTypeStatic = new PpmAttributeLookupRelations().VesselExtraInfoEntityUsingMlaIdReportType;

		/// <summary>CTor</summary>
		static StaticPpmAttributeLookupRelations() { }
	}
}
