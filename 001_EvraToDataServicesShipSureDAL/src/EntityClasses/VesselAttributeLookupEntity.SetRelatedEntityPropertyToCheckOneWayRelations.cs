///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.2
// Code is generated using templates: SD.TemplateBindings.SharedTemplates.NetFX40
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VESSelAttributeLookUp'.<br/><br/></summary>
	public partial class VesselAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Returns a new instance of the relations class which holds the relations of this entity with other entities.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselAttributeLookupRelations Relations
		{
			// Builds a fresh relations object on every read and keeps no cached instance.
			// GetRelationsForField reads this property once per matched name, so each successful
			// lookup there creates one new VesselAttributeLookupRelations.
			get	{ return new VesselAttributeLookupRelations(); }
		}


















































		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Dispatches on the exact, case-sensitive property name. Each listed name casts the
			// entity to that collection's element type and adds it. An entity of a different
			// runtime type makes the cast throw InvalidCastException, so nothing is added. The
			// names here must match those in GetRelationsForField so that a related entity and its
			// relation are found under the same key.
			switch(propertyName)
			{
				case "CrewAppraisalQuestionAnswerDetails":
					// The explicit cast is what ties the name to an element type. For example,
					// passing a CrewAppraisalQuestionAnswerDetailEntity under
					// "CrewAppraisalQuestionAnswerDetails" adds it to that collection. Passing any
					// other entity type under this name throws before Add runs.
					this.CrewAppraisalQuestionAnswerDetails.Add((CrewAppraisalQuestionAnswerDetailEntity)entity);
					break;
				case "CrewAppraisalQuestionAnswerListLibraries":
					this.CrewAppraisalQuestionAnswerListLibraries.Add((CrewAppraisalQuestionAnswerListLibraryEntity)entity);
					break;
				case "EFormTemplateAttributeDetails":
					this.EFormTemplateAttributeDetails.Add((EFormTemplateAttributeDetailEntity)entity);
					break;
				// This name holds the same element type as "EFormTemplateAttributeDetails" but is
				// a separate collection. GetRelationsForField maps this one to the relation on
				// VlkIdAttributeType and the other to VlkIdAttribute. The property name alone
				// decides which foreign key the entity is filed under.
				case "EformTemplateAttributeDetails1":
					this.EformTemplateAttributeDetails1.Add((EFormTemplateAttributeDetailEntity)entity);
					break;
				case "ElbComponentTestDetails":
					this.ElbComponentTestDetails.Add((ElbComponentTestDetailEntity)entity);
					break;
				case "InspectionTemplateScales":
					this.InspectionTemplateScales.Add((InspectionTemplateScaleEntity)entity);
					break;
				case "QuestionAnswerListLibraries":
					this.QuestionAnswerListLibraries.Add((QuestionAnswerListLibraryEntity)entity);
					break;
				case "MarineQuestionAnswerDetails":
					this.MarineQuestionAnswerDetails.Add((MarineQuestionAnswerDetailEntity)entity);
					break;
				case "MarineMaintainerAssociations":
					this.MarineMaintainerAssociations.Add((MarineMaintainerAssociationEntity)entity);
					break;
				case "OilGradeTypes":
					this.OilGradeTypes.Add((OilGradeTypeEntity)entity);
					break;
				case "HierarchyExplorerMappings":
					this.HierarchyExplorerMappings.Add((HierarchyExplorerMappingEntity)entity);
					break;
				case "PpmHseVesTaskRisks":
					this.PpmHseVesTaskRisks.Add((PpmHseVesTaskRiskEntity)entity);
					break;
				case "VesInventoryExtraInfos":
					this.VesInventoryExtraInfos.Add((VesInventoryExtraInfoEntity)entity);
					break;
				case "VesParticularAttributeDetails":
					this.VesParticularAttributeDetails.Add((VesParticularAttributeDetailEntity)entity);
					break;
				case "VesParticularCatalogueMappings":
					this.VesParticularCatalogueMappings.Add((VesParticularCatalogueMappingEntity)entity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)entity);
					break;
				case "QuestionnaireLibraries":
					this.QuestionnaireLibraries.Add((QuestionnaireLibraryEntity)entity);
					break;
				case "MarineTreeNodeMappings":
					this.MarineTreeNodeMappings.Add((MarineTreeNodeMappingEntity)entity);
					break;
				// Shares MarineTreeNodeMappingEntity with "MarineTreeNodeMappings". The two
				// collections map to different relations: VlkIdSourceType here and VlkIdCategoy
				// for the other name.
				case "MarineTreeNodeMappings1":
					this.MarineTreeNodeMappings1.Add((MarineTreeNodeMappingEntity)entity);
					break;
				case "MarineVesselMappings":
					this.MarineVesselMappings.Add((MarineVesselMappingEntity)entity);
					break;
				case "PosportPlanningActivitiesModule":
					this.PosportPlanningActivitiesModule.Add((POSPortPlanningActivityEntity)entity);
					break;
				// Like "PosportPlanningActivitiesModule", this collection holds
				// POSPortPlanningActivityEntity. The staff-type name maps to the VlkIdStaffType
				// relation, while the module name maps to VlkIdModule.
				case "PosportPlanningActivitiesStaffType":
					this.PosportPlanningActivitiesStaffType.Add((POSPortPlanningActivityEntity)entity);
					break;
				case "PosSeaBreaks":
					this.PosSeaBreaks.Add((PosSeaBreakEntity)entity);
					break;
				case "TradeTypes":
					this.TradeTypes.Add((TradeTypeEntity)entity);
					break;
				case "VesContractPOValues":
					this.VesContractPOValues.Add((VesContractPOValueEntity)entity);
					break;
				case "VesContractSuppliersExtraInfos":
					this.VesContractSuppliersExtraInfos.Add((VesContractSuppliersExtraInfoEntity)entity);
					break;
				case "VesCrewProfiles":
					this.VesCrewProfiles.Add((VesCrewProfileEntity)entity);
					break;
				case "VesDryDockIwsdetails":
					this.VesDryDockIwsdetails.Add((VesDryDockIwsdetailEntity)entity);
					break;
				case "VeshierarchyStructureModuleMappings":
					this.VeshierarchyStructureModuleMappings.Add((VeshierarchyStructureModuleMappingEntity)entity);
					break;
				case "VESMaintainerAuditEventLogs":
					this.VESMaintainerAuditEventLogs.Add((VESMaintainerAuditEventLogEntity)entity);
					break;
				case "VESModuleAssociations":
					this.VESModuleAssociations.Add((VESModuleAssociationEntity)entity);
					break;
				case "VesmoduleTreeNodeMappingsCategory":
					this.VesmoduleTreeNodeMappingsCategory.Add((VESModuleTreeNodeMappingEntity)entity);
					break;
				// Pairs with "VesmoduleTreeNodeMappingsCategory". Both add
				// VESModuleTreeNodeMappingEntity, split by relation: VlkIdMappingSource here and
				// VlkIdCategory for the category name.
				case "VesmoduleTreeNodeMappingsMappingSource":
					this.VesmoduleTreeNodeMappingsMappingSource.Add((VESModuleTreeNodeMappingEntity)entity);
					break;
				case "VesPcInventories":
					this.VesPcInventories.Add((VesPcInventoryEntity)entity);
					break;
				case "VESRespOfficeServiceHistories":
					this.VESRespOfficeServiceHistories.Add((VESRespOfficeServiceHistoryEntity)entity);
					break;
				// Pairs with "VESRespOfficeServiceHistories". Both collections hold
				// VESRespOfficeServiceHistoryEntity. This name uses the VlkIdEventType relation
				// and the other uses VlkIdServiceType.
				case "VesrespOfficeServiceHistoriesEventType":
					this.VesrespOfficeServiceHistoriesEventType.Add((VESRespOfficeServiceHistoryEntity)entity);
					break;
				case "VesselBunkers":
					this.VesselBunkers.Add((VesselBunkerEntity)entity);
					break;
				case "VesselDocuments":
					this.VesselDocuments.Add((VesselDocumentEntity)entity);
					break;
				case "VesselEventAuditLogs":
					this.VesselEventAuditLogs.Add((VesselEventAuditLogEntity)entity);
					break;
				case "VesselExtraInfos":
					this.VesselExtraInfos.Add((VesselExtraInfoEntity)entity);
					break;
				// The trailing underscore is part of the key, so only the exact string
				// "VesselExtraInfos_" reaches this collection. It maps to the VlkIdIceclassType
				// relation, while "VesselExtraInfos" maps to VlkIdHoldVentilation.
				case "VesselExtraInfos_":
					this.VesselExtraInfos_.Add((VesselExtraInfoEntity)entity);
					break;
				case "VesselGenTypeCargoMappings":
					this.VesselGenTypeCargoMappings.Add((VesselGenTypeCargoMappingEntity)entity);
					break;
				case "VesselManagementDetails":
					this.VesselManagementDetails.Add((VesselManagementDetailEntity)entity);
					break;
				case "VesselTankLubeOils":
					this.VesselTankLubeOils.Add((VesselTankLubeOilEntity)entity);
					break;
				case "VesSewageHoldingTanks":
					this.VesSewageHoldingTanks.Add((VesSewageHoldingTankEntity)entity);
					break;
				case "VESSpecificAttributes":
					this.VESSpecificAttributes.Add((VESSpecificAttributeEntity)entity);
					break;
				case "MarineVesselTypeMappings":
					this.MarineVesselTypeMappings.Add((MarineVesselTypeMappingEntity)entity);
					break;
				case "WeeklyMinutes":
					this.WeeklyMinutes.Add((WeeklyMinuteEntity)entity);
					break;
				case "WorkAndRestTransactionsComments":
					this.WorkAndRestTransactionsComments.Add((WorkAndRestTransactionsCommentEntity)entity);
					break;
				default:
					// Any name not listed above, including a mis-cased one, is passed unchanged to
					// OnSetRelatedEntityProperty. No collection in this switch is touched in that
					// case.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the specified related collection property</summary>
		///<param name="fieldName">Name of the property.</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance override forwards to the static lookup. Code that holds an entity
			// instance and code that holds only the type therefore get the same relation set for a
			// given field name.
			return VesselAttributeLookupEntity.GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relation(s) for a referencing field with name 'fieldName'. If there are no relations for this field an empty collection is returned.</summary>
		/// <param name="fieldName">Name of field in this entity which references other entities. </param>
		/// <returns>Relations for field.</returns>
		internal new static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is created on every call. A caller can add to or change the result
			// without affecting any other caller's copy.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Each listed field name adds exactly one relation. Each relation is named after the
			// foreign-key field on this entity that the related entity's rows point at. A new
			// related collection needs a case here and a matching case in
			// SetRelatedEntityProperty, or prefetching and attaching it will not line up.
			switch(fieldName)
			{
				case "CrewAppraisalQuestionAnswerDetails":
					toReturn.Add(VesselAttributeLookupEntity.Relations.CrewAppraisalQuestionAnswerDetailEntityUsingVlkIdSource);
					break;
				case "CrewAppraisalQuestionAnswerListLibraries":
					toReturn.Add(VesselAttributeLookupEntity.Relations.CrewAppraisalQuestionAnswerListLibraryEntityUsingVlkIdColor);
					break;
				case "EFormTemplateAttributeDetails":
					toReturn.Add(VesselAttributeLookupEntity.Relations.EFormTemplateAttributeDetailEntityUsingVlkIdAttribute);
					break;
				case "EformTemplateAttributeDetails1":
					// Worked example: the field name "EformTemplateAttributeDetails1" returns a
					// one-element collection holding the relation on VlkIdAttributeType. The
					// similar "EFormTemplateAttributeDetails" returns the relation on
					// VlkIdAttribute instead, so casing and suffix matter.
					toReturn.Add(VesselAttributeLookupEntity.Relations.EFormTemplateAttributeDetailEntityUsingVlkIdAttributeType);
					break;
				case "ElbComponentTestDetails":
					toReturn.Add(VesselAttributeLookupEntity.Relations.ElbComponentTestDetailEntityUsingVlkIdResult);
					break;
				case "InspectionTemplateScales":
					toReturn.Add(VesselAttributeLookupEntity.Relations.InspectionTemplateScaleEntityUsingVlkIdColor);
					break;
				case "QuestionAnswerListLibraries":
					toReturn.Add(VesselAttributeLookupEntity.Relations.QuestionAnswerListLibraryEntityUsingVlkIdColor);
					break;
				case "MarineQuestionAnswerDetails":
					toReturn.Add(VesselAttributeLookupEntity.Relations.MarineQuestionAnswerDetailEntityUsingVlkIdSource);
					break;
				case "MarineMaintainerAssociations":
					toReturn.Add(VesselAttributeLookupEntity.Relations.MarineMaintainerAssociationEntityUsingVlkIdAssociationType);
					break;
				case "OilGradeTypes":
					toReturn.Add(VesselAttributeLookupEntity.Relations.OilGradeTypeEntityUsingVlkIdLubOilType);
					break;
				case "HierarchyExplorerMappings":
					toReturn.Add(VesselAttributeLookupEntity.Relations.HierarchyExplorerMappingEntityUsingVlkSourceId);
					break;
				case "PpmHseVesTaskRisks":
					toReturn.Add(VesselAttributeLookupEntity.Relations.PpmHseVesTaskRiskEntityUsingVlkIdSource);
					break;
				case "VesInventoryExtraInfos":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesInventoryExtraInfoEntityUsingVlkIdCatalogSource);
					break;
				case "VesParticularAttributeDetails":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesParticularAttributeDetailEntityUsingVlkIdDataType);
					break;
				case "VesParticularCatalogueMappings":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesParticularCatalogueMappingEntityUsingVlkIdAttribute);
					break;
				case "Purchorders":
					toReturn.Add(VesselAttributeLookupEntity.Relations.PurchorderEntityUsingVlkIdCatalogSource);
					break;
				case "QuestionnaireLibraries":
					toReturn.Add(VesselAttributeLookupEntity.Relations.QuestionnaireLibraryEntityUsingVlkIdSource);
					break;
				case "MarineTreeNodeMappings":
					// The relation member name is used exactly as generated on the relations
					// class. Changing its spelling here without changing it there will fail to
					// compile.
					toReturn.Add(VesselAttributeLookupEntity.Relations.MarineTreeNodeMappingEntityUsingVlkIdCategoy);
					break;
				case "MarineTreeNodeMappings1":
					toReturn.Add(VesselAttributeLookupEntity.Relations.MarineTreeNodeMappingEntityUsingVlkIdSourceType);
					break;
				case "MarineVesselMappings":
					toReturn.Add(VesselAttributeLookupEntity.Relations.MarineVesselMappingEntityUsingVlkIdSourceType);
					break;
				case "PosportPlanningActivitiesModule":
					toReturn.Add(VesselAttributeLookupEntity.Relations.POSPortPlanningActivityEntityUsingVlkIdModule);
					break;
				case "PosportPlanningActivitiesStaffType":
					toReturn.Add(VesselAttributeLookupEntity.Relations.POSPortPlanningActivityEntityUsingVlkIdStaffType);
					break;
				case "PosSeaBreaks":
					toReturn.Add(VesselAttributeLookupEntity.Relations.PosSeaBreakEntityUsingVlkIdBreakInPassageType);
					break;
				case "TradeTypes":
					toReturn.Add(VesselAttributeLookupEntity.Relations.TradeTypeEntityUsingVlkIdCargoSpecification);
					break;
				case "VesContractPOValues":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesContractPOValueEntityUsingVlkIdPeriod);
					break;
				case "VesContractSuppliersExtraInfos":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesContractSuppliersExtraInfoEntityUsingVlkIdPeriod);
					break;
				case "VesCrewProfiles":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesCrewProfileEntityUsingVlkIdCrewInvoiceType);
					break;
				case "VesDryDockIwsdetails":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesDryDockIwsdetailEntityUsingVlkIdType);
					break;
				case "VeshierarchyStructureModuleMappings":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VeshierarchyStructureModuleMappingEntityUsingVlkIdModule);
					break;
				case "VESMaintainerAuditEventLogs":
					// Unlike most cases, this relation is keyed on plain VlkId with no suffix. The
					// same holds for "VesselDocuments" below.
					toReturn.Add(VesselAttributeLookupEntity.Relations.VESMaintainerAuditEventLogEntityUsingVlkId);
					break;
				case "VESModuleAssociations":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VESModuleAssociationEntityUsingVlkIdAssociationType);
					break;
				case "VesmoduleTreeNodeMappingsCategory":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VESModuleTreeNodeMappingEntityUsingVlkIdCategory);
					break;
				case "VesmoduleTreeNodeMappingsMappingSource":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VESModuleTreeNodeMappingEntityUsingVlkIdMappingSource);
					break;
				case "VesPcInventories":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesPcInventoryEntityUsingVlkIdDeviceType);
					break;
				case "VESRespOfficeServiceHistories":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VESRespOfficeServiceHistoryEntityUsingVlkIdServiceType);
					break;
				case "VesrespOfficeServiceHistoriesEventType":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VESRespOfficeServiceHistoryEntityUsingVlkIdEventType);
					break;
				case "VesselBunkers":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesselBunkerEntityUsingVlkIdFreshWaterType);
					break;
				case "VesselDocuments":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesselDocumentEntityUsingVlkId);
					break;
				case "VesselEventAuditLogs":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesselEventAuditLogEntityUsingVlkIdLogSource);
					break;
				case "VesselExtraInfos":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesselExtraInfoEntityUsingVlkIdHoldVentilation);
					break;
				case "VesselExtraInfos_":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesselExtraInfoEntityUsingVlkIdIceclassType);
					break;
				case "VesselGenTypeCargoMappings":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesselGenTypeCargoMappingEntityUsingVlkIdSpecification);
					break;
				case "VesselManagementDetails":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesselManagementDetailEntityUsingVlkIdInvoiceType);
					break;
				case "VesselTankLubeOils":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesselTankLubeOilEntityUsingVlkIdLubOiltype);
					break;
				case "VesSewageHoldingTanks":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VesSewageHoldingTankEntityUsingVlkIdTankType);
					break;
				case "VESSpecificAttributes":
					toReturn.Add(VesselAttributeLookupEntity.Relations.VESSpecificAttributeEntityUsingVlkIdLookupCode);
					break;
				case "MarineVesselTypeMappings":
					toReturn.Add(VesselAttributeLookupEntity.Relations.MarineVesselTypeMappingEntityUsingVlkIdAssociationType);
					break;
				case "WeeklyMinutes":
					toReturn.Add(VesselAttributeLookupEntity.Relations.WeeklyMinuteEntityUsingVlkIdStatus);
					break;
				case "WorkAndRestTransactionsComments":
					toReturn.Add(VesselAttributeLookupEntity.Relations.WorkAndRestTransactionsCommentEntityUsingVlkSourceTypeId);
					break;

				// An unknown field name falls through here and returns the empty collection from
				// the start of the method, not null. Callers can iterate the result without a null
				// check.
				default:
					break;
			}

			return toReturn;
		}

		/// <summary> Checks if the relation mapping to the related Entity can be considered to be a one way relation, when the
		/// related entity refers to this entity or the related entity is a subtype entity, in that case it concerns the subtypes
		/// relation with this entity. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property mapping onto the relation to check</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Acts as a counter of one-way relations for the given property. The switch has no
			// cases, so the counter stays zero for every name.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// A positive count would report the relation as one-way immediately, without
			// consulting the base class. As the counter is never raised, this branch is not taken.
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			
			// For every property name, the result comes from the base class's own check. The
			// answer therefore depends only on inherited behavior.
			return base.CheckOneWayRelations(propertyName);
		}
	}
}
