/*
 * Keeps one relation object for each foreign-key link between the vessel attribute lookup entity
 * and an entity that refers to it, so callers can reuse it instead of calling a
 * VesselAttributeLookupRelations getter each time. Each field initializer makes its own
 * VesselAttributeLookupRelations instance and reads one property from it. The class declares an
 * explicit static constructor, so C# runs all initializers in textual order exactly once, just
 * before the first access to any member. If a getter throws during that run, the type fails to
 * initialize and every later access throws TypeInitializationException. The fields are readonly
 * only as references. Each relation object is shared by every caller, so changing its state would
 * affect every later user.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class to expose the relation objects globally.</summary>
	internal static class StaticVesselAttributeLookupRelations
	{
		/// <summary>
		/// Each field is built from a fresh VesselAttributeLookupRelations instance, so no field
		/// depends on another. The relation is kept in the field, so reading the field again
		/// returns the same object instead of running the getter again.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerDetailEntityUsingVlkIdSourceStatic = new VesselAttributeLookupRelations().CrewAppraisalQuestionAnswerDetailEntityUsingVlkIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListLibraryEntityUsingVlkIdColorStatic = new VesselAttributeLookupRelations().CrewAppraisalQuestionAnswerListLibraryEntityUsingVlkIdColor;
		/// <summary>
		/// This line and the next link the same child entity through two different columns,
		/// VlkIdAttribute and VlkIdAttributeType. They are separate relations, and a query joining
		/// on both needs both fields, typically with distinct aliases.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EFormTemplateAttributeDetailEntityUsingVlkIdAttributeStatic = new VesselAttributeLookupRelations().EFormTemplateAttributeDetailEntityUsingVlkIdAttribute;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EFormTemplateAttributeDetailEntityUsingVlkIdAttributeTypeStatic = new VesselAttributeLookupRelations().EFormTemplateAttributeDetailEntityUsingVlkIdAttributeType;
		/// <summary>
		/// The name ends in the child's foreign-key column, here VlkIdResult. Match on that suffix
		/// when picking the field for a join, because several child entities use similar column
		/// names.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbComponentTestDetailEntityUsingVlkIdResultStatic = new VesselAttributeLookupRelations().ElbComponentTestDetailEntityUsingVlkIdResult;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateScaleEntityUsingVlkIdColorStatic = new VesselAttributeLookupRelations().InspectionTemplateScaleEntityUsingVlkIdColor;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation QuestionAnswerListLibraryEntityUsingVlkIdColorStatic = new VesselAttributeLookupRelations().QuestionAnswerListLibraryEntityUsingVlkIdColor;
		/// <summary>
		/// Two question-answer detail entities, crew appraisal and marine, both link through a
		/// column named VlkIdSource. They remain separate relations because the child entity
		/// differs.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MarineQuestionAnswerDetailEntityUsingVlkIdSourceStatic = new VesselAttributeLookupRelations().MarineQuestionAnswerDetailEntityUsingVlkIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MarineMaintainerAssociationEntityUsingVlkIdAssociationTypeStatic = new VesselAttributeLookupRelations().MarineMaintainerAssociationEntityUsingVlkIdAssociationType;
		/// <summary>
		/// This entity and VesselTankLubeOil further down both link through a lub-oil type column.
		/// The names differ in case, VlkIdLubOilType and VlkIdLubOiltype, and must be used exactly
		/// as they stand.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingVlkIdLubOilTypeStatic = new VesselAttributeLookupRelations().OilGradeTypeEntityUsingVlkIdLubOilType;
		/// <summary>
		/// Here the column is named VlkSourceId rather than the VlkId-prefixed pattern. The field
		/// name follows that column and must be referenced as written.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HierarchyExplorerMappingEntityUsingVlkSourceIdStatic = new VesselAttributeLookupRelations().HierarchyExplorerMappingEntityUsingVlkSourceId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseVesTaskRiskEntityUsingVlkIdSourceStatic = new VesselAttributeLookupRelations().PpmHseVesTaskRiskEntityUsingVlkIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryExtraInfoEntityUsingVlkIdCatalogSourceStatic = new VesselAttributeLookupRelations().VesInventoryExtraInfoEntityUsingVlkIdCatalogSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesParticularAttributeDetailEntityUsingVlkIdDataTypeStatic = new VesselAttributeLookupRelations().VesParticularAttributeDetailEntityUsingVlkIdDataType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesParticularCatalogueMappingEntityUsingVlkIdAttributeStatic = new VesselAttributeLookupRelations().VesParticularCatalogueMappingEntityUsingVlkIdAttribute;
		/// <summary>
		/// Purchase orders and the inventory extra info above both link through a
		/// VlkIdCatalogSource column. Each has its own relation because the foreign-key side entity
		/// differs.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingVlkIdCatalogSourceStatic = new VesselAttributeLookupRelations().PurchorderEntityUsingVlkIdCatalogSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation QuestionnaireLibraryEntityUsingVlkIdSourceStatic = new VesselAttributeLookupRelations().QuestionnaireLibraryEntityUsingVlkIdSource;
		/// <summary>
		/// This line and the next link MarineTreeNodeMapping through two columns, VlkIdCategoy and
		/// VlkIdSourceType. Both fields keep the spelling of the getter they read.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MarineTreeNodeMappingEntityUsingVlkIdCategoyStatic = new VesselAttributeLookupRelations().MarineTreeNodeMappingEntityUsingVlkIdCategoy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MarineTreeNodeMappingEntityUsingVlkIdSourceTypeStatic = new VesselAttributeLookupRelations().MarineTreeNodeMappingEntityUsingVlkIdSourceType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MarineVesselMappingEntityUsingVlkIdSourceTypeStatic = new VesselAttributeLookupRelations().MarineVesselMappingEntityUsingVlkIdSourceType;
		/// <summary>
		/// This line and the next link the same port planning activity entity through VlkIdModule
		/// and VlkIdStaffType. A query needing both lookup values joins the lookup entity twice.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingVlkIdModuleStatic = new VesselAttributeLookupRelations().POSPortPlanningActivityEntityUsingVlkIdModule;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingVlkIdStaffTypeStatic = new VesselAttributeLookupRelations().POSPortPlanningActivityEntityUsingVlkIdStaffType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosSeaBreakEntityUsingVlkIdBreakInPassageTypeStatic = new VesselAttributeLookupRelations().PosSeaBreakEntityUsingVlkIdBreakInPassageType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TradeTypeEntityUsingVlkIdCargoSpecificationStatic = new VesselAttributeLookupRelations().TradeTypeEntityUsingVlkIdCargoSpecification;
		/// <summary>
		/// The contract PO value and contract supplier extra info entities both link through a
		/// VlkIdPeriod column, each through its own relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesContractPOValueEntityUsingVlkIdPeriodStatic = new VesselAttributeLookupRelations().VesContractPOValueEntityUsingVlkIdPeriod;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesContractSuppliersExtraInfoEntityUsingVlkIdPeriodStatic = new VesselAttributeLookupRelations().VesContractSuppliersExtraInfoEntityUsingVlkIdPeriod;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesCrewProfileEntityUsingVlkIdCrewInvoiceTypeStatic = new VesselAttributeLookupRelations().VesCrewProfileEntityUsingVlkIdCrewInvoiceType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDryDockIwsdetailEntityUsingVlkIdTypeStatic = new VesselAttributeLookupRelations().VesDryDockIwsdetailEntityUsingVlkIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VeshierarchyStructureModuleMappingEntityUsingVlkIdModuleStatic = new VesselAttributeLookupRelations().VeshierarchyStructureModuleMappingEntityUsingVlkIdModule;
		/// <summary>
		/// The foreign-key column here is plain VlkId. The same is true for VesselDocument below.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESMaintainerAuditEventLogEntityUsingVlkIdStatic = new VesselAttributeLookupRelations().VESMaintainerAuditEventLogEntityUsingVlkId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESModuleAssociationEntityUsingVlkIdAssociationTypeStatic = new VesselAttributeLookupRelations().VESModuleAssociationEntityUsingVlkIdAssociationType;
		/// <summary>
		/// This line and the next link VESModuleTreeNodeMapping through VlkIdCategory and
		/// VlkIdMappingSource. They are two distinct relations on one child entity.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESModuleTreeNodeMappingEntityUsingVlkIdCategoryStatic = new VesselAttributeLookupRelations().VESModuleTreeNodeMappingEntityUsingVlkIdCategory;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESModuleTreeNodeMappingEntityUsingVlkIdMappingSourceStatic = new VesselAttributeLookupRelations().VESModuleTreeNodeMappingEntityUsingVlkIdMappingSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPcInventoryEntityUsingVlkIdDeviceTypeStatic = new VesselAttributeLookupRelations().VesPcInventoryEntityUsingVlkIdDeviceType;
		/// <summary>
		/// This line and the next link the responsible-office service history entity through
		/// VlkIdServiceType and VlkIdEventType.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESRespOfficeServiceHistoryEntityUsingVlkIdServiceTypeStatic = new VesselAttributeLookupRelations().VESRespOfficeServiceHistoryEntityUsingVlkIdServiceType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESRespOfficeServiceHistoryEntityUsingVlkIdEventTypeStatic = new VesselAttributeLookupRelations().VESRespOfficeServiceHistoryEntityUsingVlkIdEventType;
		/// <summary>
		/// StaticVesselBunkerRelations exposes the bunker side of the same VlkIdFreshWaterType
		/// column, where it is built as a many-to-one relation from VesselBunker to
		/// VesselAttributeLookup.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselBunkerEntityUsingVlkIdFreshWaterTypeStatic = new VesselAttributeLookupRelations().VesselBunkerEntityUsingVlkIdFreshWaterType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselDocumentEntityUsingVlkIdStatic = new VesselAttributeLookupRelations().VesselDocumentEntityUsingVlkId;
		/// <summary>
		/// The same log entity is also reached from the audit event type through VeaId, in
		/// StaticVesselAuditEventTypeRelations. A query can add both relations to join a log row to
		/// its lookup row and its event type.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEventAuditLogEntityUsingVlkIdLogSourceStatic = new VesselAttributeLookupRelations().VesselEventAuditLogEntityUsingVlkIdLogSource;
		/// <summary>
		/// This line and the next link VesselExtraInfo through VlkIdHoldVentilation and
		/// VlkIdIceclassType.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselExtraInfoEntityUsingVlkIdHoldVentilationStatic = new VesselAttributeLookupRelations().VesselExtraInfoEntityUsingVlkIdHoldVentilation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselExtraInfoEntityUsingVlkIdIceclassTypeStatic = new VesselAttributeLookupRelations().VesselExtraInfoEntityUsingVlkIdIceclassType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGenTypeCargoMappingEntityUsingVlkIdSpecificationStatic = new VesselAttributeLookupRelations().VesselGenTypeCargoMappingEntityUsingVlkIdSpecification;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementDetailEntityUsingVlkIdInvoiceTypeStatic = new VesselAttributeLookupRelations().VesselManagementDetailEntityUsingVlkIdInvoiceType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankLubeOilEntityUsingVlkIdLubOiltypeStatic = new VesselAttributeLookupRelations().VesselTankLubeOilEntityUsingVlkIdLubOiltype;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesSewageHoldingTankEntityUsingVlkIdTankTypeStatic = new VesselAttributeLookupRelations().VesSewageHoldingTankEntityUsingVlkIdTankType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESSpecificAttributeEntityUsingVlkIdLookupCodeStatic = new VesselAttributeLookupRelations().VESSpecificAttributeEntityUsingVlkIdLookupCode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MarineVesselTypeMappingEntityUsingVlkIdAssociationTypeStatic = new VesselAttributeLookupRelations().MarineVesselTypeMappingEntityUsingVlkIdAssociationType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WeeklyMinuteEntityUsingVlkIdStatusStatic = new VesselAttributeLookupRelations().WeeklyMinuteEntityUsingVlkIdStatus;
		/// <summary>
		/// The column here is VlkSourceTypeId, matching the VlkSourceId naming seen earlier rather
		/// than the VlkId prefix.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestTransactionsCommentEntityUsingVlkSourceTypeIdStatic = new VesselAttributeLookupRelations().WorkAndRestTransactionsCommentEntityUsingVlkSourceTypeId;

		/// <summary>CTor</summary>
		static StaticVesselAttributeLookupRelations()
		{
		}
	}
}
