/*
 * Gives a `QueryFactory` one get-only property for each entity type of the Defect, DocMan, drill
 * campaign, Drydock, Efm, Elb, coastline, Rentevia, Environment and Envman groups, each typed as
 * an LLBLGen QuerySpec `EntityQuery` over that entity. Every getter does the same single step: it
 * calls this class's generic `Create` method with the entity type and returns the result, so
 * everything beyond choosing the type argument happens inside `Create`. No property stores state
 * or reads another property, so they can be read in any order. A caller takes the returned query,
 * narrows it with the QuerySpec API and passes it on to be fetched.
 */
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
    public partial class QueryFactory
    {
        /// <summary>
        /// Each property name is its entity class name with the `Entity` suffix dropped, and every
        /// property here keeps that pattern, from `DefectActionTaken` down to
        /// `EnvmanInadportheader`. Because `QueryFactory` is declared partial, C# requires the name
        /// to be unique across every declaration of the class, so a clash with a member declared
        /// alongside another partial declaration stops compilation.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectActionTakenEntity> DefectActionTaken
        {
            // The getter has no backing field, so every read of `DefectActionTaken` is a new call
            // to `Create`. When adding several clauses step by step, hold the returned query in a
            // local rather than reading the property again, or later steps may act on a different
            // result of `Create`.
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectActionTakenEntity>(); }
        }
        /// <summary>
        /// `DefectAttributeLookup` gets no special handling, and neither do the other Lookup
        /// entries further down (`VesDrillCampaignLookup`, `DrydockAttributeLookup`,
        /// `EnvmanAttributeLookup`). Nothing in these getters adds a filter or sort, so any
        /// narrowing of the query is left entirely to the caller.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAttributeLookupEntity> DefectAttributeLookup
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAttributeLookupEntity>(); }
        }
        /// <summary>
        /// `DefectAuditLog` and `DefectAuditLogEventType` are separate properties over separate
        /// entity types, and neither getter refers to the other. Combining rows from both takes a
        /// join or a second query built by the caller.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAuditLogEntity> DefectAuditLog
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAuditLogEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAuditLogEventTypeEntity> DefectAuditLogEventType
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectAuditLogEventTypeEntity>(); }
        }
        /// <summary>
        /// The `DefectReportWorkOrder` family (Hseassessment, PartsUsed, Rank, Symptom) follows the
        /// same one-line form. The type argument in each getter must match its declared return
        /// type, because `EntityQuery&lt;T&gt;` is a generic class and so does not convert between
        /// different `T`. For example, `EntityQuery` of `DefectReportWorkOrderRankEntity` will not
        /// convert to one of `DefectReportWorkOrderEntity`.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderEntity> DefectReportWorkOrder
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderHseassessmentEntity> DefectReportWorkOrderHseassessment
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderHseassessmentEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderPartsUsedEntity> DefectReportWorkOrderPartsUsed
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderPartsUsedEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderRankEntity> DefectReportWorkOrderRank
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderRankEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderSymptomEntity> DefectReportWorkOrderSymptom
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderSymptomEntity>(); }
        }
        /// <summary>
        /// `DefectTaskList` and `DefectTaskWorkOrder` sit between the report and work order
        /// entries. Their position has no effect on behaviour, since each property stands alone and
        /// the order in which members are declared does not change how C# resolves them.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectTaskListEntity> DefectTaskList
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectTaskListEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectTaskWorkOrderEntity> DefectTaskWorkOrder
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectTaskWorkOrderEntity>(); }
        }
        /// <summary>
        /// Reading `DefectWorkOrder` and then `DefectWorkOrderDocument` in one method makes two
        /// `Create` calls, one per entity type. The getters pass no arguments, so the type argument
        /// is the only input that differs between the two calls.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderEntity> DefectWorkOrder
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderAccessoryWorkEntity> DefectWorkOrderAccessoryWork
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderAccessoryWorkEntity>(); }
        }
        /// <summary>
        /// `DefectWorkOrderCocDetail` through `DefectWorkOrderSpecificationDetail` extend the
        /// `DefectWorkOrder` naming. Adding another such entity means one more property of this
        /// shape, naming the new entity class both in the `EntityQuery` return type and in the
        /// `Create` call.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderCocDetailEntity> DefectWorkOrderCocDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderCocDetailEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderDocumentEntity> DefectWorkOrderDocument
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderDocumentEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRelatedJobEntity> DefectWorkOrderRelatedJob
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRelatedJobEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRequisitionEntity> DefectWorkOrderRequisition
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRequisitionEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRescheduledEntity> DefectWorkOrderRescheduled
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderRescheduledEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderSpecificationDetailEntity> DefectWorkOrderSpecificationDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderSpecificationDetailEntity>(); }
        }
        /// <summary>
        /// `CloudEntityScannedDownloadLog` and `MobileDocumentType` stand between the Defect and
        /// DocMan groups. Like every member here they are instance properties, so a `QueryFactory`
        /// instance is needed to reach them, and `this.Create` runs against that same instance.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityScannedDownloadLogEntity> CloudEntityScannedDownloadLog
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityScannedDownloadLogEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MobileDocumentTypeEntity> MobileDocumentType
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MobileDocumentTypeEntity>(); }
        }
        /// <summary>
        /// The DocMan group runs from `DocManCloudFile` to `DocManVesselWhitelist`. All type names
        /// are written with their full namespaces (`SD.LLBLGen.Pro.QuerySpec` and
        /// `EvraTo.DataServices.ShipSure.DAL.EntityClasses`), so these declarations need no using
        /// directives to compile.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileEntity> DocManCloudFile
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileCommentEntity> DocManCloudFileComment
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileCommentEntity>(); }
        }
        /// <summary>
        /// `DocManCloudFileRequestLog` and `DocManCloudFileViewLog`, like every property here, have
        /// a getter and no setter. Callers can read a query object but cannot assign or replace the
        /// property, and nothing here writes entity data.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileRequestLogEntity> DocManCloudFileRequestLog
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileRequestLogEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileTagEntity> DocManCloudFileTag
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileTagEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileViewLogEntity> DocManCloudFileViewLog
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManCloudFileViewLogEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManDetailEntity> DocManDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManDetailEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManDetailsSubscriptionLogEntity> DocManDetailsSubscriptionLog
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManDetailsSubscriptionLogEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManSubscriptionTreeNodeEntity> DocManSubscriptionTreeNode
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManSubscriptionTreeNodeEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManVesselWhitelistEntity> DocManVesselWhitelist
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManVesselWhitelistEntity>(); }
        }
        /// <summary>
        /// `AuditDrillCampaignEventType` and `AuditDrillCampaignLog` begin with "Audit", while
        /// `AUDITDrillCampaignMaintainerLog` uses an upper-case prefix. Each spelling copies its
        /// entity class, and C# names are case-sensitive, so referring to one of them with the
        /// other casing will not compile.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AuditDrillCampaignEventTypeEntity> AuditDrillCampaignEventType
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AuditDrillCampaignEventTypeEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AuditDrillCampaignLogEntity> AuditDrillCampaignLog
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AuditDrillCampaignLogEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AUDITDrillCampaignMaintainerLogEntity> AUDITDrillCampaignMaintainerLog
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AUDITDrillCampaignMaintainerLogEntity>(); }
        }
        /// <summary>
        /// `VesDrillCampaignCrewList` through `VesDrillCampaignVesTypeFleetMapping` use "Ves", and
        /// `VESDrillCampaignTreeNodeMapping` alone is in capitals. In each pair, the property
        /// spelling and the entity class spelling match exactly.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignCrewListEntity> VesDrillCampaignCrewList
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignCrewListEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignDetailEntity> VesDrillCampaignDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignDetailEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignHistoryEntity> VesDrillCampaignHistory
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignHistoryEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignLookupEntity> VesDrillCampaignLookup
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignLookupEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignMaintainerEntity> VesDrillCampaignMaintainer
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignMaintainerEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignRescheduledEntity> VesDrillCampaignRescheduled
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignRescheduledEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESDrillCampaignTreeNodeMappingEntity> VESDrillCampaignTreeNodeMapping
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESDrillCampaignTreeNodeMappingEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignVesTypeFleetMappingEntity> VesDrillCampaignVesTypeFleetMapping
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignVesTypeFleetMappingEntity>(); }
        }
        /// <summary>
        /// `DrydockAttributeLookup` and `DrydockVarianceDetail` are the only Drydock queries here.
        /// No property in this class part catches or checks anything, so if `Create` throws for an
        /// entity type, the exception reaches the caller of the getter unchanged.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DrydockAttributeLookupEntity> DrydockAttributeLookup
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DrydockAttributeLookupEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DrydockVarianceDetailEntity> DrydockVarianceDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DrydockVarianceDetailEntity>(); }
        }
        /// <summary>
        /// `EfmeformHistory`, `EfmeformTemplate` and `EfmeformType` have a lower-case "e" after
        /// "Efm", `EfmEformTemplateVessel` has a capital, and `EFormTemplateAttributeDetail` has no
        /// "Efm" prefix at all. A search meant to find the whole group needs a case-insensitive
        /// match on "eform".
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformHistoryEntity> EfmeformHistory
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformHistoryEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformTemplateEntity> EfmeformTemplate
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformTemplateEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmEformTemplateVesselEntity> EfmEformTemplateVessel
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmEformTemplateVesselEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformTypeEntity> EfmeformType
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformTypeEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EFormTemplateAttributeDetailEntity> EFormTemplateAttributeDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EFormTemplateAttributeDetailEntity>(); }
        }
        /// <summary>
        /// The Elb entries run from `ElbComponentTestDetail` to `ElbVesselTab`, in alphabetical
        /// order of their names. That order is only a layout convention and has no effect at
        /// runtime.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbComponentTestDetailEntity> ElbComponentTestDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbComponentTestDetailEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbDefaultRemarkEntity> ElbDefaultRemark
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbDefaultRemarkEntity>(); }
        }
        /// <summary>
        /// `ElbLogBook`, `ElbLogBookDetail`, `ElbLogBookRemark` and `ElbLogBookSetup` share a
        /// prefix, but each calls `Create` with its own class. When a line is copied to add a
        /// sibling, change both the return type and the type argument. Renaming only the property
        /// still compiles and silently queries the old entity type.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookEntity> ElbLogBook
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookDetailEntity> ElbLogBookDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookDetailEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookRemarkEntity> ElbLogBookRemark
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookRemarkEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookSetupEntity> ElbLogBookSetup
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookSetupEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbMeasurementUnitEntity> ElbMeasurementUnit
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbMeasurementUnitEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterEntity> ElbParameter
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterGroupEntity> ElbParameterGroup
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterGroupEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterParticularTypeEntity> ElbParameterParticularType
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterParticularTypeEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbQuestionParameterMappingEntity> ElbQuestionParameterMapping
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbQuestionParameterMappingEntity>(); }
        }
        /// <summary>
        /// `ElbTabMetypeMaping` and `ElbTabStructure` keep the exact spelling of their entity
        /// classes. Callers bind to property names at compile time, so a rename here breaks every
        /// caller until they are changed too.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTabMetypeMapingEntity> ElbTabMetypeMaping
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTabMetypeMapingEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTabStructureEntity> ElbTabStructure
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTabStructureEntity>(); }
        }
        /// <summary>
        /// `ElbTimeSlot`, `ElbTimeSlotType` and `ElbTimeSlotTypeMapping` each return a query over
        /// one entity type. Relating slots to their types needs a join or separate fetches built by
        /// the caller, because no getter here combines entities.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotEntity> ElbTimeSlot
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotTypeEntity> ElbTimeSlotType
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotTypeEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotTypeMappingEntity> ElbTimeSlotTypeMapping
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotTypeMappingEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTypeOfOilEntity> ElbTypeOfOil
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTypeOfOilEntity>(); }
        }
        /// <summary>
        /// `ElbVesselLogBookSetup`, `ElbVesselParameter` and `ElbVesselTab` take no vessel
        /// argument. Limiting any of them to one vessel is done on the returned query, not through
        /// the property.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselLogBookSetupEntity> ElbVesselLogBookSetup
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselLogBookSetupEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselParameterEntity> ElbVesselParameter
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselParameterEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselTabEntity> ElbVesselTab
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselTabEntity>(); }
        }
        /// <summary>
        /// CountryCoastlineCoordinate sits with the RENTEVIA queries, but its name has no RENTEVIA prefix. It
        /// is a plain EntityQuery over that entity.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CountryCoastlineCoordinateEntity> CountryCoastlineCoordinate
        {
            // Apart from where it sits, `CountryCoastlineCoordinate` works exactly like the
            // entries around it: one `Create` call and nothing more.
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CountryCoastlineCoordinateEntity>(); }
        }
        /// <summary>
        /// RENTEVIAAuditLog and RENTEVIAAuditLogEventType use an upper-case prefix, while RenteviaChangeOverHour
        /// through RenteviaTankDetail use "Rentevia". Both spellings come from the entity class names.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RENTEVIAAuditLogEntity> RENTEVIAAuditLog
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RENTEVIAAuditLogEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RENTEVIAAuditLogEventTypeEntity> RENTEVIAAuditLogEventType
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RENTEVIAAuditLogEventTypeEntity>(); }
        }
        /// <summary>
        /// `RenteviaChangeOverHour`, `RenteviaDetail` and `RenteviaEquipmentDetail` use the same
        /// single-call getter. None of them takes a date, vessel or other argument, so any such
        /// limit must be added by the caller to the query that comes back.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaChangeOverHourEntity> RenteviaChangeOverHour
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaChangeOverHourEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaDetailEntity> RenteviaDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaDetailEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaEquipmentDetailEntity> RenteviaEquipmentDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaEquipmentDetailEntity>(); }
        }
        /// <summary>
        /// RenteviaLatLongDetail and RenteviaRegionCoordinate return raw entity rows. Any geometry work on
        /// the coordinates happens outside these properties.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaLatLongDetailEntity> RenteviaLatLongDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaLatLongDetailEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaRegionCoordinateEntity> RenteviaRegionCoordinate
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaRegionCoordinateEntity>(); }
        }
        /// <summary>
        /// `RenteviaTankDetail` ends the Rentevia run. Its getter returns whatever `Create` gives
        /// for `RenteviaTankDetailEntity` and adds no null check of its own.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaTankDetailEntity> RenteviaTankDetail
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaTankDetailEntity>(); }
        }
        /// <summary>
        /// `EnvironmentCategory` and `EnvironmentManagerDocument` spell "Environment" in full,
        /// while the entries after them use "Envman". Both forms come straight from the entity
        /// class names, so searching for one prefix misses the other.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvironmentCategoryEntity> EnvironmentCategory
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvironmentCategoryEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvironmentManagerDocumentEntity> EnvironmentManagerDocument
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvironmentManagerDocumentEntity>(); }
        }
        /// <summary>
        /// `EnvmanAdditionaDetailEventMapping`, `EnvmanAdditionalDetailLibrary` and
        /// `EnvmanAdditionalDetailResponse` are three separate entity queries. Refer to each by the
        /// exact spelling of its property, which is taken letter for letter from its entity class.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionaDetailEventMappingEntity> EnvmanAdditionaDetailEventMapping
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionaDetailEventMappingEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionalDetailLibraryEntity> EnvmanAdditionalDetailLibrary
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionalDetailLibraryEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionalDetailResponseEntity> EnvmanAdditionalDetailResponse
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionalDetailResponseEntity>(); }
        }
        /// <summary>
        /// `EnvmanAdvnotificationheader` and `EnvmanAdvnotificationrecord` keep all-lower-case
        /// tails after "Adv", unlike mixed-case names such as `EnvmanAuditLogEventType`. In each
        /// case the casing follows the entity class.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheader
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationrecordEntity> EnvmanAdvnotificationrecord
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationrecordEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAttributeLookupEntity> EnvmanAttributeLookup
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAttributeLookupEntity>(); }
        }
        /// <summary>
        /// `EnvmanAuditlog` has a lower-case "l" in "log", while `EnvmanAuditLogEventType` below it
        /// uses "Log". Both match their entity classes exactly, so callers need the precise casing
        /// of each.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAuditlogEntity> EnvmanAuditlog
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAuditlogEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAuditLogEventTypeEntity> EnvmanAuditLogEventType
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAuditLogEventTypeEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbageDescriptionEntity> EnvmanGarbageDescription
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbageDescriptionEntity>(); }
        }
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbrecordEntity> EnvmanGarbrecord
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbrecordEntity>(); }
        }
        /// <summary>
        /// `EnvmanInadportheader` closes the Envman run. A property added after it should keep the
        /// same shape as every entry here: get-only, no field, and one `Create` call whose type
        /// argument matches the return type.
        /// </summary>
        public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportheaderEntity> EnvmanInadportheader
        {
            get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportheaderEntity>(); }
        }
    }
}
