using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vessel. </summary>
	public partial class VesselRelations
	{
		/// <summary>Returns a new IEntityRelation object, between VesselEntity and EnvmanSewagerecordEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - EnvmanSewagerecord.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanSewagerecordEntityUsingVesId
		{
			// A new relation object is built on every read and never cached. A caller can add
			// aliases or extra conditions to the returned object without changing the relation
			// other queries get.
			get
			{
				// The flag is true because the vessel, the start entity here, holds the primary
				// key of this one-to-many link. "EnvmanSewagerecords" is the member name on the
				// vessel side that this relation fills.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanSewagerecords", true);
				// The key pair is given primary-key side first and foreign-key side second.
				// Swapping the two fields reverses the direction of the join.
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, EnvmanSewagerecordFields.VesId);
				// The inheritance info is set for both ends, so a subtype on either side gets the
				// right type filter when the query is built. The second argument is true on the
				// primary-key side and false on the foreign-key side, and it must stay that way.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// The entity name string must match the generated entity name exactly, because the
				// lookup is by name. A mistyped name gives no inheritance info for this side, with
				// no compile-time error.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and SEEMPHeaderEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - SEEMPHeader.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPHeaderEntityUsingVesId
		{
			get
			{
				// "SEEMPHeaders" is the vessel-side collection member for this relation. It
				// follows the same start-is-primary-key rule as the relation above.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SEEMPHeaders", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, SEEMPHeaderFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and SEEMPVesselCategoryEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - SEEMPVesselCategory.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPVesselCategoryEntityUsingVesId
		{
			get
			{
				// The member name is "SEEMPVesselCategories", with the irregular plural. It must
				// match the property name exactly and not an automatic "s" plural.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SEEMPVesselCategories", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, SEEMPVesselCategoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVesselCategoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and SEEMPVesselParameterEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - SEEMPVesselParameter.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPVesselParameterEntityUsingVesId
		{
			get
			{
				// This relation is joined on VesId and filled through the "SEEMPVesselParameters"
				// member on the vessel side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SEEMPVesselParameters", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, SEEMPVesselParameterFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVesselParameterEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesselRightShipDataEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - VesselRightShipData.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselRightShipDataEntityUsingVesId
		{
			get
			{
				// "VesselRightShipDatas" is the collection member name as it stands. A lookup by
				// any other spelling will not find it.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselRightShipDatas", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, VesselRightShipDataFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselRightShipDataEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and FormVesselAllocationEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - FormVesselAllocation.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormVesselAllocationEntityUsingVesId
		{
			get
			{
				// This relation links a vessel to its form allocations through the same VesId key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FormVesselAllocations", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, FormVesselAllocationFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormVesselAllocationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrewSafetyMomentEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - CrewSafetyMoment.VesselId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewSafetyMomentEntityUsingVesselId
		{
			get
			{
				// The name "CrewSafetyMoments" must match the collection property on the vessel
				// side, because the mapping library looks up that member by this string. Renaming
				// one without the other breaks prefetching through this relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewSafetyMoments", true);
				// The child column here is VesselId, not VesId as in every other relation in this
				// class. A join copied from a neighbouring getter would point at a field this
				// entity may not have.
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, CrewSafetyMomentFields.VesselId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewSafetyMomentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and IncManReportEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - IncManReport.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingVesId
		{
			get
			{
				// Incident reports hang off the vessel through VesId, in the same one-to-many
				// shape as the relations above.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "IncManReports", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, IncManReportFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and HotelDefectAuditLogEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - HotelDefectAuditLog.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAuditLogEntityUsingVesId
		{
			get
			{
				// This is the first of five hotel-defect relations, and each one joins on its own
				// VesId column. A change to the vessel key has to be repeated in all five.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectAuditLogs", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, HotelDefectAuditLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and HotelDefectAutoAssignVesselEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - HotelDefectAutoAssignVessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignVesselEntityUsingVesId
		{
			get
			{
				// "HotelDefectAutoAssignVessels" is the name of the vessel-side collection member.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectAutoAssignVessels", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, HotelDefectAutoAssignVesselFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and HotelDefectComponentDefectTypeEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - HotelDefectComponentDefectType.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectComponentDefectTypeEntityUsingVesId
		{
			get
			{
				// This relation links a vessel to its component defect types by VesId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectComponentDefectTypes", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, HotelDefectComponentDefectTypeFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectComponentDefectTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and HotelDefectEquipmentServiceLogEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - HotelDefectEquipmentServiceLog.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectEquipmentServiceLogEntityUsingVesId
		{
			get
			{
				// This relation links a vessel to its equipment service log rows by VesId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectEquipmentServiceLogs", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, HotelDefectEquipmentServiceLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectEquipmentServiceLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and HotelDefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - HotelDefectReportWorkOrder.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingVesId
		{
			get
			{
				// Report work orders and plain work orders are two separate relations with
				// separate member names. Each has its own key pair.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectReportWorkOrders", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, HotelDefectReportWorkOrderFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - HotelDefectWorkOrder.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, HotelDefectWorkOrderFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and MarineQuestionAnswerDetailEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - MarineQuestionAnswerDetail.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MarineQuestionAnswerDetailEntityUsingVesId
		{
			get
			{
				// Answer details are filtered per vessel through this VesId join.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MarineQuestionAnswerDetails", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, MarineQuestionAnswerDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionAnswerDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesInspectionAgreedStandardScaleTemplateEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - VesInspectionAgreedStandardScaleTemplate.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionAgreedStandardScaleTemplateEntityUsingVesId
		{
			get
			{
				// "VesInspectionAgreedStandardScaleTemplates" must match the vessel-side member
				// character for character.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInspectionAgreedStandardScaleTemplates", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, VesInspectionAgreedStandardScaleTemplateFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and JsaJobDetailEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - JsaJobDetail.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingVesId
		{
			get
			{
				// Job detail rows link to the vessel by VesId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JsaJobDetails", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, JsaJobDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and VesselTorvalixJobApproverRoleMappingEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - VesselTorvalixJobApproverRoleMapping.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTorvalixJobApproverRoleMappingEntityUsingVesId
		{
			get
			{
				// Approver role mappings are kept per vessel through this relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselTorvalixJobApproverRoleMappings", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, VesselTorvalixJobApproverRoleMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTorvalixJobApproverRoleMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and MocDetailEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - MocDetail.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocDetailEntityUsingVesId
		{
			get
			{
				// This is the first of seven change-management relations, and all of them join on
				// VesId. The names mix the casings "Moc" and "MOC", so each string has to be
				// copied exactly as the member is spelled.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocDetails", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, MocDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and MOCEscalateDetailEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - MOCEscalateDetail.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCEscalateDetailEntityUsingVesId
		{
			get
			{
				// "MOCEscalateDetails" uses the upper-case prefix, unlike "MocDetails" above.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MOCEscalateDetails", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, MOCEscalateDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalateDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and MOCEscalationTaskDetailEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - MOCEscalationTaskDetail.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCEscalationTaskDetailEntityUsingVesId
		{
			get
			{
				// Escalation task details link to the vessel directly, not only through an
				// escalation record.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MOCEscalationTaskDetails", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, MOCEscalationTaskDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalationTaskDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and MocSpecificAttributeEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - MocSpecificAttribute.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocSpecificAttributeEntityUsingVesId
		{
			get
			{
				// "MocSpecificAttributes" uses the mixed-case prefix.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocSpecificAttributes", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, MocSpecificAttributeFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocSpecificAttributeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and MOCTaskActionEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - MOCTaskAction.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCTaskActionEntityUsingVesId
		{
			get
			{
				// Task actions link to the vessel by VesId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MOCTaskActions", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, MOCTaskActionFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskActionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and MOCTaskDocumentChecklistEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - MOCTaskDocumentChecklist.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCTaskDocumentChecklistEntityUsingVesId
		{
			get
			{
				// Document checklist rows are kept per vessel through this relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MOCTaskDocumentChecklists", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, MOCTaskDocumentChecklistFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskDocumentChecklistEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and MOCTaskPermitEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - MOCTaskPermit.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCTaskPermitEntityUsingVesId
		{
			get
			{
				// Task permits link to the vessel by VesId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MOCTaskPermits", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, MOCTaskPermitFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskPermitEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselEntity and CrwOBPeriodHeaderEntity over the 1:n relation they have, using the relation between the fields: Vessel.VesId - CrwOBPeriodHeader.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwOBPeriodHeaderEntityUsingVesId
		{
			get
			{
				// "CrwOBPeriodHeaders" is the vessel-side member name as it stands. Like every
				// relation in this class, it returns a fresh object on each read.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwOBPeriodHeaders", true);
				relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, CrwOBPeriodHeaderFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwOBPeriodHeaderEntity", false);
				return relation;
			}
		}
	}
}
