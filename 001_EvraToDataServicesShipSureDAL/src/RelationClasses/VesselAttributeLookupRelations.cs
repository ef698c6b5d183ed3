using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselAttributeLookup. </summary>
	public class VesselAttributeLookupRelations
	{
		/// <summary>Creates a new VesselAttributeLookupRelations instance</summary>
		public VesselAttributeLookupRelations()
		{
		}

		/// <summary>Returns all relation objects of this factory, which represent relations the entity of this factory has, and the related target entity. For each relation which has a FK side on this entity, an IEntityRelation instance will be returned which represents that relation. 
		/// When the entity doesn't have the relation in the foreign key direction, one or more IEntityRelation objects are returned which represent the relation in the target entity, with the foreign key on the target entity.
		/// </summary>
		/// <returns>IEntityRelation objects for all relations for the entity of this factory.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every call builds a fresh list of fresh relation objects, because each property
			// getter below creates a new EntityRelation. Callers may change what they get back
			// without affecting later calls. The list holds one entry per foreign-key field, not
			// one per related entity. EFormTemplateAttributeDetail, MarineTreeNodeMapping,
			// POSPortPlanningActivity, VESModuleTreeNodeMapping, VESRespOfficeServiceHistory and
			// VesselExtraInfo each appear twice, over different fields, so 49 relations reach 43
			// distinct entity types.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The order of additions fixes the order of the returned list. Code that indexes into
			// the result depends on this order, so append new relations rather than inserting
			// them.
			toReturn.Add(this.CrewAppraisalQuestionAnswerDetailEntityUsingVlkIdSource);
			toReturn.Add(this.CrewAppraisalQuestionAnswerListLibraryEntityUsingVlkIdColor);
			toReturn.Add(this.EFormTemplateAttributeDetailEntityUsingVlkIdAttribute);
			toReturn.Add(this.EFormTemplateAttributeDetailEntityUsingVlkIdAttributeType);
			toReturn.Add(this.ElbComponentTestDetailEntityUsingVlkIdResult);
			toReturn.Add(this.InspectionTemplateScaleEntityUsingVlkIdColor);
			toReturn.Add(this.QuestionAnswerListLibraryEntityUsingVlkIdColor);
			toReturn.Add(this.MarineQuestionAnswerDetailEntityUsingVlkIdSource);
			toReturn.Add(this.MarineMaintainerAssociationEntityUsingVlkIdAssociationType);
			toReturn.Add(this.OilGradeTypeEntityUsingVlkIdLubOilType);
			toReturn.Add(this.HierarchyExplorerMappingEntityUsingVlkSourceId);
			toReturn.Add(this.PpmHseVesTaskRiskEntityUsingVlkIdSource);
			toReturn.Add(this.VesInventoryExtraInfoEntityUsingVlkIdCatalogSource);
			toReturn.Add(this.VesParticularAttributeDetailEntityUsingVlkIdDataType);
			toReturn.Add(this.VesParticularCatalogueMappingEntityUsingVlkIdAttribute);
			toReturn.Add(this.PurchorderEntityUsingVlkIdCatalogSource);
			toReturn.Add(this.QuestionnaireLibraryEntityUsingVlkIdSource);
			toReturn.Add(this.MarineTreeNodeMappingEntityUsingVlkIdCategoy);
			toReturn.Add(this.MarineTreeNodeMappingEntityUsingVlkIdSourceType);
			toReturn.Add(this.MarineVesselMappingEntityUsingVlkIdSourceType);
			toReturn.Add(this.POSPortPlanningActivityEntityUsingVlkIdModule);
			toReturn.Add(this.POSPortPlanningActivityEntityUsingVlkIdStaffType);
			toReturn.Add(this.PosSeaBreakEntityUsingVlkIdBreakInPassageType);
			toReturn.Add(this.TradeTypeEntityUsingVlkIdCargoSpecification);
			toReturn.Add(this.VesContractPOValueEntityUsingVlkIdPeriod);
			toReturn.Add(this.VesContractSuppliersExtraInfoEntityUsingVlkIdPeriod);
			toReturn.Add(this.VesCrewProfileEntityUsingVlkIdCrewInvoiceType);
			toReturn.Add(this.VesDryDockIwsdetailEntityUsingVlkIdType);
			toReturn.Add(this.VeshierarchyStructureModuleMappingEntityUsingVlkIdModule);
			toReturn.Add(this.VESMaintainerAuditEventLogEntityUsingVlkId);
			toReturn.Add(this.VESModuleAssociationEntityUsingVlkIdAssociationType);
			toReturn.Add(this.VESModuleTreeNodeMappingEntityUsingVlkIdCategory);
			toReturn.Add(this.VESModuleTreeNodeMappingEntityUsingVlkIdMappingSource);
			toReturn.Add(this.VesPcInventoryEntityUsingVlkIdDeviceType);
			toReturn.Add(this.VESRespOfficeServiceHistoryEntityUsingVlkIdServiceType);
			toReturn.Add(this.VESRespOfficeServiceHistoryEntityUsingVlkIdEventType);
			toReturn.Add(this.VesselBunkerEntityUsingVlkIdFreshWaterType);
			toReturn.Add(this.VesselDocumentEntityUsingVlkId);
			toReturn.Add(this.VesselEventAuditLogEntityUsingVlkIdLogSource);
			toReturn.Add(this.VesselExtraInfoEntityUsingVlkIdHoldVentilation);
			toReturn.Add(this.VesselExtraInfoEntityUsingVlkIdIceclassType);
			toReturn.Add(this.VesselGenTypeCargoMappingEntityUsingVlkIdSpecification);
			toReturn.Add(this.VesselManagementDetailEntityUsingVlkIdInvoiceType);
			toReturn.Add(this.VesselTankLubeOilEntityUsingVlkIdLubOiltype);
			toReturn.Add(this.VesSewageHoldingTankEntityUsingVlkIdTankType);
			toReturn.Add(this.VESSpecificAttributeEntityUsingVlkIdLookupCode);
			toReturn.Add(this.MarineVesselTypeMappingEntityUsingVlkIdAssociationType);
			toReturn.Add(this.WeeklyMinuteEntityUsingVlkIdStatus);
			toReturn.Add(this.WorkAndRestTransactionsCommentEntityUsingVlkSourceTypeId);
			// The returned list is never empty or null. It always holds exactly the relations
			// added above.
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and CrewAppraisalQuestionAnswerDetailEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - CrewAppraisalQuestionAnswerDetail.VlkIdSource</summary>
		public virtual IEntityRelation CrewAppraisalQuestionAnswerDetailEntityUsingVlkIdSource
		{
			get
			{
				// The third argument is true because VesselAttributeLookup is the primary-key
				// (one) side and the relation is read starting from it. Every relation in this
				// class has that same direction. The string is the name of the collection field on
				// VesselAttributeLookupEntity that this relation fills.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionAnswerDetails", true);
				// VlkId is the single key column on the lookup side, so every relation here is a
				// one-column join. A row whose VlkIdSource is null matches no lookup row, and it
				// will not appear in the collection.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, CrewAppraisalQuestionAnswerDetailFields.VlkIdSource);
				// The inheritance info is looked up by entity name string, not by type. Renaming
				// an entity without updating this literal breaks resolution at run time rather
				// than at compile time. The boolean differs between the two sides: it is true for
				// the PK side and false for the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				// The FK-side entity name has to agree with the Fields class used in
				// AddEntityFieldPair above. A mismatch would pair a field with the wrong entity's
				// hierarchy.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerDetailEntity", false);

				// A new relation object is returned on every access. Each caller gets its own
				// instance, so setting aliases or hints on one does not leak into other queries.
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and CrewAppraisalQuestionAnswerListLibraryEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - CrewAppraisalQuestionAnswerListLibrary.VlkIdColor</summary>
		public virtual IEntityRelation CrewAppraisalQuestionAnswerListLibraryEntityUsingVlkIdColor
		{
			get
			{
				// This one-to-many relation is from the lookup row to
				// CrewAppraisalQuestionAnswerListLibrary rows, through their VlkIdColor column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionAnswerListLibraries", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, CrewAppraisalQuestionAnswerListLibraryFields.VlkIdColor);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListLibraryEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and EFormTemplateAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - EformTemplateAttributeDetail.VlkIdAttribute</summary>
		public virtual IEntityRelation EFormTemplateAttributeDetailEntityUsingVlkIdAttribute
		{
			get
			{
				// This is one of two relations to EFormTemplateAttributeDetailEntity. This one
				// joins on VlkIdAttribute, and the other joins on VlkIdAttributeType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EFormTemplateAttributeDetails", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, EFormTemplateAttributeDetailFields.VlkIdAttribute);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EFormTemplateAttributeDetailEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and EFormTemplateAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - EformTemplateAttributeDetail.VlkIdAttributeType</summary>
		public virtual IEntityRelation EFormTemplateAttributeDetailEntityUsingVlkIdAttributeType
		{
			get
			{
				// The trailing "1" keeps this mapped field name apart from
				// "EFormTemplateAttributeDetails", used by the VlkIdAttribute relation to the same
				// entity. Note the different casing of "Eform" here. The name must match the
				// collection member on the entity exactly, so keep the spelling as it is.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EformTemplateAttributeDetails1", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, EFormTemplateAttributeDetailFields.VlkIdAttributeType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EFormTemplateAttributeDetailEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and ElbComponentTestDetailEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - ElbComponentTestDetail.VlkIdResult</summary>
		public virtual IEntityRelation ElbComponentTestDetailEntityUsingVlkIdResult
		{
			get
			{
				// The related rows are matched through ElbComponentTestDetail.VlkIdResult, so one
				// lookup value can be the result of many test details.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbComponentTestDetails", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, ElbComponentTestDetailFields.VlkIdResult);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbComponentTestDetailEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and InspectionTemplateScaleEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - InspectionTemplateScale.VlkIdColor</summary>
		public virtual IEntityRelation InspectionTemplateScaleEntityUsingVlkIdColor
		{
			get
			{
				// InspectionTemplateScale rows point at a lookup row through VlkIdColor.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTemplateScales", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, InspectionTemplateScaleFields.VlkIdColor);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateScaleEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and QuestionAnswerListLibraryEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - QuestionAnswerListLibrary.VlkIdColor</summary>
		public virtual IEntityRelation QuestionAnswerListLibraryEntityUsingVlkIdColor
		{
			get
			{
				// QuestionAnswerListLibrary rows link through VlkIdColor. This is separate from
				// the crew appraisal list library above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "QuestionAnswerListLibraries", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, QuestionAnswerListLibraryFields.VlkIdColor);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and MarineQuestionAnswerDetailEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - MarineQuestionAnswerDetail.VlkIdSource</summary>
		public virtual IEntityRelation MarineQuestionAnswerDetailEntityUsingVlkIdSource
		{
			get
			{
				// MarineQuestionAnswerDetail rows link through VlkIdSource.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MarineQuestionAnswerDetails", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, MarineQuestionAnswerDetailFields.VlkIdSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionAnswerDetailEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and MarineMaintainerAssociationEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - MarineMaintainerAssociation.VlkIdAssociationType</summary>
		public virtual IEntityRelation MarineMaintainerAssociationEntityUsingVlkIdAssociationType
		{
			get
			{
				// MarineMaintainerAssociation rows link through VlkIdAssociationType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MarineMaintainerAssociations", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, MarineMaintainerAssociationFields.VlkIdAssociationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineMaintainerAssociationEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and OilGradeTypeEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - OilGradeType.VlkIdLubOilType</summary>
		public virtual IEntityRelation OilGradeTypeEntityUsingVlkIdLubOilType
		{
			get
			{
				// OilGradeType rows link through VlkIdLubOilType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OilGradeTypes", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, OilGradeTypeFields.VlkIdLubOilType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and HierarchyExplorerMappingEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - HierarchyExplorerMapping.VlkSourceId</summary>
		public virtual IEntityRelation HierarchyExplorerMappingEntityUsingVlkSourceId
		{
			get
			{
				// The FK field on HierarchyExplorerMapping is VlkSourceId, which puts "Source"
				// before "Id", unlike most fields here.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HierarchyExplorerMappings", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, HierarchyExplorerMappingFields.VlkSourceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HierarchyExplorerMappingEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and PpmHseVesTaskRiskEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - PpmHseVesTaskRisk.VlkIdSource</summary>
		public virtual IEntityRelation PpmHseVesTaskRiskEntityUsingVlkIdSource
		{
			get
			{
				// PpmHseVesTaskRisk rows link through VlkIdSource.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmHseVesTaskRisks", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, PpmHseVesTaskRiskFields.VlkIdSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseVesTaskRiskEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesInventoryExtraInfoEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesInventoryExtraInfo.VlkIdCatalogSource</summary>
		public virtual IEntityRelation VesInventoryExtraInfoEntityUsingVlkIdCatalogSource
		{
			get
			{
				// VesInventoryExtraInfo rows link through VlkIdCatalogSource. That is the same
				// field name used by Purchorder below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInventoryExtraInfos", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesInventoryExtraInfoFields.VlkIdCatalogSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryExtraInfoEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesParticularAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesParticularAttributeDetail.VlkIdDataType</summary>
		public virtual IEntityRelation VesParticularAttributeDetailEntityUsingVlkIdDataType
		{
			get
			{
				// VesParticularAttributeDetail rows link through VlkIdDataType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesParticularAttributeDetails", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesParticularAttributeDetailFields.VlkIdDataType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularAttributeDetailEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesParticularCatalogueMappingEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesParticularCatalogueMapping.VlkIdAttribute</summary>
		public virtual IEntityRelation VesParticularCatalogueMappingEntityUsingVlkIdAttribute
		{
			get
			{
				// VesParticularCatalogueMapping rows link through VlkIdAttribute.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesParticularCatalogueMappings", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesParticularCatalogueMappingFields.VlkIdAttribute);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularCatalogueMappingEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and PurchorderEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - Purchorder.VlkIdCatalogSource</summary>
		public virtual IEntityRelation PurchorderEntityUsingVlkIdCatalogSource
		{
			get
			{
				// Purchorder rows link through VlkIdCatalogSource.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorders", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, PurchorderFields.VlkIdCatalogSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and QuestionnaireLibraryEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - QuestionnaireLibrary.VlkIdSource</summary>
		public virtual IEntityRelation QuestionnaireLibraryEntityUsingVlkIdSource
		{
			get
			{
				// QuestionnaireLibrary rows link through VlkIdSource.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "QuestionnaireLibraries", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, QuestionnaireLibraryFields.VlkIdSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and MarineTreeNodeMappingEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - MarineTreeNodeMapping.VlkIdCategoy</summary>
		public virtual IEntityRelation MarineTreeNodeMappingEntityUsingVlkIdCategoy
		{
			get
			{
				// This is one of two relations to MarineTreeNodeMappingEntity. This one is over
				// VlkIdCategoy.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MarineTreeNodeMappings", true);
				// The field is spelled VlkIdCategoy, and it must match the generated field on
				// MarineTreeNodeMappingFields exactly.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, MarineTreeNodeMappingFields.VlkIdCategoy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineTreeNodeMappingEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and MarineTreeNodeMappingEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - MarineTreeNodeMapping.VlkIdSourceType</summary>
		public virtual IEntityRelation MarineTreeNodeMappingEntityUsingVlkIdSourceType
		{
			get
			{
				// The "1" suffix separates this relation over VlkIdSourceType from
				// "MarineTreeNodeMappings", the VlkIdCategoy relation to the same entity. The two
				// names must stay unique and must match their collection members on the entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MarineTreeNodeMappings1", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, MarineTreeNodeMappingFields.VlkIdSourceType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineTreeNodeMappingEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and MarineVesselMappingEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - MarineVesselMapping.VlkIdSourceType</summary>
		public virtual IEntityRelation MarineVesselMappingEntityUsingVlkIdSourceType
		{
			get
			{
				// MarineVesselMapping rows link through VlkIdSourceType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MarineVesselMappings", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, MarineVesselMappingFields.VlkIdSourceType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineVesselMappingEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and POSPortPlanningActivityEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - POSPortPlanningActivity.VlkIdModule</summary>
		public virtual IEntityRelation POSPortPlanningActivityEntityUsingVlkIdModule
		{
			get
			{
				// This relation and the VlkIdStaffType relation below both target
				// POSPortPlanningActivityEntity. The name therefore carries a "Module" suffix
				// rather than a plain plural, so that the two navigators can be told apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosportPlanningActivitiesModule", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, POSPortPlanningActivityFields.VlkIdModule);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and POSPortPlanningActivityEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - POSPortPlanningActivity.VlkIdStaffType</summary>
		public virtual IEntityRelation POSPortPlanningActivityEntityUsingVlkIdStaffType
		{
			get
			{
				// The "StaffType" suffix keeps this name distinct from
				// "PosportPlanningActivitiesModule". Both join VlkId to a different column of the
				// same table.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosportPlanningActivitiesStaffType", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, POSPortPlanningActivityFields.VlkIdStaffType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and PosSeaBreakEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - PosSeaBreak.VlkIdBreakInPassageType</summary>
		public virtual IEntityRelation PosSeaBreakEntityUsingVlkIdBreakInPassageType
		{
			get
			{
				// PosSeaBreak rows link through VlkIdBreakInPassageType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosSeaBreaks", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, PosSeaBreakFields.VlkIdBreakInPassageType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaBreakEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and TradeTypeEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - TradeType.VlkIdCargoSpecification</summary>
		public virtual IEntityRelation TradeTypeEntityUsingVlkIdCargoSpecification
		{
			get
			{
				// TradeType rows link through VlkIdCargoSpecification.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TradeTypes", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, TradeTypeFields.VlkIdCargoSpecification);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TradeTypeEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesContractPOValueEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesContractPOValue.VlkIdPeriod</summary>
		public virtual IEntityRelation VesContractPOValueEntityUsingVlkIdPeriod
		{
			get
			{
				// VesContractPOValue rows link through VlkIdPeriod.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesContractPOValues", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesContractPOValueFields.VlkIdPeriod);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractPOValueEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesContractSuppliersExtraInfoEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesContractSuppliersExtraInfo.VlkIdPeriod</summary>
		public virtual IEntityRelation VesContractSuppliersExtraInfoEntityUsingVlkIdPeriod
		{
			get
			{
				// VesContractSuppliersExtraInfo rows also use a VlkIdPeriod column, but this is a
				// different table from VesContractPOValue.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesContractSuppliersExtraInfos", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesContractSuppliersExtraInfoFields.VlkIdPeriod);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractSuppliersExtraInfoEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesCrewProfileEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesCrewProfile.VlkIdCrewInvoiceType</summary>
		public virtual IEntityRelation VesCrewProfileEntityUsingVlkIdCrewInvoiceType
		{
			get
			{
				// VesCrewProfile rows link through VlkIdCrewInvoiceType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesCrewProfiles", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesCrewProfileFields.VlkIdCrewInvoiceType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesCrewProfileEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesDryDockIwsdetailEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesDryDockIWSDetail.VlkIdType</summary>
		public virtual IEntityRelation VesDryDockIwsdetailEntityUsingVlkIdType
		{
			get
			{
				// The entity is VesDryDockIwsdetail, with the casing as generated, and it links
				// through VlkIdType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDryDockIwsdetails", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesDryDockIwsdetailFields.VlkIdType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDryDockIwsdetailEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VeshierarchyStructureModuleMappingEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VeshierarchyStructureModuleMapping.VlkIdModule</summary>
		public virtual IEntityRelation VeshierarchyStructureModuleMappingEntityUsingVlkIdModule
		{
			get
			{
				// VeshierarchyStructureModuleMapping rows link through VlkIdModule.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VeshierarchyStructureModuleMappings", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VeshierarchyStructureModuleMappingFields.VlkIdModule);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VeshierarchyStructureModuleMappingEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VESMaintainerAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VESMaintainerAuditEventLog.VlkId</summary>
		public virtual IEntityRelation VESMaintainerAuditEventLogEntityUsingVlkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESMaintainerAuditEventLogs", true);
				// Here the foreign-key column carries the same name, VlkId, as the primary key.
				// The join is still lookup-to-log, not a self-join.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VESMaintainerAuditEventLogFields.VlkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESMaintainerAuditEventLogEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VESModuleAssociationEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VESModuleAssociation.VlkIdAssociationType</summary>
		public virtual IEntityRelation VESModuleAssociationEntityUsingVlkIdAssociationType
		{
			get
			{
				// VESModuleAssociation rows link through VlkIdAssociationType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESModuleAssociations", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VESModuleAssociationFields.VlkIdAssociationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESModuleAssociationEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VESModuleTreeNodeMappingEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VESModuleTreeNodeMapping.VlkIdCategory</summary>
		public virtual IEntityRelation VESModuleTreeNodeMappingEntityUsingVlkIdCategory
		{
			get
			{
				// This is paired with the VlkIdMappingSource relation below, which targets the
				// same entity. The suffix of each name records which foreign-key field the
				// collection is built from.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesmoduleTreeNodeMappingsCategory", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VESModuleTreeNodeMappingFields.VlkIdCategory);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESModuleTreeNodeMappingEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VESModuleTreeNodeMappingEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VESModuleTreeNodeMapping.VlkIdMappingSource</summary>
		public virtual IEntityRelation VESModuleTreeNodeMappingEntityUsingVlkIdMappingSource
		{
			get
			{
				// The "MappingSource" suffix separates this from the VlkIdCategory relation above.
				// Only the foreign-key field differs between the two.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesmoduleTreeNodeMappingsMappingSource", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VESModuleTreeNodeMappingFields.VlkIdMappingSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESModuleTreeNodeMappingEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesPcInventoryEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesPcInventory.VlkIdDeviceType</summary>
		public virtual IEntityRelation VesPcInventoryEntityUsingVlkIdDeviceType
		{
			get
			{
				// VesPcInventory rows link through VlkIdDeviceType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPcInventories", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesPcInventoryFields.VlkIdDeviceType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPcInventoryEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VESRespOfficeServiceHistoryEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VESRespOfficeServiceHistory.VlkIdServiceType</summary>
		public virtual IEntityRelation VESRespOfficeServiceHistoryEntityUsingVlkIdServiceType
		{
			get
			{
				// This is one of two relations to VESRespOfficeServiceHistoryEntity. This one is
				// over VlkIdServiceType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESRespOfficeServiceHistories", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VESRespOfficeServiceHistoryFields.VlkIdServiceType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESRespOfficeServiceHistoryEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VESRespOfficeServiceHistoryEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VESRespOfficeServiceHistory.VlkIdEventType</summary>
		public virtual IEntityRelation VESRespOfficeServiceHistoryEntityUsingVlkIdEventType
		{
			get
			{
				// This name must stay distinct from "VESRespOfficeServiceHistories", the
				// VlkIdServiceType relation to the same entity. Note that the casing differs from
				// that sibling.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesrespOfficeServiceHistoriesEventType", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VESRespOfficeServiceHistoryFields.VlkIdEventType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESRespOfficeServiceHistoryEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesselBunkerEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesselBunker.VlkIdFreshWaterType</summary>
		public virtual IEntityRelation VesselBunkerEntityUsingVlkIdFreshWaterType
		{
			get
			{
				// VesselBunker rows link through VlkIdFreshWaterType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselBunkers", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesselBunkerFields.VlkIdFreshWaterType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselBunkerEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesselDocumentEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesselDocument.VlkId</summary>
		public virtual IEntityRelation VesselDocumentEntityUsingVlkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselDocuments", true);
				// The FK column on VesselDocument is also named VlkId. The field pair, not the
				// name, fixes which side is which.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesselDocumentFields.VlkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDocumentEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesselEventAuditLogEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesselEventAuditLog.VlkIdLogSource</summary>
		public virtual IEntityRelation VesselEventAuditLogEntityUsingVlkIdLogSource
		{
			get
			{
				// VesselEventAuditLog rows link through VlkIdLogSource.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselEventAuditLogs", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesselEventAuditLogFields.VlkIdLogSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEventAuditLogEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesselExtraInfoEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesselExtraInfo.VlkIdHoldVentilation</summary>
		public virtual IEntityRelation VesselExtraInfoEntityUsingVlkIdHoldVentilation
		{
			get
			{
				// This is the first of two relations to VesselExtraInfoEntity. This one goes
				// through VlkIdHoldVentilation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselExtraInfos", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesselExtraInfoFields.VlkIdHoldVentilation);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesselExtraInfoEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesselExtraInfo.VlkIdIceclassType</summary>
		public virtual IEntityRelation VesselExtraInfoEntityUsingVlkIdIceclassType
		{
			get
			{
				// The name "VesselExtraInfos_" must stay different from "VesselExtraInfos" in the
				// hold-ventilation relation above. Both relations join to VesselExtraInfoEntity,
				// and the mapped field name is what tells the two navigators apart. Renaming
				// either one means renaming the matching collection property on the entity as
				// well.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselExtraInfos_", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesselExtraInfoFields.VlkIdIceclassType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesselGenTypeCargoMappingEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesselGenTypeCargoMapping.VlkIdSpecification</summary>
		public virtual IEntityRelation VesselGenTypeCargoMappingEntityUsingVlkIdSpecification
		{
			get
			{
				// VesselGenTypeCargoMapping rows link through VlkIdSpecification.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselGenTypeCargoMappings", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesselGenTypeCargoMappingFields.VlkIdSpecification);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGenTypeCargoMappingEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesselManagementDetailEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesselManagementDetail.VlkIdInvoiceType</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingVlkIdInvoiceType
		{
			get
			{
				// VesselManagementDetail rows link through VlkIdInvoiceType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselManagementDetails", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesselManagementDetailFields.VlkIdInvoiceType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesselTankLubeOilEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesselTankLubeOil.VlkIdLubOiltype</summary>
		public virtual IEntityRelation VesselTankLubeOilEntityUsingVlkIdLubOiltype
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankLubeOils", true);
				// The field name VlkIdLubOiltype uses a lower-case "t". It refers to the generated
				// member as it stands, unlike OilGradeType's VlkIdLubOilType.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesselTankLubeOilFields.VlkIdLubOiltype);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankLubeOilEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VesSewageHoldingTankEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VesSewageHoldingTank.VlkIdTankType</summary>
		public virtual IEntityRelation VesSewageHoldingTankEntityUsingVlkIdTankType
		{
			get
			{
				// VesSewageHoldingTank rows link through VlkIdTankType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesSewageHoldingTanks", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesSewageHoldingTankFields.VlkIdTankType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesSewageHoldingTankEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and VESSpecificAttributeEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - VESSpecificAttribute.VlkIdLookupCode</summary>
		public virtual IEntityRelation VESSpecificAttributeEntityUsingVlkIdLookupCode
		{
			get
			{
				// VESSpecificAttribute rows link through VlkIdLookupCode.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESSpecificAttributes", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VESSpecificAttributeFields.VlkIdLookupCode);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESSpecificAttributeEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and MarineVesselTypeMappingEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - MarineVesselTypeMapping.VlkIdAssociationType</summary>
		public virtual IEntityRelation MarineVesselTypeMappingEntityUsingVlkIdAssociationType
		{
			get
			{
				// MarineVesselTypeMapping rows link through VlkIdAssociationType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MarineVesselTypeMappings", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, MarineVesselTypeMappingFields.VlkIdAssociationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineVesselTypeMappingEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and WeeklyMinuteEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - WeeklyMinute.VlkIdStatus</summary>
		public virtual IEntityRelation WeeklyMinuteEntityUsingVlkIdStatus
		{
			get
			{
				// WeeklyMinute rows link through VlkIdStatus.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WeeklyMinutes", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, WeeklyMinuteFields.VlkIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WeeklyMinuteEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselAttributeLookupEntity and WorkAndRestTransactionsCommentEntity over the 1:n relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - WorkAndRestTransactionsComment.VlkSourceTypeId</summary>
		public virtual IEntityRelation WorkAndRestTransactionsCommentEntityUsingVlkSourceTypeId
		{
			get
			{
				// The FK field is VlkSourceTypeId, ordered as on HierarchyExplorerMapping, with
				// "Id" last.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestTransactionsComments", true);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, WorkAndRestTransactionsCommentFields.VlkSourceTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsCommentEntity", false);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a SubTypeRelation instance representing the subtype relation defined for this entity. If there's no relation, it returns null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, whatever name is passed. VesselAttributeLookup declares no
			// subtypes, so callers must treat null as "no subtype relation", not as an error.
			return null;
		}

		
		/// <summary>Returns the supertype relation defined for this entity. If no supertype relation is defined, it returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null. VesselAttributeLookup has no supertype, which matches the
			// PK-side inheritance info requested in each getter.
			return null;
		}
	}
}
