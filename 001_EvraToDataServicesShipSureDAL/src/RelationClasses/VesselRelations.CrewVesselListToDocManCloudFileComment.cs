using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vessel. </summary>
	public partial class VesselRelations
	{
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewVesselListEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewVesselList.VesId
		/// </summary>
		public virtual IEntityRelation CrewVesselListEntityUsingVesId
		{
			// Each read builds a new relation object, so callers may add aliases or join hints to
			// the result without affecting other callers that read the same property.
			get
			{
				// The string names the navigation property on VesselEntity that holds the related
				// collection, and it must match that property name exactly. The final true marks
				// this relation as one whose related fields can be reached through that navigator,
				// so renaming the collection property without changing this string breaks prefetch
				// and filtering by relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewVesselList", true);
				// The primary key side field comes first and the foreign key side field second,
				// which matches the one-to-many direction given above. Swapping the pair would
				// make the vessel look like the many side and produce joins in the wrong
				// direction.
				relation.AddEntityFieldPair(VesselFields.VesId, CrewVesselListFields.VesId);

				// The Boolean passed to GetInheritanceInfo differs by side: true for the vessel,
				// which is the primary key side, and false for the related entity on the foreign
				// key side. The two assignments are kept as a pair so that the join can add the
				// type filters of an inheritance hierarchy when either entity belongs to one.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// The entity name here must be the exact registered name of the foreign key side
				// entity. If it does not match, no inheritance info is found for that side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewVesselPolicyMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewVesselPolicyMapping.VesId
		/// </summary>
		public virtual IEntityRelation CrewVesselPolicyMappingEntityUsingVesId
		{
			// Every getter below follows the same four steps as the first one: create, add the
			// field pair, set inheritance info for both sides, return. A new relation to the
			// vessel should be added in the same shape so that it behaves the same way in joins.
			get
			{
				// The navigator name is plural while the entity name is singular. For example,
				// CrewVesselPolicyMappingEntity is reached through CrewVesselPolicyMappings on the
				// vessel.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewVesselPolicyMappings", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewVesselPolicyMappingFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselPolicyMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrwmobilisationCheckListTypeExclusionEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrwmobilisationCheckListTypeExclusion.VesId
		/// </summary>
		public virtual IEntityRelation CrwmobilisationCheckListTypeExclusionEntityUsingVesId
		{
			get
			{
				// The navigator keeps the entity's own casing and prefix exactly as they stand,
				// with "s" added. Rewriting its casing here would no longer match the property on
				// the vessel.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwmobilisationCheckListTypeExclusions", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CrwmobilisationCheckListTypeExclusionFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwmobilisationCheckListTypeExclusionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrwVesselDefaultStopEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrwVesselDefaultStop.VesId
		/// </summary>
		public virtual IEntityRelation CrwVesselDefaultStopEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwVesselDefaultStops", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CrwVesselDefaultStopFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwVesselDefaultStopEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PositionListAssumptionEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - PositionListAssumption.VesId
		/// </summary>
		public virtual IEntityRelation PositionListAssumptionEntityUsingVesId
		{
			get
			{
				// This relation also joins on VesId alone, so filtering PositionListAssumptions
				// through it selects every row that carries the given vessel id.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PositionListAssumptions", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PositionListAssumptionFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PositionListAssumptionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and PrlPayScaleVesselMapEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - PrlPayScaleVesselMap.VesId
		/// </summary>
		public virtual IEntityRelation PrlPayScaleVesselMapEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlPayScaleVesselMaps", true);
				relation.AddEntityFieldPair(VesselFields.VesId, PrlPayScaleVesselMapFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayScaleVesselMapEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesselCrewConfigurationEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - VesselCrewConfiguration.VesId
		/// </summary>
		public virtual IEntityRelation VesselCrewConfigurationEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCrewConfigurations", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselCrewConfigurationFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCrewConfigurationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesselOMTemplateMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - VesselOMTemplateMapping.VesId
		/// </summary>
		public virtual IEntityRelation VesselOMTemplateMappingEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselOMTemplateMappings", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselOMTemplateMappingFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselOMTemplateMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewAppraisalQuestionAnswerDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewAppraisalQuestionAnswerDetail.VesId
		/// </summary>
		public virtual IEntityRelation CrewAppraisalQuestionAnswerDetailEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAppraisalQuestionAnswerDetails", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewAppraisalQuestionAnswerDetailFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewAppraisalQuestionAnswerListEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewAppraisalQuestionAnswerList.VesId
		/// </summary>
		public virtual IEntityRelation CrewAppraisalQuestionAnswerListEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAppraisalQuestionAnswerLists", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewAppraisalQuestionAnswerListFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewTempDocEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CrewTempDoc.VesId
		/// </summary>
		public virtual IEntityRelation CrewTempDocEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTempDocs", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewTempDocFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTempDocEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CRWOBAppraisalEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CRWOBAppraisal.VesId
		/// </summary>
		public virtual IEntityRelation CRWOBAppraisalEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBAppraisals", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CRWOBAppraisalFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CRWOBAuditEventLogEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CRWOBAuditEventLog.VesId
		/// </summary>
		public virtual IEntityRelation CRWOBAuditEventLogEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBAuditEventLogs", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CRWOBAuditEventLogFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CRWOBTeamBerthAccessEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CRWOBTeamBerthAccess.VesId
		/// </summary>
		public virtual IEntityRelation CRWOBTeamBerthAccessEntityUsingVesId
		{
			get
			{
				// The plural form is spelled "Accesses" rather than "Accesss", so the navigator
				// name is not always the entity name plus a single "s". Always copy it from the
				// vessel's property rather than deriving it.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBTeamBerthAccesses", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CRWOBTeamBerthAccessFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamBerthAccessEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CRWOBTeamCrewDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CRWOBTeamCrewDetail.VesId
		/// </summary>
		public virtual IEntityRelation CRWOBTeamCrewDetailEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBTeamCrewDetails", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CRWOBTeamCrewDetailFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CRWOBTeamDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CRWOBTeamDetail.VesId
		/// </summary>
		public virtual IEntityRelation CRWOBTeamDetailEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBTeamDetails", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CRWOBTeamDetailFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CRWOBTeamHierarchyEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CRWOBTeamHierarchy.VesId
		/// </summary>
		public virtual IEntityRelation CRWOBTeamHierarchyEntityUsingVesId
		{
			get
			{
				// The plural form is spelled "Hierarchies" rather than "Hierarchys", so here too
				// the navigator name does not follow the entity name plus "s". Always copy it from
				// the vessel's property.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBTeamHierarchies", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CRWOBTeamHierarchyFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamHierarchyEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CRWOBVesselTransactionMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - CRWOBVesselTransactionMapping.VesId
		/// </summary>
		public virtual IEntityRelation CRWOBVesselTransactionMappingEntityUsingVesId
		{
			get
			{
				// All of these relations join on the same single field, VesId. Adding two of them
				// to one query joins both related tables to the same vessel row, which multiplies
				// the result rows. For example, 3 transaction mappings and 4 team details give 12
				// rows per vessel.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBVesselTransactionMappings", true);
				relation.AddEntityFieldPair(VesselFields.VesId, CRWOBVesselTransactionMappingFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBVesselTransactionMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and DefectAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - DefectAuditLog.VesId
		/// </summary>
		public virtual IEntityRelation DefectAuditLogEntityUsingVesId
		{
			get
			{
				// As with the other relations, a vessel that has no related rows yields nothing
				// through an inner join. An outer join hint on the returned relation is needed to
				// keep such a vessel in the results.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectAuditLogs", true);
				relation.AddEntityFieldPair(VesselFields.VesId, DefectAuditLogFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAuditLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and DefectReportWorkOrderHseassessmentEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - DefectReportWorkOrderHseassessment.VesId
		/// </summary>
		public virtual IEntityRelation DefectReportWorkOrderHseassessmentEntityUsingVesId
		{
			get
			{
				// The field name in the pair is DefectReportWorkOrderHseassessmentFields.VesId,
				// which uses the entity's own casing, and that casing must stay in step with the
				// inheritance info name below.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectReportWorkOrderHseassessments", true);
				relation.AddEntityFieldPair(VesselFields.VesId, DefectReportWorkOrderHseassessmentFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderHseassessmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and DefectTaskListEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - DefectTaskList.VesId
		/// </summary>
		public virtual IEntityRelation DefectTaskListEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectTaskLists", true);
				relation.AddEntityFieldPair(VesselFields.VesId, DefectTaskListFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectTaskListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - DefectWorkOrder.VesId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrders", true);
				relation.AddEntityFieldPair(VesselFields.VesId, DefectWorkOrderFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and DocAttachmentEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - DocAttachment.VesId
		/// </summary>
		public virtual IEntityRelation DocAttachmentEntityUsingVesId
		{
			get
			{
				// The first argument must be RelationType.OneToMany on this side. The matching
				// many-to-one relation, if one exists, belongs to the relations class of the
				// related entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocAttachments", true);
				relation.AddEntityFieldPair(VesselFields.VesId, DocAttachmentFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocAttachmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and DocManSubscriptionVesselEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - DocManSubscriptionVessel.VesId
		/// </summary>
		public virtual IEntityRelation DocManSubscriptionVesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManSubscriptionVessels", true);
				relation.AddEntityFieldPair(VesselFields.VesId, DocManSubscriptionVesselFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManSubscriptionVesselEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and DocManCloudFileEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - DocManCloudFile.VesId
		/// </summary>
		public virtual IEntityRelation DocManCloudFileEntityUsingVesId
		{
			get
			{
				// Cloud files and cloud file comments each link to the vessel directly by VesId,
				// not through one another. A vessel filter therefore applies to each of them on
				// its own.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManCloudFiles", true);
				relation.AddEntityFieldPair(VesselFields.VesId, DocManCloudFileFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and DocManCloudFileCommentEntity over the 1:n relation they have, using the relation between the fields:
		/// Vessel.VesId - DocManCloudFileComment.VesId
		/// </summary>
		public virtual IEntityRelation DocManCloudFileCommentEntityUsingVesId
		{
			get
			{
				// This is the last relation in the class. Any further relations keyed on VesId
				// should follow the same create, pair, inheritance and return order used in every
				// getter here.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManCloudFileComments", true);
				relation.AddEntityFieldPair(VesselFields.VesId, DocManCloudFileCommentFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileCommentEntity", false);
				return relation;
			}
		}

	}
}
