namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPool. </summary>
	public class CrewPoolRelations
	{
		/// <summary>CTor</summary>
		public CrewPoolRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPoolEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a fresh list on each call, so callers may add to or remove from it without
			// affecting later calls or other callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Every entry is a 1:n relation with CrewPool on the primary key side, always joined
			// from CrewPool.CplId to a field on the dependent entity.
			toReturn.Add(this.CrewCentralisedRequestEntityUsingCplId);
			toReturn.Add(this.CrewCentralisedRequestPoolTypeMapEntityUsingCplId);
			toReturn.Add(this.CrewHOBReportRuleEntityUsingCplId);
			// CrewPersonalDetail is reached over four foreign key fields (CplIdPlan, CplIdCmp,
			// CplIdRecruiter, CplId), so it appears four times. Each entry stays distinct only by
			// the field pair and mapped field name it carries.
			toReturn.Add(this.CrewPersonalDetailEntityUsingCplIdPlan);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCplIdCmp);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCplIdRecruiter);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCplId);
			// CrewPlanningPoolVesselRule is listed twice, once over CplId and once over
			// CplIdRecruitment. A join must choose the property for the role it needs, or it
			// filters on the wrong column.
			toReturn.Add(this.CrewPlanningPoolVesselRuleEntityUsingCplId);
			toReturn.Add(this.CrewPlanningPoolVesselRuleEntityUsingCplIdRecruitment);
			toReturn.Add(this.CrewPoolNatMapEntityUsingCplId);
			toReturn.Add(this.CrewPoolVesBerthUserAssignmentEntityUsingCplId);
			// CrewRequirement is also listed twice, over CplId and ReqCplIdRecruitment.
			toReturn.Add(this.CrewRequirementEntityUsingCplId);
			toReturn.Add(this.CrewRequirementEntityUsingReqCplIdRecruitment);
			toReturn.Add(this.CrewServiceDetailExtensionEntityUsingCplId);
			toReturn.Add(this.CrewServiceTrackingEntityUsingCplIdImpacted);
			// CrewTravelMain links through TriTravelCluster, not a field named CplId, so a pool's
			// id also acts as a travel cluster key here.
			toReturn.Add(this.CrewTravelMainEntityUsingTriTravelCluster);
			toReturn.Add(this.CRWDocVerificationTrackerEntityUsingCplId);
			toReturn.Add(this.CrwHobReportEntityUsingCplId);
			toReturn.Add(this.CrwrecruitmentTrackingEntityUsingCplIdRecruiter);
			toReturn.Add(this.CrwRequirementRecCellMapEntityUsingCplIdRecruitment);
			// CrwTPAControl is listed twice, over CplIdMobilise and CplIdPlan.
			toReturn.Add(this.CrwTPAControlEntityUsingCplIdMobilise);
			toReturn.Add(this.CrwTPAControlEntityUsingCplIdPlan);
			// VesselCrewConfiguration links through VecTravelClusterId. This is the second place
			// where CrewPool.CplId serves as a travel cluster key.
			toReturn.Add(this.VesselCrewConfigurationEntityUsingVecTravelClusterId);
			toReturn.Add(this.UserTaskDetailEntityUsingCplId);
			toReturn.Add(this.UserTaskRecipientEntityUsingCplId);
			// The list holds one entry for each relation property in this class. A relation
			// property added without a matching Add here is left out of anything that walks this
			// list.
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewCentralisedRequest over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewCentralisedRequest.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCentralisedRequestEntityUsingCplId
		{
			// Each get builds a new EntityRelation, so two reads never return the same instance.
			// Changing one relation, for example setting an alias or join hint for a query, never
			// leaks into another query.
			get
			{
				// The second argument is the field name this relation maps to on CrewPool. It must
				// be unique among CrewPool's relations. The third argument (true) marks CrewPool,
				// the start entity, as the primary key side of the 1:n.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCentralisedRequests", true);
				// Field order is primary key side first, then foreign key side. Swapping them
				// reverses the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCentralisedRequestFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewCentralisedRequestEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", false);
				// The same pattern repeats in every property below. Only the target entity, its
				// foreign key field and the mapped field name change.
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewCentralisedRequestPoolTypeMap over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewCentralisedRequestPoolTypeMap.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCentralisedRequestPoolTypeMapEntityUsingCplId
		{
			// Builds a new relation from CrewPool to CrewCentralisedRequestPoolTypeMap on each
			// read.
			get
			{
				// Uses the mapped name "CrewCentralisedRequestPoolTypeMaps". It must not collide
				// with any other mapped name on CrewPool.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCentralisedRequestPoolTypeMaps", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCentralisedRequestPoolTypeMapFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewCentralisedRequestPoolTypeMapEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestPoolTypeMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewHOBReportRule over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewHOBReportRule.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewHOBReportRuleEntityUsingCplId
		{
			// Builds a new relation from CrewPool to CrewHOBReportRule on each read.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewHOBReportRules", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewHOBReportRuleFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewHOBReportRuleEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportRuleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewPersonalDetail over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewPersonalDetail.CplIdPlan</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCplIdPlan
		{
			// First of four relations to CrewPersonalDetail. This one joins on the planning field
			// CplIdPlan.
			get
			{
				// The four CrewPersonalDetail relations need distinct mapped names. They are told
				// apart by "CrewPersonalDetails", "CrewPersonalDetails_", "CrewPersonalDetails__"
				// and "CrewPersonalDetail". Renaming one to match another makes two relations
				// share a name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CplIdPlan);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewPersonalDetailEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewPersonalDetail over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewPersonalDetail.CplIdCmp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCplIdCmp
		{
			// Second relation to CrewPersonalDetail. It joins on CplIdCmp.
			get
			{
				// The single trailing underscore keeps this mapped name apart from the CplIdPlan
				// relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CplIdCmp);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewPersonalDetailEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewPersonalDetail over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewPersonalDetail.CplIdRecruiter</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCplIdRecruiter
		{
			// Third relation to CrewPersonalDetail. It joins on CplIdRecruiter.
			get
			{
				// The double trailing underscore keeps this mapped name apart from the other
				// CrewPersonalDetail relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails__", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CplIdRecruiter);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewPersonalDetailEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewPersonalDetail over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewPersonalDetail.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCplId
		{
			// Fourth relation to CrewPersonalDetail. It joins on CplId, the field with the same
			// name as the key.
			get
			{
				// The singular mapped name "CrewPersonalDetail" still points to a 1:n collection.
				// The name alone is what separates it from "CrewPersonalDetails".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetail", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewPersonalDetailEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewPlanningPoolVesselRule over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewPlanningPoolVesselRule.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolVesselRuleEntityUsingCplId
		{
			// First of two relations to CrewPlanningPoolVesselRule. It joins on CplId.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningPoolVesselRules", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningPoolVesselRuleFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewPlanningPoolVesselRuleEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewPlanningPoolVesselRule over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewPlanningPoolVesselRule.CplIdRecruitment</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolVesselRuleEntityUsingCplIdRecruitment
		{
			// Second relation to CrewPlanningPoolVesselRule. It joins on CplIdRecruitment.
			get
			{
				// The trailing underscore keeps this mapped name apart from
				// "CrewPlanningPoolVesselRules".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningPoolVesselRules_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningPoolVesselRuleFields.CplIdRecruitment);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewPlanningPoolVesselRuleEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewPoolNatMap over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewPoolNatMap.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolNatMapEntityUsingCplId
		{
			// Builds a new relation from CrewPool to CrewPoolNatMap over CplId on each read.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPoolNatMaps", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolNatMapFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewPoolNatMapEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolNatMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewPoolVesBerthUserAssignment over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewPoolVesBerthUserAssignment.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolVesBerthUserAssignmentEntityUsingCplId
		{
			// Builds a new relation from CrewPool to CrewPoolVesBerthUserAssignment over CplId on
			// each read.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPoolVesBerthUserAssignments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolVesBerthUserAssignmentFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewPoolVesBerthUserAssignmentEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolVesBerthUserAssignmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewRequirement over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewRequirement.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingCplId
		{
			// First of two relations to CrewRequirement. It joins on CplId.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRequirements", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRequirementFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewRequirementEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewRequirement over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewRequirement.ReqCplIdRecruitment</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingReqCplIdRecruitment
		{
			// Second relation to CrewRequirement. It joins on ReqCplIdRecruitment.
			get
			{
				// The mapped name carries a "Recruitment" suffix instead of underscores, which
				// keeps it apart from "CrewRequirements".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRequirementsRecruitment", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRequirementFields.ReqCplIdRecruitment);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewRequirementEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewServiceDetailExtension over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewServiceDetailExtension.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailExtensionEntityUsingCplId
		{
			// Builds a new relation from CrewPool to CrewServiceDetailExtension over CplId on each
			// read.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetailExtensions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailExtensionFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewServiceDetailExtensionEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewServiceTracking over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewServiceTracking.CplIdImpacted</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceTrackingEntityUsingCplIdImpacted
		{
			// Joins CrewPool to CrewServiceTracking on CplIdImpacted. This is the only relation
			// from CrewPool to that entity.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceTrackings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceTrackingFields.CplIdImpacted);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewServiceTrackingEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceTrackingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrewTravelMain over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewTravelMain.TriTravelCluster</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTravelMainEntityUsingTriTravelCluster
		{
			// Joins CrewPool to CrewTravelMain on TriTravelCluster. The foreign key field name
			// does not mention the pool.
			get
			{
				// Reading a pool's "CrewTravelMains" returns travel rows whose TriTravelCluster
				// equals the pool's CplId. For example, a pool with CplId "X" yields every
				// CrewTravelMain row with TriTravelCluster "X".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTravelMains", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTravelMainFields.TriTravelCluster);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrewTravelMainEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CRWDocVerificationTracker over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CRWDocVerificationTracker.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWDocVerificationTrackerEntityUsingCplId
		{
			// Builds a new relation from CrewPool to CRWDocVerificationTracker over CplId on each
			// read.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWDocVerificationTrackers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWDocVerificationTrackerFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CRWDocVerificationTrackerEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWDocVerificationTrackerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrwHobReport over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrwHobReport.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwHobReportEntityUsingCplId
		{
			// Builds a new relation from CrewPool to CrwHobReport over CplId on each read.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwHobReports", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrwHobReportEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrwrecruitmentTracking over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrwrecruitmentTracking.CplIdRecruiter</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwrecruitmentTrackingEntityUsingCplIdRecruiter
		{
			// Joins CrewPool to CrwrecruitmentTracking on CplIdRecruiter. This is the only
			// relation from CrewPool to that entity.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwrecruitmentTrackings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwrecruitmentTrackingFields.CplIdRecruiter);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrwrecruitmentTrackingEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwrecruitmentTrackingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrwRequirementRecCellMap over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrwRequirementRecCellMap.CplIdRecruitment</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwRequirementRecCellMapEntityUsingCplIdRecruitment
		{
			// Joins CrewPool to CrwRequirementRecCellMap on CplIdRecruitment.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwRequirementRecCellMaps", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwRequirementRecCellMapFields.CplIdRecruitment);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrwRequirementRecCellMapEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementRecCellMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrwTPAControl over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrwTPAControl.CplIdMobilise</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwTPAControlEntityUsingCplIdMobilise
		{
			// First of two relations to CrwTPAControl. It joins on CplIdMobilise.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwTPAControls", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwTPAControlFields.CplIdMobilise);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrwTPAControlEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTPAControlEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: CrwTPAControl over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrwTPAControl.CplIdPlan</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwTPAControlEntityUsingCplIdPlan
		{
			// Second relation to CrwTPAControl. It joins on CplIdPlan.
			get
			{
				// The mapped name "CrwTpacontrols1" differs from "CrwTPAControls" in both case and
				// suffix. Code that looks relations up by name must use the exact string.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwTpacontrols1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwTPAControlFields.CplIdPlan);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: CrwTPAControlEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTPAControlEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: VesselCrewConfiguration over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - VesselCrewConfiguration.VecTravelClusterId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCrewConfigurationEntityUsingVecTravelClusterId
		{
			// Joins CrewPool to VesselCrewConfiguration on VecTravelClusterId. As with
			// CrewTravelMain, the pool's key is matched against a travel cluster field.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselCrewConfigurations", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCrewConfigurationFields.VecTravelClusterId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: VesselCrewConfigurationEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCrewConfigurationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: UserTaskDetail over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - UserTaskDetail.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskDetailEntityUsingCplId
		{
			// Builds a new relation from CrewPool to UserTaskDetail over CplId on each read.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDetailFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: UserTaskDetailEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: CrewPool and entity: UserTaskRecipient over the 1:n relation they have, using the relation between the fields:
		/// CrewPool.CplId - UserTaskRecipient.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskRecipientEntityUsingCplId
		{
			// Builds a new relation from CrewPool to UserTaskRecipient over CplId on each read.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskRecipients", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.CplId);
				// InheritanceInfoPkSideEntity: CrewPoolEntity	-  is supertype side (pk)
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", true);
				// InheritanceInfoFkSideEntity: UserTaskRecipientEntity	 - is subtype side (fk)
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Returns the 1:1 or m:1 related entity, using the relation the entity this factory instance is for has to it. If this factory has no 1:1 or m:1
		/// relation to the subtype entity named, it will throw an exception.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which should be used to traverse. If the entity referenced by this name doesn't have the supertype set as its 1:1
		/// supertype, the method will throw an exception.</param>
		/// <returns>IEntityRelation instance which models the relation between the factory supertype entity and the passed in subtype entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewPool has no subtypes in this factory, so every name passed in gets null.
			return null;
		}
		
		/// <summary>Returns the m:1 or 1:1 related supertype entity, using the relation the entity this factory instance is for has. If this factory has
		/// no relation with a supertype it will return null.</summary>
		/// <returns>IEntityRelation instance which models the relation between the factory entity and its supertype entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// CrewPool has no supertype, so this always returns null.
			return null;
		}
	}
}
