/*
 * Gives the partial QueryFactory class one read-only property per entity type, so a caller can
 * start a typed LLBLGen Pro QuerySpec query by naming the entity instead of writing Create<T>()
 * itself. Every property has the same body: its getter calls the class's generic Create method
 * with one entity type and returns the EntityQuery<T> it gets back. No fields, caches or shared
 * state are declared next to these properties, and none of them reads another, so they can be used
 * in any order. An EntityQuery describes a query; the caller narrows it and then passes it to a
 * fetch call.
 */
using SD.LLBLGen.Pro.QuerySpec;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
    public partial class QueryFactory
    {
        /// <summary>
        /// The getter has no backing field, so Create&lt;PpmHseVesTaskRiskEntity&gt;() is called
        /// again on every read of the property. Reading qf.PpmHseVesTaskRisk twice makes two Create
        /// calls, not one.
        /// </summary>
        public EntityQuery<PpmHseVesTaskRiskEntity> PpmHseVesTaskRisk { get { return Create<PpmHseVesTaskRiskEntity>(); } }
    
        /// <summary>
        /// Each property name is its entity class name with the Entity suffix removed, and the
        /// casing is copied as it stands. This one starts with PPM, while PpmInventoryLocation two
        /// entries down starts with Ppm. C# is case-sensitive, so callers must match each spelling
        /// exactly.
        /// </summary>
        public EntityQuery<PPMInventoryAttributeDetailEntity> PPMInventoryAttributeDetail { get { return Create<PPMInventoryAttributeDetailEntity>(); } }
    
        /// <summary>
        /// These are instance properties, so they are read through a QueryFactory object. Because
        /// the result is EntityQuery&lt;PPMInventoryBarcodeEntity&gt; rather than an untyped query,
        /// operators chained onto it afterwards are checked against this entity type at compile
        /// time.
        /// </summary>
        public EntityQuery<PPMInventoryBarcodeEntity> PPMInventoryBarcode { get { return Create<PPMInventoryBarcodeEntity>(); } }
    
        public EntityQuery<PpmInventoryLocationEntity> PpmInventoryLocation { get { return Create<PpmInventoryLocationEntity>(); } }
    
        public EntityQuery<PpmInventoryLocationTypeEntity> PpmInventoryLocationType { get { return Create<PpmInventoryLocationTypeEntity>(); } }
    
        /// <summary>
        /// The lower-case j follows the entity class PpmjobEntity. A caller looking for PpmJob will
        /// not find it, even though PpmJobAttributeLookup and the other Job entries below use an
        /// upper-case J.
        /// </summary>
        public EntityQuery<PpmjobEntity> Ppmjob { get { return Create<PpmjobEntity>(); } }
    
        public EntityQuery<PpmJobAttributeLookupEntity> PpmJobAttributeLookup { get { return Create<PpmJobAttributeLookupEntity>(); } }
    
        public EntityQuery<PpmJobClassEntity> PpmJobClass { get { return Create<PpmJobClassEntity>(); } }
    
        public EntityQuery<PpmJobDescriptionEntity> PpmJobDescription { get { return Create<PpmJobDescriptionEntity>(); } }
    
        public EntityQuery<PpmJobGuidelineTemplateEntity> PpmJobGuidelineTemplate { get { return Create<PpmJobGuidelineTemplateEntity>(); } }
    
        public EntityQuery<PpmJobIntervalTypeEntity> PpmJobIntervalType { get { return Create<PpmJobIntervalTypeEntity>(); } }
    
        /// <summary>
        /// Worked case: reading qf.PpmJobIntervalValue returns
        /// EntityQuery&lt;PpmJobIntervalValueEntity&gt;. Any Where or OrderBy added afterwards
        /// narrows that same typed query, and nothing reaches the database until the query is
        /// fetched.
        /// </summary>
        public EntityQuery<PpmJobIntervalValueEntity> PpmJobIntervalValue { get { return Create<PpmJobIntervalValueEntity>(); } }
    
        public EntityQuery<PpmJobLayoutEntity> PpmJobLayout { get { return Create<PpmJobLayoutEntity>(); } }
    
        public EntityQuery<PPMJobParameterMappingEntity> PPMJobParameterMapping { get { return Create<PPMJobParameterMappingEntity>(); } }
    
        public EntityQuery<PpmJobStatusEntity> PpmJobStatus { get { return Create<PpmJobStatusEntity>(); } }
    
        /// <summary>
        /// The generic argument passed to Create must be the same type as the one in the property's
        /// return type, and it sets which entity the query targets. A copied line whose type
        /// argument was not updated would fail to compile if the two types differ.
        /// </summary>
        public EntityQuery<PPMLandingFormBasketEntity> PPMLandingFormBasket { get { return Create<PPMLandingFormBasketEntity>(); } }
    
        public EntityQuery<PPMLandingFormDetailEntity> PPMLandingFormDetail { get { return Create<PPMLandingFormDetailEntity>(); } }
    
        public EntityQuery<PPMLandingFormItemEntity> PPMLandingFormItem { get { return Create<PPMLandingFormItemEntity>(); } }
    
        public EntityQuery<PPMLandingFormItemHistoryEntity> PPMLandingFormItemHistory { get { return Create<PPMLandingFormItemHistoryEntity>(); } }
    
        public EntityQuery<PpmPartPictureEntity> PpmPartPicture { get { return Create<PpmPartPictureEntity>(); } }
    
        public EntityQuery<PpmRepairWorkOrderEntity> PpmRepairWorkOrder { get { return Create<PpmRepairWorkOrderEntity>(); } }
    
        public EntityQuery<PpmRepairWorkOrderPriorityEntity> PpmRepairWorkOrderPriority { get { return Create<PpmRepairWorkOrderPriorityEntity>(); } }
    
        public EntityQuery<PpmRepairWorkOrderRequisitionEntity> PpmRepairWorkOrderRequisition { get { return Create<PpmRepairWorkOrderRequisitionEntity>(); } }
    
        public EntityQuery<PpmRepairWorkOrderSpecificationEntity> PpmRepairWorkOrderSpecification { get { return Create<PpmRepairWorkOrderSpecificationEntity>(); } }
    
        public EntityQuery<PPMRescheduleLinkedWorkOrderEntity> PPMRescheduleLinkedWorkOrder { get { return Create<PPMRescheduleLinkedWorkOrderEntity>(); } }
    
        public EntityQuery<PPMRiskAssessmentEntity> PPMRiskAssessment { get { return Create<PPMRiskAssessmentEntity>(); } }
    
        public EntityQuery<PPMRiskHazardEntity> PPMRiskHazard { get { return Create<PPMRiskHazardEntity>(); } }
    
        public EntityQuery<PPMRoundJobHistoryEntity> PPMRoundJobHistory { get { return Create<PPMRoundJobHistoryEntity>(); } }
    
        public EntityQuery<PPMRoundJobParameterEntity> PPMRoundJobParameter { get { return Create<PPMRoundJobParameterEntity>(); } }
    
        public EntityQuery<PPMRoundJobScheduleTaskEntity> PPMRoundJobScheduleTask { get { return Create<PPMRoundJobScheduleTaskEntity>(); } }
    
        public EntityQuery<PpmScheduleTaskCbmThresholdValueEntity> PpmScheduleTaskCbmThresholdValue { get { return Create<PpmScheduleTaskCbmThresholdValueEntity>(); } }
    
        public EntityQuery<PpmScheduleTaskDocumentEntity> PpmScheduleTaskDocument { get { return Create<PpmScheduleTaskDocumentEntity>(); } }
    
        /// <summary>
        /// The casing Ppmschedule, with a lower-case s, follows the entity class
        /// PpmscheduleTaskExtraInfoEntity. The two neighbouring entries are spelled
        /// PpmScheduleTask, so callers must watch for the difference.
        /// </summary>
        public EntityQuery<PpmscheduleTaskExtraInfoEntity> PpmscheduleTaskExtraInfo { get { return Create<PpmscheduleTaskExtraInfoEntity>(); } }
    
        public EntityQuery<PPMSpareSerialNumberDetailEntity> PPMSpareSerialNumberDetail { get { return Create<PPMSpareSerialNumberDetailEntity>(); } }
    
        public EntityQuery<PPMSpareSerialNumberHistoryEntity> PPMSpareSerialNumberHistory { get { return Create<PPMSpareSerialNumberHistoryEntity>(); } }
    
        public EntityQuery<PpmSystemAreaEntity> PpmSystemArea { get { return Create<PpmSystemAreaEntity>(); } }
    
        public EntityQuery<PpmSystemAreaRelationEntity> PpmSystemAreaRelation { get { return Create<PpmSystemAreaRelationEntity>(); } }
    
        public EntityQuery<PpmTaskCategoryEntity> PpmTaskCategory { get { return Create<PpmTaskCategoryEntity>(); } }
    
        public EntityQuery<PpmTaskIntervalValueEntity> PpmTaskIntervalValue { get { return Create<PpmTaskIntervalValueEntity>(); } }
    
        public EntityQuery<PpmTaskMappedRankEntity> PpmTaskMappedRank { get { return Create<PpmTaskMappedRankEntity>(); } }
    
        public EntityQuery<PpmVesDepartmentEntity> PpmVesDepartment { get { return Create<PpmVesDepartmentEntity>(); } }
    
        public EntityQuery<PpmVesParticRunTimeEntity> PpmVesParticRunTime { get { return Create<PpmVesParticRunTimeEntity>(); } }
    
        public EntityQuery<PpmVesParticRuntimeHistoryEntity> PpmVesParticRuntimeHistory { get { return Create<PpmVesParticRuntimeHistoryEntity>(); } }
    
        public EntityQuery<PpmVesParticularRotationEntity> PpmVesParticularRotation { get { return Create<PpmVesParticularRotationEntity>(); } }
    
        /// <summary>
        /// The mixed casing PPM…Ves…PMS is copied directly from PPMVesPMSRequestEntity. The name is
        /// used verbatim, so renaming either the property or the entity changes what callers must
        /// write.
        /// </summary>
        public EntityQuery<PPMVesPMSRequestEntity> PPMVesPMSRequest { get { return Create<PPMVesPMSRequestEntity>(); } }
    
        public EntityQuery<PpmVesselJobSupportingNoteEntity> PpmVesselJobSupportingNote { get { return Create<PpmVesselJobSupportingNoteEntity>(); } }
    
        public EntityQuery<PPMVesselParticularFuelTypeReadingHistoryEntity> PPMVesselParticularFuelTypeReadingHistory { get { return Create<PPMVesselParticularFuelTypeReadingHistoryEntity>(); } }
    
        public EntityQuery<PpmWorkOrderAuditLogEntity> PpmWorkOrderAuditLog { get { return Create<PpmWorkOrderAuditLogEntity>(); } }
    
        public EntityQuery<PPMWorkOrderBlockDetailEntity> PPMWorkOrderBlockDetail { get { return Create<PPMWorkOrderBlockDetailEntity>(); } }
    
        public EntityQuery<PPMWorkOrderBlockedInventoryDetailEntity> PPMWorkOrderBlockedInventoryDetail { get { return Create<PPMWorkOrderBlockedInventoryDetailEntity>(); } }
    
        public EntityQuery<PpmWorkOrderConditionEntity> PpmWorkOrderCondition { get { return Create<PpmWorkOrderConditionEntity>(); } }

        public EntityQuery<PpmWorkOrderHistoryCbmValueEntity> PpmWorkOrderHistoryCbmValue { get { return Create<PpmWorkOrderHistoryCbmValueEntity>(); } }

        public EntityQuery<PpmWorkOrderHistoryDocumentEntity> PpmWorkOrderHistoryDocument { get { return Create<PpmWorkOrderHistoryDocumentEntity>(); } }

        /// <summary>
        /// Here the lower-case w in Ppmwork comes from PpmworkOrderHistoryExtraInfoEntity, and
        /// PpmworkOrderHistoryParameterMapping below follows the same pattern. The surrounding
        /// entries use PpmWorkOrder.
        /// </summary>
        public EntityQuery<PpmworkOrderHistoryExtraInfoEntity> PpmworkOrderHistoryExtraInfo { get { return Create<PpmworkOrderHistoryExtraInfoEntity>(); } }

        public EntityQuery<PpmWorkOrderHistoryKeyParamEntity> PpmWorkOrderHistoryKeyParam { get { return Create<PpmWorkOrderHistoryKeyParamEntity>(); } }

        public EntityQuery<PpmWorkOrderHistoryLogEntity> PpmWorkOrderHistoryLog { get { return Create<PpmWorkOrderHistoryLogEntity>(); } }

        public EntityQuery<PpmworkOrderHistoryParameterMappingEntity> PpmworkOrderHistoryParameterMapping { get { return Create<PpmworkOrderHistoryParameterMappingEntity>(); } }

        public EntityQuery<PpmWorkOrderHistoryRankEntity> PpmWorkOrderHistoryRank { get { return Create<PpmWorkOrderHistoryRankEntity>(); } }

        public EntityQuery<PpmWorkOrderHistorySymptomEntity> PpmWorkOrderHistorySymptom { get { return Create<PpmWorkOrderHistorySymptomEntity>(); } }

        public EntityQuery<PpmWorkOrderLogEventTypeEntity> PpmWorkOrderLogEventType { get { return Create<PpmWorkOrderLogEventTypeEntity>(); } }


        public EntityQuery<PPMWorkOrderParameterMappingEntity> PPMWorkOrderParameterMapping { get { return Create<PPMWorkOrderParameterMappingEntity>(); } }

        public EntityQuery<PpmWorkOrderReasonEntity> PpmWorkOrderReason { get { return Create<PpmWorkOrderReasonEntity>(); } }

        public EntityQuery<PpmWorkOrderRescheduledEntity> PpmWorkOrderRescheduled { get { return Create<PpmWorkOrderRescheduledEntity>(); } }

        public EntityQuery<PpmWorkOrderSymptomEntity> PpmWorkOrderSymptom { get { return Create<PpmWorkOrderSymptomEntity>(); } }

        public EntityQuery<PpmWorkOrderTypeEntity> PpmWorkOrderType { get { return Create<PpmWorkOrderTypeEntity>(); } }

        /// <summary>
        /// From this entry on, the names carry no Ppm or PPM prefix. The properties are still
        /// members of the same QueryFactory class and are reached the same way as the entries
        /// above.
        /// </summary>
        public EntityQuery<ScheduleTaskEntity> ScheduleTask { get { return Create<ScheduleTaskEntity>(); } }

        public EntityQuery<ScheduleTaskAttributeDetailEntity> ScheduleTaskAttributeDetail { get { return Create<ScheduleTaskAttributeDetailEntity>(); } }

        public EntityQuery<TaskSparePartEntity> TaskSparePart { get { return Create<TaskSparePartEntity>(); } }

        public EntityQuery<VesInventoryExtraInfoEntity> VesInventoryExtraInfo { get { return Create<VesInventoryExtraInfoEntity>(); } }

        public EntityQuery<VesInventoryValueEntity> VesInventoryValue { get { return Create<VesInventoryValueEntity>(); } }

        /// <summary>
        /// The property is spelled Vesparticular with a lower-case p, as its entity class is. The
        /// next property, VesParticularAttributeDetail, uses an upper-case P, so two
        /// similar-looking names differ only in case.
        /// </summary>
        public EntityQuery<VesparticularAlternateDetailEntity> VesparticularAlternateDetail { get { return Create<VesparticularAlternateDetailEntity>(); } }

        public EntityQuery<VesParticularAttributeDetailEntity> VesParticularAttributeDetail { get { return Create<VesParticularAttributeDetailEntity>(); } }



        public EntityQuery<VesParticularCatalogueMappingEntity> VesParticularCatalogueMapping { get { return Create<VesParticularCatalogueMappingEntity>(); } }

        public EntityQuery<VesParticularExtraInfoEntity> VesParticularExtraInfo { get { return Create<VesParticularExtraInfoEntity>(); } }

        public EntityQuery<VesselPurchaseBasketEntity> VesselPurchaseBasket { get { return Create<VesselPurchaseBasketEntity>(); } }

        public EntityQuery<WorkOrderEntity> WorkOrder { get { return Create<WorkOrderEntity>(); } }

        public EntityQuery<WorkOrderHistoryEntity> WorkOrderHistory { get { return Create<WorkOrderHistoryEntity>(); } }

        public EntityQuery<WorkOrderHistoryPartsUsedEntity> WorkOrderHistoryPartsUsed { get { return Create<WorkOrderHistoryPartsUsedEntity>(); } }

        /// <summary>
        /// Declaration order has no effect: each property is looked up by name. Placing the
        /// PMSLibrary group after the WorkOrder entries changes nothing for callers.
        /// </summary>
        public EntityQuery<PMSLibraryComponentEntity> PMSLibraryComponent { get { return Create<PMSLibraryComponentEntity>(); } }

        public EntityQuery<PMSLibraryComponentAlternateDetailEntity> PMSLibraryComponentAlternateDetail { get { return Create<PMSLibraryComponentAlternateDetailEntity>(); } }

        public EntityQuery<PMSLibraryComponentParameterEntity> PMSLibraryComponentParameter { get { return Create<PMSLibraryComponentParameterEntity>(); } }

        public EntityQuery<PMSLibraryJobEntity> PMSLibraryJob { get { return Create<PMSLibraryJobEntity>(); } }

        public EntityQuery<PMSLibraryJobIntervalValueEntity> PMSLibraryJobIntervalValue { get { return Create<PMSLibraryJobIntervalValueEntity>(); } }

        public EntityQuery<PMSLibraryJobParameterEntity> PMSLibraryJobParameter { get { return Create<PMSLibraryJobParameterEntity>(); } }

        /// <summary>
        /// This name is the singular PmslibraryPartsConsumable with a lower-case library. The three
        /// entries that follow use the plural PMSLibraryPartsConsumables, each matching its own
        /// entity class.
        /// </summary>
        public EntityQuery<PmslibraryPartsConsumableEntity> PmslibraryPartsConsumable { get { return Create<PmslibraryPartsConsumableEntity>(); } }

        public EntityQuery<PMSLibraryPartsConsumablesAlternativeNumberEntity> PMSLibraryPartsConsumablesAlternativeNumber { get { return Create<PMSLibraryPartsConsumablesAlternativeNumberEntity>(); } }

        public EntityQuery<PMSLibraryPartsConsumablesAttributeDetailEntity> PMSLibraryPartsConsumablesAttributeDetail { get { return Create<PMSLibraryPartsConsumablesAttributeDetailEntity>(); } }

        /// <summary>
        /// A new entity is exposed the same way: add one more read-only property in this shape,
        /// anywhere in the class. Use the entity's name minus the Entity suffix, and make sure the
        /// property's type argument and the Create call's type argument agree.
        /// </summary>
        public EntityQuery<PMSLibraryPartsConsumablesComponentEntity> PMSLibraryPartsConsumablesComponent { get { return Create<PMSLibraryPartsConsumablesComponentEntity>(); } }
    }
}
