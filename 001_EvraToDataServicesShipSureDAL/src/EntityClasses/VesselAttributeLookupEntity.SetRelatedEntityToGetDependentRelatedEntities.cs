/*
 * Keeps the relation collections of a VesselAttributeLookupEntity in step with the SD.LLBLGen.Pro
 * ORMSupportClasses base class, through overrides of base hooks that receive a relation's field
 * name. SetRelatedEntity maps that name to one of 49 typed collections and adds the given entity
 * to it. UnsetRelatedEntity maps the same 49 names, in the same order, to the same collections and
 * hands the removal to the base PerformRelatedEntityRemoval. The two switches must keep identical
 * name lists, or an entity could be added under a name it can never be removed under. Both
 * dependency-list overrides return a new, empty list, so this entity reports no related entities
 * in either direction through them.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselAttributeLookup'.<br/><br/></summary>
	public partial class VesselAttributeLookupEntity : CommonEntityBase
	{
        /// <summary> Performs the desync setup when an entity is set as the related entity of another entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">The field name.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The switch compares the whole string with exact case, so
			// "EformTemplateAttributeDetails" without its trailing 1, or "VesselBunker" without
			// its s, matches no case. A null fieldName also matches no case and falls to default.
			// A new relation on this entity needs a case here and a matching case in
			// UnsetRelatedEntity.
			switch(fieldName)
			{
				// Each branch has the same shape: pick the collection by name, cast the entity to
				// that collection's element type, add it, and leave the switch.
				case "CrewAppraisalQuestionAnswerDetails":
					// A direct cast is used, so an entity of another type passed under this name
					// throws InvalidCastException before anything is added. A null reference
					// passes the cast unchanged and is handed to Add as it is.
					this.CrewAppraisalQuestionAnswerDetails.Add((CrewAppraisalQuestionAnswerDetailEntity)relatedEntity);
					break;
				case "CrewAppraisalQuestionAnswerListLibraries":
					this.CrewAppraisalQuestionAnswerListLibraries.Add((CrewAppraisalQuestionAnswerListLibraryEntity)relatedEntity);
					break;
				case "EFormTemplateAttributeDetails":
					this.EFormTemplateAttributeDetails.Add((EFormTemplateAttributeDetailEntity)relatedEntity);
					break;
				// Holds the same entity type as EFormTemplateAttributeDetails; the names differ in
				// the case of one letter as well as the trailing 1. Because both lists accept
				// EFormTemplateAttributeDetailEntity, the field name alone decides which relation
				// the entity joins, and the same instance could sit in both if set under both
				// names.
				case "EformTemplateAttributeDetails1":
					this.EformTemplateAttributeDetails1.Add((EFormTemplateAttributeDetailEntity)relatedEntity);
					break;
				case "ElbComponentTestDetails":
					this.ElbComponentTestDetails.Add((ElbComponentTestDetailEntity)relatedEntity);
					break;
				case "InspectionTemplateScales":
					this.InspectionTemplateScales.Add((InspectionTemplateScaleEntity)relatedEntity);
					break;
				case "QuestionAnswerListLibraries":
					this.QuestionAnswerListLibraries.Add((QuestionAnswerListLibraryEntity)relatedEntity);
					break;
				case "MarineQuestionAnswerDetails":
					this.MarineQuestionAnswerDetails.Add((MarineQuestionAnswerDetailEntity)relatedEntity);
					break;
				case "MarineMaintainerAssociations":
					this.MarineMaintainerAssociations.Add((MarineMaintainerAssociationEntity)relatedEntity);
					break;
				case "OilGradeTypes":
					this.OilGradeTypes.Add((OilGradeTypeEntity)relatedEntity);
					break;
				case "HierarchyExplorerMappings":
					this.HierarchyExplorerMappings.Add((HierarchyExplorerMappingEntity)relatedEntity);
					break;
				case "PpmHseVesTaskRisks":
					this.PpmHseVesTaskRisks.Add((PpmHseVesTaskRiskEntity)relatedEntity);
					break;
				case "VesInventoryExtraInfos":
					this.VesInventoryExtraInfos.Add((VesInventoryExtraInfoEntity)relatedEntity);
					break;
				case "VesParticularAttributeDetails":
					this.VesParticularAttributeDetails.Add((VesParticularAttributeDetailEntity)relatedEntity);
					break;
				case "VesParticularCatalogueMappings":
					this.VesParticularCatalogueMappings.Add((VesParticularCatalogueMappingEntity)relatedEntity);
					break;
				// The name keeps its lower-case "o" exactly as written; "PurchOrders" would not
				// match and would be ignored by the default branch.
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				case "QuestionnaireLibraries":
					this.QuestionnaireLibraries.Add((QuestionnaireLibraryEntity)relatedEntity);
					break;
				case "MarineTreeNodeMappings":
					this.MarineTreeNodeMappings.Add((MarineTreeNodeMappingEntity)relatedEntity);
					break;
				case "MarineTreeNodeMappings1":
					this.MarineTreeNodeMappings1.Add((MarineTreeNodeMappingEntity)relatedEntity);
					break;
				case "MarineVesselMappings":
					this.MarineVesselMappings.Add((MarineVesselMappingEntity)relatedEntity);
					break;
				// The Module and StaffType variants both take POSPortPlanningActivityEntity, so an
				// entity passed under one of these names lands only in that collection and nowhere
				// else.
				case "PosportPlanningActivitiesModule":
					this.PosportPlanningActivitiesModule.Add((POSPortPlanningActivityEntity)relatedEntity);
					break;
				case "PosportPlanningActivitiesStaffType":
					this.PosportPlanningActivitiesStaffType.Add((POSPortPlanningActivityEntity)relatedEntity);
					break;
				case "PosSeaBreaks":
					this.PosSeaBreaks.Add((PosSeaBreakEntity)relatedEntity);
					break;
				case "TradeTypes":
					this.TradeTypes.Add((TradeTypeEntity)relatedEntity);
					break;
				case "VesContractPOValues":
					this.VesContractPOValues.Add((VesContractPOValueEntity)relatedEntity);
					break;
				case "VesContractSuppliersExtraInfos":
					this.VesContractSuppliersExtraInfos.Add((VesContractSuppliersExtraInfoEntity)relatedEntity);
					break;
				case "VesCrewProfiles":
					this.VesCrewProfiles.Add((VesCrewProfileEntity)relatedEntity);
					break;
				case "VesDryDockIwsdetails":
					this.VesDryDockIwsdetails.Add((VesDryDockIwsdetailEntity)relatedEntity);
					break;
				case "VeshierarchyStructureModuleMappings":
					this.VeshierarchyStructureModuleMappings.Add((VeshierarchyStructureModuleMappingEntity)relatedEntity);
					break;
				case "VESMaintainerAuditEventLogs":
					this.VESMaintainerAuditEventLogs.Add((VESMaintainerAuditEventLogEntity)relatedEntity);
					break;
				case "VESModuleAssociations":
					this.VESModuleAssociations.Add((VESModuleAssociationEntity)relatedEntity);
					break;
				// The Category and MappingSource variants share VESModuleTreeNodeMappingEntity; as
				// with the other paired names, the suffix picks the collection.
				case "VesmoduleTreeNodeMappingsCategory":
					this.VesmoduleTreeNodeMappingsCategory.Add((VESModuleTreeNodeMappingEntity)relatedEntity);
					break;
				case "VesmoduleTreeNodeMappingsMappingSource":
					this.VesmoduleTreeNodeMappingsMappingSource.Add((VESModuleTreeNodeMappingEntity)relatedEntity);
					break;
				case "VesPcInventories":
					this.VesPcInventories.Add((VesPcInventoryEntity)relatedEntity);
					break;
				case "VESRespOfficeServiceHistories":
					this.VESRespOfficeServiceHistories.Add((VESRespOfficeServiceHistoryEntity)relatedEntity);
					break;
				// Differs from VESRespOfficeServiceHistories in case as well as the EventType
				// suffix, and both collections take VESRespOfficeServiceHistoryEntity, so a caller
				// must pass the exact spelling of the relation it means.
				case "VesrespOfficeServiceHistoriesEventType":
					this.VesrespOfficeServiceHistoriesEventType.Add((VESRespOfficeServiceHistoryEntity)relatedEntity);
					break;
				case "VesselBunkers":
					this.VesselBunkers.Add((VesselBunkerEntity)relatedEntity);
					break;
				case "VesselDocuments":
					this.VesselDocuments.Add((VesselDocumentEntity)relatedEntity);
					break;
				case "VesselEventAuditLogs":
					this.VesselEventAuditLogs.Add((VesselEventAuditLogEntity)relatedEntity);
					break;
				case "VesselExtraInfos":
					this.VesselExtraInfos.Add((VesselExtraInfoEntity)relatedEntity);
					break;
				// The trailing underscore is part of the name, and it is the only thing that
				// separates this collection from VesselExtraInfos; both take
				// VesselExtraInfoEntity.
				case "VesselExtraInfos_":
					this.VesselExtraInfos_.Add((VesselExtraInfoEntity)relatedEntity);
					break;
				case "VesselGenTypeCargoMappings":
					this.VesselGenTypeCargoMappings.Add((VesselGenTypeCargoMappingEntity)relatedEntity);
					break;
				case "VesselManagementDetails":
					this.VesselManagementDetails.Add((VesselManagementDetailEntity)relatedEntity);
					break;
				case "VesselTankLubeOils":
					this.VesselTankLubeOils.Add((VesselTankLubeOilEntity)relatedEntity);
					break;
				case "VesSewageHoldingTanks":
					this.VesSewageHoldingTanks.Add((VesSewageHoldingTankEntity)relatedEntity);
					break;
				case "VESSpecificAttributes":
					this.VESSpecificAttributes.Add((VESSpecificAttributeEntity)relatedEntity);
					break;
				case "MarineVesselTypeMappings":
					this.MarineVesselTypeMappings.Add((MarineVesselTypeMappingEntity)relatedEntity);
					break;
				case "WeeklyMinutes":
					this.WeeklyMinutes.Add((WeeklyMinuteEntity)relatedEntity);
					break;
				case "WorkAndRestTransactionsComments":
					this.WorkAndRestTransactionsComments.Add((WorkAndRestTransactionsCommentEntity)relatedEntity);
					break;
				// Any other name, including null, leaves every collection unchanged and raises no
				// error.
				default:
					break;
			}
		}
		
		/// <summary>Performs the resync preparation. Is used when an entity is removed from a relation, so it can be used for new relations.
		/// Will clean up all foreign key values in related entities which point to this entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">The field name.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the removal</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Follows the same exact-case matching as SetRelatedEntity. A name that is not listed,
			// or a null name, reaches the default branch and removes nothing, with no error.
			switch(fieldName)
			{
				// Each branch chooses the collection by name and leaves the removal work to the
				// base class; no other state of this entity is touched here.
				case "CrewAppraisalQuestionAnswerDetails":
					// No cast is made on this path: the entity is passed on as IEntityCore
					// together with the collection chosen by name, and
					// signalRelatedEntityManyToOne goes through unchanged. Whether the many-to-one
					// side is told of the removal therefore rests entirely on the caller's flag.
					base.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionAnswerDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalQuestionAnswerListLibraries":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionAnswerListLibraries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EFormTemplateAttributeDetails":
					base.PerformRelatedEntityRemoval(this.EFormTemplateAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Removal has to use the same name the entity was added under. Removing under
				// EFormTemplateAttributeDetails targets the other collection and leaves this one
				// as it was, even though both hold EFormTemplateAttributeDetailEntity.
				case "EformTemplateAttributeDetails1":
					base.PerformRelatedEntityRemoval(this.EformTemplateAttributeDetails1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbComponentTestDetails":
					base.PerformRelatedEntityRemoval(this.ElbComponentTestDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTemplateScales":
					base.PerformRelatedEntityRemoval(this.InspectionTemplateScales, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "QuestionAnswerListLibraries":
					base.PerformRelatedEntityRemoval(this.QuestionAnswerListLibraries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineQuestionAnswerDetails":
					base.PerformRelatedEntityRemoval(this.MarineQuestionAnswerDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineMaintainerAssociations":
					base.PerformRelatedEntityRemoval(this.MarineMaintainerAssociations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OilGradeTypes":
					base.PerformRelatedEntityRemoval(this.OilGradeTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HierarchyExplorerMappings":
					base.PerformRelatedEntityRemoval(this.HierarchyExplorerMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmHseVesTaskRisks":
					base.PerformRelatedEntityRemoval(this.PpmHseVesTaskRisks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryExtraInfos":
					base.PerformRelatedEntityRemoval(this.VesInventoryExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesParticularAttributeDetails":
					base.PerformRelatedEntityRemoval(this.VesParticularAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesParticularCatalogueMappings":
					base.PerformRelatedEntityRemoval(this.VesParticularCatalogueMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Purchorders":
					base.PerformRelatedEntityRemoval(this.Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "QuestionnaireLibraries":
					base.PerformRelatedEntityRemoval(this.QuestionnaireLibraries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineTreeNodeMappings":
					base.PerformRelatedEntityRemoval(this.MarineTreeNodeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineTreeNodeMappings1":
					base.PerformRelatedEntityRemoval(this.MarineTreeNodeMappings1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineVesselMappings":
					base.PerformRelatedEntityRemoval(this.MarineVesselMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Like the paired names in SetRelatedEntity, the Module and StaffType variants
				// address separate collections of the same entity type.
				case "PosportPlanningActivitiesModule":
					base.PerformRelatedEntityRemoval(this.PosportPlanningActivitiesModule, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosportPlanningActivitiesStaffType":
					base.PerformRelatedEntityRemoval(this.PosportPlanningActivitiesStaffType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosSeaBreaks":
					base.PerformRelatedEntityRemoval(this.PosSeaBreaks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "TradeTypes":
					base.PerformRelatedEntityRemoval(this.TradeTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesContractPOValues":
					base.PerformRelatedEntityRemoval(this.VesContractPOValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesContractSuppliersExtraInfos":
					base.PerformRelatedEntityRemoval(this.VesContractSuppliersExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesCrewProfiles":
					base.PerformRelatedEntityRemoval(this.VesCrewProfiles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDryDockIwsdetails":
					base.PerformRelatedEntityRemoval(this.VesDryDockIwsdetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VeshierarchyStructureModuleMappings":
					base.PerformRelatedEntityRemoval(this.VeshierarchyStructureModuleMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESMaintainerAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.VESMaintainerAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESModuleAssociations":
					base.PerformRelatedEntityRemoval(this.VESModuleAssociations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesmoduleTreeNodeMappingsCategory":
					base.PerformRelatedEntityRemoval(this.VesmoduleTreeNodeMappingsCategory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesmoduleTreeNodeMappingsMappingSource":
					base.PerformRelatedEntityRemoval(this.VesmoduleTreeNodeMappingsMappingSource, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPcInventories":
					base.PerformRelatedEntityRemoval(this.VesPcInventories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESRespOfficeServiceHistories":
					base.PerformRelatedEntityRemoval(this.VESRespOfficeServiceHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesrespOfficeServiceHistoriesEventType":
					base.PerformRelatedEntityRemoval(this.VesrespOfficeServiceHistoriesEventType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselBunkers":
					base.PerformRelatedEntityRemoval(this.VesselBunkers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselDocuments":
					base.PerformRelatedEntityRemoval(this.VesselDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselEventAuditLogs":
					base.PerformRelatedEntityRemoval(this.VesselEventAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselExtraInfos":
					base.PerformRelatedEntityRemoval(this.VesselExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The underscore suffix keeps this branch apart from VesselExtraInfos; dropping it
				// would send the removal to the other collection.
				case "VesselExtraInfos_":
					base.PerformRelatedEntityRemoval(this.VesselExtraInfos_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselGenTypeCargoMappings":
					base.PerformRelatedEntityRemoval(this.VesselGenTypeCargoMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselManagementDetails":
					base.PerformRelatedEntityRemoval(this.VesselManagementDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankLubeOils":
					base.PerformRelatedEntityRemoval(this.VesselTankLubeOils, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesSewageHoldingTanks":
					base.PerformRelatedEntityRemoval(this.VesSewageHoldingTanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESSpecificAttributes":
					base.PerformRelatedEntityRemoval(this.VESSpecificAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MarineVesselTypeMappings":
					base.PerformRelatedEntityRemoval(this.MarineVesselTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WeeklyMinutes":
					base.PerformRelatedEntityRemoval(this.WeeklyMinutes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkAndRestTransactionsComments":
					base.PerformRelatedEntityRemoval(this.WorkAndRestTransactionsComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// An unknown name leaves all 49 collections as they were.
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities where the internal FK of the referenced value in the entity points to is set, or where the internal PK of referenced entities of entities of type VesselAttributeLookupEntity, are persisted in the database.</summary>
		/// <returns>A list of all entities this entity depends on for persistence</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// A new list is created on each call and nothing is added before it is returned, so
			// the result is empty every time. A caller may change the returned list without
			// affecting this entity or the result of a later call.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which have a RI pointing to the PK of this instance, which are persisted to the database.</summary>
		/// <returns>A list of all entities referencing this entity, and depending on this entity to exist.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Also built fresh and returned empty. None of the 49 collections handled above is
			// read here, so their members are not reported through this method.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	}
}
