using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Factory class for IEntityRelation objects.
	/// </summary>
	public partial class VesselRelations
	{
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewFormTemplateVesselMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewFormTemplateVesselMapping.VesId
		/// </summary>
		public virtual IEntityRelation CrewFormTemplateVesselMappingEntityUsingVesId
		{
			get
			{
				// Each getter builds a fresh relation on every call, so a caller can change the
				// returned object, for example by setting an alias or join hint, without affecting
				// any other query. The true argument marks the start entity, Vessel, as the
				// primary key side, which matches the field pair order below. The name string is
				// the relation's name and is kept exactly as written.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewFormTemplateVesselMappings", true);
				// Field pairs are added with the Vessel key first and the related entity's column
				// second. Swapping them would contradict the PK-side flag given to the
				// constructor.
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewFormTemplateVesselMappingFields.VesId);
				// Vessel is the primary key side here, so it takes the true flag. The related
				// entity on the foreign key side takes false in the next line. Every relation in
				// this class follows that pairing.
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// The entity name passed here must be the related entity's own name. Reusing the
				// Vessel name would attach the wrong inheritance information to the foreign key
				// side.
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateVesselMappingEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewHOBReportInvoiceTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewHOBReportInvoiceTracking.VesId
		/// </summary>
		public virtual IEntityRelation CrewHOBReportInvoiceTrackingEntityUsingVesId
		{
			get
			{
				// The relation name is the plural of the related entity and is kept exactly as
				// written.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewHOBReportInvoiceTrackings", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewHOBReportInvoiceTrackingFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportInvoiceTrackingEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewHOBReportRuleEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewHOBReportRule.VesId
		/// </summary>
		public virtual IEntityRelation CrewHOBReportRuleEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewHOBReportRules", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewHOBReportRuleFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportRuleEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewHobreportVesCrewSummaryEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrwhobReportVesCrewSummary.VesId
		/// </summary>
		public virtual IEntityRelation CrewHobreportVesCrewSummaryEntityUsingVesId
		{
			get
			{
				// The relation name differs in spelling and casing from the entity type name. It
				// is used as written, so queries that refer to this relation by name have to use
				// this exact string.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrwhobReportVesCrewSummaries", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewHobreportVesCrewSummaryFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHobreportVesCrewSummaryEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewIncompatibleVesselEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewIncompatibleVessel.VesId
		/// </summary>
		public virtual IEntityRelation CrewIncompatibleVesselEntityUsingVesId
		{
			get
			{
				// Every relation in this class is one-to-many from Vessel. One vessel record may
				// have zero or more matching rows, and a vessel with none simply yields no joined
				// rows.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewIncompatibleVessels", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewIncompatibleVesselFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewInterviewDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewInterviewDetail.VesId
		/// </summary>
		public virtual IEntityRelation CrewInterviewDetailEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewInterviewDetails", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewInterviewDetailFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewInterviewDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewLineupEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrwLineUp.VesId
		/// </summary>
		public virtual IEntityRelation CrewLineupEntityUsingVesId
		{
			get
			{
				// The relation name follows a different spelling from the entity type name. Do not
				// rename it to match the entity, because code that looks up this relation by name
				// relies on the exact string.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrwLineUps", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewLineupFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewMedicalHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewMedicalHistory.VesId
		/// </summary>
		public virtual IEntityRelation CrewMedicalHistoryEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewMedicalHistories", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewMedicalHistoryFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMedicalHistoryEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewMemoEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewMemo.VesId
		/// </summary>
		public virtual IEntityRelation CrewMemoEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewMemos", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewMemoFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMemoEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewMobCheckListVesselTemplateMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewMobCheckListVesselTemplateMapping.VesId
		/// </summary>
		public virtual IEntityRelation CrewMobCheckListVesselTemplateMappingEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewMobCheckListVesselTemplateMappings", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewMobCheckListVesselTemplateMappingFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobCheckListVesselTemplateMappingEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewOptimiserResponseBerthEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewOptimiserResponseBerth.VesId
		/// </summary>
		public virtual IEntityRelation CrewOptimiserResponseBerthEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewOptimiserResponseBerths", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewOptimiserResponseBerthFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewPersonalDetail.CrwNextVesId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwNextVesId
		{
			get
			{
				// This relation joins on CrwNextVesId, not VesId. Vessel records found through it
				// are the ones named in that column, not the vessel a crew member is currently
				// linked to by a VesId field.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetails", true);
				// The foreign key side column is CrewPersonalDetailFields.CrwNextVesId. A row with
				// no value in that column has no matching vessel through this relation.
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewPersonalDetailFields.CrwNextVesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewPlanningDataEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrwplanningData.VesId
		/// </summary>
		public virtual IEntityRelation CrewPlanningDataEntityUsingVesId
		{
			get
			{
				// The relation name is kept exactly as written even though its spelling differs
				// from the entity type name.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrwplanningDatas", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewPlanningDataFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningDataEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewPlanningPoolVesselRuleEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewPlanningPoolVesselRule.VesId
		/// </summary>
		public virtual IEntityRelation CrewPlanningPoolVesselRuleEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewPlanningPoolVesselRules", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewPlanningPoolVesselRuleFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewPoolVesBerthUserAssignmentEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewPoolVesBerthUserAssignment.VesId
		/// </summary>
		public virtual IEntityRelation CrewPoolVesBerthUserAssignmentEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewPoolVesBerthUserAssignments", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewPoolVesBerthUserAssignmentFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolVesBerthUserAssignmentEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewPreviousExperienceEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewPreviousExperience.VesId
		/// </summary>
		public virtual IEntityRelation CrewPreviousExperienceEntityUsingVesId
		{
			get
			{
				// This name has no plural ending, unlike most names in this class. It is used as
				// written.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewPreviousExperience", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewPreviousExperienceFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPreviousExperienceEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewProcessedEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewProcessed.VesIdCurrent
		/// </summary>
		public virtual IEntityRelation CrewProcessedEntityUsingVesIdCurrent
		{
			// This is the first of two relations from Vessel to CrewProcessedEntity. This one
			// joins on VesIdCurrent, and the next one joins on VesIdLast.
			get
			{
				// The name "CrewProcesseds" must stay different from "CrewProcesseds1" in the next
				// relation. Both connect the same two entities, and the name is what tells them
				// apart.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewProcesseds", true);
				// VesIdCurrent is the foreign key column for this relation. Using the same field
				// as the VesIdLast relation would make the two relations return identical joins.
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewProcessedFields.VesIdCurrent);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewProcessedEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewProcessed.VesIdLast
		/// </summary>
		public virtual IEntityRelation CrewProcessedEntityUsingVesIdLast
		{
			// This is the second relation to CrewProcessedEntity and joins on VesIdLast. One
			// CrewProcessed row can point to one vessel through VesIdCurrent and another through
			// VesIdLast.
			get
			{
				// The trailing 1 separates this name from "CrewProcesseds". Giving both relations
				// the same name would make them indistinguishable by name.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewProcesseds1", true);
				// VesIdLast is the foreign key column for this relation. The Vessel side stays
				// VesId, as in every relation in this class.
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewProcessedFields.VesIdLast);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewProcessedEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewRequirementEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewRequirement.VesId
		/// </summary>
		public virtual IEntityRelation CrewRequirementEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewRequirements", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewRequirementFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewRestrictedFleetMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewRestrictedFleetMapping.VesId
		/// </summary>
		public virtual IEntityRelation CrewRestrictedFleetMappingEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewRestrictedFleetMappings", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewRestrictedFleetMappingFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRestrictedFleetMappingEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewRunwayTemplateVesselMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewRunwayTemplateVesselMapping.VesId
		/// </summary>
		public virtual IEntityRelation CrewRunwayTemplateVesselMappingEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewRunwayTemplateVesselMappings", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewRunwayTemplateVesselMappingFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRunwayTemplateVesselMappingEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewServiceDetail.VesId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingVesId
		{
			// This is the first of two relations from Vessel to CrewServiceDetailEntity. This one
			// joins on VesId, and the next one joins on VesIdInvoice.
			get
			{
				// "CrewServiceDetails" must stay different from "CrewServiceDetails1" in the next
				// relation, which connects the same two entities.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewServiceDetails", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewServiceDetailFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewServiceDetail.VesIdInvoice
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingVesIdInvoice
		{
			// This relation joins on VesIdInvoice rather than VesId. A service detail row can
			// therefore reach one vessel through VesId and a different one through VesIdInvoice.
			get
			{
				// The trailing 1 separates this name from "CrewServiceDetails". The two relations
				// differ only in their foreign key column.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewServiceDetails1", true);
				// VesIdInvoice is the foreign key column. Joining a query through this relation
				// and through the VesId relation at the same time needs separate aliases, because
				// both reach the same entity.
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewServiceDetailFields.VesIdInvoice);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewTrainingMatrixHeaderTemplateExclusionEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewTrainingMatricesHeaderTemplateExclusion.VesId
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixHeaderTemplateExclusionEntityUsingVesId
		{
			get
			{
				// The name is kept as written, including the Matrices spelling, which differs from
				// the entity type name.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewTrainingMatricesHeaderTemplateExclusion", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewTrainingMatrixHeaderTemplateExclusionFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewTravelTrackerEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewTravelTracker.VesId
		/// </summary>
		public virtual IEntityRelation CrewTravelTrackerEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewTravelTrackers", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewTravelTrackerFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelTrackerEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewVesselContractTemplatesMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewVesselContractTemplatesMapping.VesId
		/// </summary>
		public virtual IEntityRelation CrewVesselContractTemplatesMappingEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CrewVesselContractTemplatesMappings", true);
				toReturn.AddEntityFieldPair(HelperClasses.VesselFields.VesId, HelperClasses.CrewVesselContractTemplatesMappingFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselContractTemplatesMappingEntity", false);
				return toReturn;
			}
		}
	}
}
