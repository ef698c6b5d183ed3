namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewRank. </summary>
	public class CrewRankRelations
	{
		/// <summary>CTor</summary>
		public CrewRankRelations()
		{
		}

		/// <summary>Gets all relations of the CrewRankEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a fresh list on every call, and every property read here builds a fresh
			// EntityRelation. A caller may therefore add, remove or alter entries, or set aliases
			// on them, without touching what any other caller gets. The list holds 98 relations:
			// 92 one-to-many with CrewRank on the primary key side, one one-to-one, and five
			// many-to-one with CrewRank on the foreign key side. A relation property declared
			// below but not added here can still be used by name, yet it is absent from this list.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Each entry is read through a virtual property on this instance. A subclass that
			// overrides one relation property therefore changes what this list returns as well.
			toReturn.Add(this.FNHobBillingInputEntityUsingRnkId);
			toReturn.Add(this.FnOcrRecoveryEntityUsingRnkId);
			toReturn.Add(this.InvSRDetailEntityUsingRnkId);
			toReturn.Add(this.BudgetCrwAssumpComplementDetEntityUsingRnkId);
			toReturn.Add(this.BudgetCrwAssumpSeniorityDetEntityUsingRnkId);
			toReturn.Add(this.BudgetCrwAssumpWageScaleDetEntityUsingRnkId);
			toReturn.Add(this.BudgetCrwcomplementEntityUsingRnkId);
			toReturn.Add(this.CrewTrainingMatrixItemEntityUsingRankId);
			toReturn.Add(this.CrewAppraisalEntityUsingRnkId);
			toReturn.Add(this.CrewAppraisalTemplateEntityUsingRnkId);
			toReturn.Add(this.CrewCombinedExperienceRankMapEntityUsingRnkId);
			toReturn.Add(this.CrewDocumentMarlinsEntityUsingRnkId);
			toReturn.Add(this.CrewExpectedWageEntityUsingRnkId);
			toReturn.Add(this.CrewInterviewDetailEntityUsingRnkId);
			toReturn.Add(this.CrewMisconductEntityUsingCmiRnkId);
			toReturn.Add(this.CrewMisconductEntityUsingWitnessRnkId);
			toReturn.Add(this.CrewOilMajorMinimumRequirementEntityUsingRnkId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingRnkId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwAppraisalRequestedRank);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwRequestedRank);
			toReturn.Add(this.CrewPersonalDetailEntityUsingRnkIdForPromotion);
			toReturn.Add(this.CrewPlanningDataEntityUsingRnkId);
			toReturn.Add(this.CrewPlanningPoolVesselRuleEntityUsingRnkId);
			toReturn.Add(this.CrewPreviousExperienceEntityUsingRnkId);
			// These two self-references read the ranks that point at this rank. The two CrewRank
			// entries near the end read the rank this one points at. All four use the same
			// RnkIdOneUp and RnkIdOneDown columns.
			toReturn.Add(this.CrewRankEntityUsingRnkIdOneUp);
			toReturn.Add(this.CrewRankEntityUsingRnkIdOneDown);
			toReturn.Add(this.CrewRankGroupRankEntityUsingRnkId);
			toReturn.Add(this.CrewReliefRuleEntityUsingRnkIdOne);
			toReturn.Add(this.CrewReliefRuleEntityUsingRnkIdTwo);
			toReturn.Add(this.CrewRequirementEntityUsingRnkId);
			toReturn.Add(this.CrewServiceDetailEntityUsingRnkId);
			toReturn.Add(this.CrewServiceDetailEntityUsingRnkIdBudgeted);
			toReturn.Add(this.CrewServiceEventEntityUsingRnkId);
			toReturn.Add(this.CrewTrainingMatrixExcludeRankMappingEntityUsingRnkId);
			toReturn.Add(this.CrewVesselListEntityUsingRnkId);
			toReturn.Add(this.CrwPromotionHeaderEntityUsingCprPromotionRank);
			toReturn.Add(this.CrwPromotionHeaderEntityUsingCrwRnkId);
			toReturn.Add(this.CrwrankIndustryTypesMappingEntityUsingRnkId);
			toReturn.Add(this.CrewAppraisalAttributeLookupEntityUsingRnkId);
			toReturn.Add(this.CrewAppraisalItemRankEntityUsingRnkId);
			toReturn.Add(this.CRWOBAppraisalCommentsDetailEntityUsingRnkId);
			toReturn.Add(this.CRWOBJoiningBriefEntityUsingRnkIdBriefingBy);
			toReturn.Add(this.DefectReportWorkOrderHseassessmentEntityUsingRnkId);
			toReturn.Add(this.DefectReportWorkOrderRankEntityUsingRnkId);
			toReturn.Add(this.DefectWorkOrderEntityUsingRnkId);
			toReturn.Add(this.VesDrillCampaignCrewListEntityUsingRnkId);
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingRnkIdResponsibility);
			toReturn.Add(this.VesDrillCampaignHistoryEntityUsingRnkIdResponsibility);
			toReturn.Add(this.VesDrillCampaignMaintainerEntityUsingRnkIdResponsibility);
			toReturn.Add(this.ElbComponentTestDetailEntityUsingRnkIdResponsibility);
			toReturn.Add(this.HotelDefectCrewListEntityUsingRnkId);
			toReturn.Add(this.HotelDefectMappedRankEntityUsingRnkId);
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingRnkIdApprover);
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingRnkIdResponsibleRank);
			toReturn.Add(this.HotelDefectReportWorkOrderRankEntityUsingRnkId);
			toReturn.Add(this.HotelDefectTaskBreakDownEntityUsingRnkId);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingRnkIdApprover);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingRnkId);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingRnkIdResponsibleRank);
			toReturn.Add(this.JsaCrewListEntityUsingRnkId);
			toReturn.Add(this.JsaJobDetailEntityUsingRnkId);
			toReturn.Add(this.JsaJobDetailEntityUsingRnkIdWorkAuthority);
			toReturn.Add(this.JsaTaskBreakDownEntityUsingRnkId);
			toReturn.Add(this.MocCrewListEntityUsingRnkId);
			toReturn.Add(this.MocTaskBreakDownEntityUsingRnkId);
			toReturn.Add(this.PayAllowanceDetailEntityUsingAdtDefRank);
			toReturn.Add(this.PayAllowanceVesRankMapEntityUsingRnkId);
			toReturn.Add(this.PrlPayscaleEquivalentEntityUsingRnkIdCore);
			toReturn.Add(this.PrlPayscaleEquivalentEntityUsingRnkIdEquivalent);
			toReturn.Add(this.PRLPeriodCrewAllowanceDetailEntityUsingRnkId);
			toReturn.Add(this.PrlSeniorityRateEntityUsingRnkId);
			toReturn.Add(this.MastRankEntityUsingRnkIdCrew);
			toReturn.Add(this.PpmHseVesTaskRiskEntityUsingRnkIdCrewRank);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingRnkId);
			toReturn.Add(this.PpmTaskMappedRankEntityUsingRnkId);
			toReturn.Add(this.PpmVesDepartmentEntityUsingRnkId);
			toReturn.Add(this.PpmWorkOrderHistoryRankEntityUsingRnkIdCrewRank);
			toReturn.Add(this.ScheduleTaskEntityUsingRnkIdApprover);
			toReturn.Add(this.ScheduleTaskEntityUsingRnkIdResponsibleRank);
			toReturn.Add(this.WorkOrderEntityUsingRnkIdApprover);
			toReturn.Add(this.WorkOrderEntityUsingRnkIdResponsibleRank);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingRnkIdApprover);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingRnkIdResponsibleRank);
			toReturn.Add(this.PMSLibraryScheduleTaskMappedRankEntityUsingRnkId);
			toReturn.Add(this.RiskAssessmentVesselChecklistCrewEntityUsingRnkId);
			toReturn.Add(this.SecRoleCrwRankMappingEntityUsingRnkId);
			toReturn.Add(this.UserIdExtEntityUsingUstManagerRank);
			toReturn.Add(this.POSPortPlanningActivityEntityUsingRnkId);
			toReturn.Add(this.POSDigitalNoonVerificationResponseEntityUsingRnkIdVerifiedBy);
			toReturn.Add(this.WkrRankDefaultHourEntityUsingRnkId);
			toReturn.Add(this.WorkAndRestMasterListEntityUsingRnkId);
			toReturn.Add(this.WorkAndRestTransactionsCommentEntityUsingRnkId);
			// The only one-to-one relation in the list. Its navigator holds a single entity rather
			// than a collection.
			toReturn.Add(this.IncManDetIncReportWitnessEntityUsingIcwRank);
			// From here on CrewRank is the foreign key side. Each of these resolves one parent
			// record per rank instead of a collection.
			toReturn.Add(this.CrewRankEntityUsingRnkIdRnkIdOneUp);
			toReturn.Add(this.CrewRankEntityUsingRnkIdRnkIdOneDown);
			toReturn.Add(this.CrewRankCategoryEntityUsingCcaId);
			toReturn.Add(this.CrewRanksSeagullEntityUsingCrsId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and FNHobBillingInputEntity over the 1:n relation they have, using the relation between the fields: FNHobBillingInput.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHobBillingInputEntityUsingRnkId
		{
			get
			{
				// The arguments are the relation type, the name of the navigator on CrewRankEntity
				// that this relation fills, and whether CrewRank, the start entity, is the primary
				// key side. The name must match the navigator on CrewRankEntity and be unique
				// among its relations. Every one-to-many getter here passes true.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHobBillingInputs", true);
				// The primary key field always comes first and the foreign key field second, in
				// every getter in this class, including the many-to-one ones where the other
				// entity's field leads. Example: an FNHobBillingInput row with RnkId 7 lands in
				// the FNHobBillingInputs collection of the rank whose RnkId is 7.
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.FNHobBillingInputFields.RnkId);
				// In every getter the true argument goes with CrewRankEntity as the start entity,
				// and false goes with the other entity. When a relation is turned around, both
				// this value and the third constructor argument above have to move together.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and FnOcrRecoveryEntity over the 1:n relation they have, using the relation between the fields: FnOcrRecovery.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnOcrRecoveryEntityUsingRnkId
		{
			get
			{
				// The navigator FnOcrRecoveries uses the irregular plural of Recovery. It must
				// match the property on CrewRankEntity as spelled.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnOcrRecoveries", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.FnOcrRecoveryFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and InvSRDetailEntity over the 1:n relation they have, using the relation between the fields: InvSRDetail.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvSRDetailEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvSRDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.InvSRDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvSRDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and BudgetCrwAssumpComplementDetEntity over the 1:n relation they have, using the relation between the fields: BudgetCrwAssumpComplementDet.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpComplementDetEntityUsingRnkId
		{
			get
			{
				// The three budget assumption detail entities and BudgetCrwcomplement all link
				// through RnkId. Each gets its own plural navigator because each is a different
				// entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpComplementDets", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.BudgetCrwAssumpComplementDetFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpComplementDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and BudgetCrwAssumpSeniorityDetEntity over the 1:n relation they have, using the relation between the fields: BudgetCrwAssumpSeniorityDet.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpSeniorityDetEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpSeniorityDets", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.BudgetCrwAssumpSeniorityDetFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpSeniorityDetEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and BudgetCrwAssumpWageScaleDetEntity over the 1:n relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleDet.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpWageScaleDetEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpWageScaleDets", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.BudgetCrwAssumpWageScaleDetFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleDetEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and BudgetCrwcomplementEntity over the 1:n relation they have, using the relation between the fields: Budget_Crwcomplement.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwcomplementEntityUsingRnkId
		{
			get
			{
				// The navigator BudgetCrwcomplements follows the entity name
				// BudgetCrwcomplementEntity, not the table name Budget_Crwcomplement.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwcomplements", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.BudgetCrwcomplementFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewTrainingMatrixItemEntity over the 1:n relation they have, using the relation between the fields: CrewTrainingMatrixItem.RankId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemEntityUsingRankId
		{
			get
			{
				// The foreign key column on CrewTrainingMatrixItem is named RankId rather than
				// RnkId, which is why this property ends in UsingRankId. The navigator is
				// CrewTrainingMatricesItem.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesItem", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewTrainingMatrixItemFields.RankId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisal.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisals", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewAppraisalFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewAppraisalTemplateEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisal_Template.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalTemplateEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalTemplates", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewAppraisalTemplateFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalTemplateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewCombinedExperienceRankMapEntity over the 1:n relation they have, using the relation between the fields: CrewCombinedExperience_RankMap.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCombinedExperienceRankMapEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCombinedExperienceRankMaps", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewCombinedExperienceRankMapFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCombinedExperienceRankMapEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewDocumentMarlinsEntity over the 1:n relation they have, using the relation between the fields: CrewDocument_Marlins.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentMarlinsEntityUsingRnkId
		{
			get
			{
				// The navigator is CrewDocumentMarlins, the same as the entity name without a
				// plural.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocumentMarlins", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewDocumentMarlinsFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewExpectedWageEntity over the 1:n relation they have, using the relation between the fields: CrewExpectedWage.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewExpectedWageEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewExpectedWages", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewExpectedWageFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExpectedWageEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewInterviewDetailEntity over the 1:n relation they have, using the relation between the fields: CrewInterviewDetail.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewInterviewDetailEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewInterviewDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewInterviewDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewInterviewDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewMisconductEntity over the 1:n relation they have, using the relation between the fields: CrewMisconduct.CmiRnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMisconductEntityUsingCmiRnkId
		{
			get
			{
				// CrewMisconducts follows CmiRnkId, the first of the two CrewMisconduct columns
				// that point at CrewRank. Using both relations in one query needs an alias on each
				// CrewMisconduct join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMisconducts", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewMisconductFields.CmiRnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMisconductEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewMisconductEntity over the 1:n relation they have, using the relation between the fields: CrewMisconduct.WitnessRnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMisconductEntityUsingWitnessRnkId
		{
			get
			{
				// CrewMisconduct has two columns that point at CrewRank, so the two navigators
				// need distinct names; CrewMisconducts1 follows WitnessRnkId. Example: a row with
				// CmiRnkId 3 and WitnessRnkId 5 shows up in rank 3's CrewMisconducts and rank 5's
				// CrewMisconducts1. If both columns hold 3, it shows up in both collections of
				// rank 3.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMisconducts1", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewMisconductFields.WitnessRnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMisconductEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewOilMajorMinimumRequirementEntity over the 1:n relation they have, using the relation between the fields: CrewOilMajorMinimum_Requirement.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewOilMajorMinimumRequirementEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewOilMajorMinimumRequirements", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewOilMajorMinimumRequirementFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOilMajorMinimumRequirementEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingRnkId
		{
			get
			{
				// CrewPersonalDetails follows the plain RnkId column. The three other
				// CrewPersonalDetail relations below use the suffixes 1, 2 and an underscore,
				// which say nothing about their column. Match each of them by its field pair, not
				// by its name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewPersonalDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwAppraisalRequestedRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwAppraisalRequestedRank
		{
			get
			{
				// CrewPersonalDetails1 follows CrwAppraisalRequestedRank. A person whose RnkId and
				// CrwAppraisalRequestedRank are both 6 appears in both CrewPersonalDetails and
				// CrewPersonalDetails1 of rank 6.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails1", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewPersonalDetailFields.CrwAppraisalRequestedRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.CrwRequestedRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwRequestedRank
		{
			get
			{
				// CrewPersonalDetails2 follows CrwRequestedRank.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails2", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewPersonalDetailFields.CrwRequestedRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetail.RnkIdForPromotion - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingRnkIdForPromotion
		{
			get
			{
				// CrewPersonalDetails_ follows RnkIdForPromotion. Joining CrewPersonalDetail over
				// more than one of these four relations in the same query needs an alias per join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails_", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewPersonalDetailFields.RnkIdForPromotion);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewPlanningDataEntity over the 1:n relation they have, using the relation between the fields: CrwplanningData.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningDataEntityUsingRnkId
		{
			get
			{
				// The navigator CrwplanningDatas follows the table name CrwplanningData, while the
				// entity is CrewPlanningDataEntity. Look it up on CrewRankEntity by this spelling.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwplanningDatas", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewPlanningDataFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewPlanningPoolVesselRuleEntity over the 1:n relation they have, using the relation between the fields: CrewPlanningPool_VesselRule.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolVesselRuleEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningPoolVesselRules", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewPlanningPoolVesselRuleFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewPreviousExperienceEntity over the 1:n relation they have, using the relation between the fields: CrewPreviousExperience.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPreviousExperienceEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPreviousExperiences", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewPreviousExperienceFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPreviousExperienceEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewRankEntity over the 1:n relation they have, using the relation between the fields: CrewRank.RnkId - CrewRank.RnkIdOneUp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdOneUp
		{
			get
			{
				// Self-reference seen from the higher rank. Both sides are CrewRank, and CrewRank
				// is the primary key side, so the collection CrewRanks holds every rank whose
				// RnkIdOneUp equals this rank's RnkId. Example: rank 4 with RnkIdOneUp 3 appears
				// in rank 3's CrewRanks. Joining CrewRank to itself in one query needs an alias on
				// at least one side so the two copies can be told apart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRanks", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewRankFields.RnkIdOneUp);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewRankEntity over the 1:n relation they have, using the relation between the fields: CrewRank.RnkId - CrewRank.RnkIdOneDown</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdOneDown
		{
			get
			{
				// Same shape over RnkIdOneDown, filling CrewRanks_. It pairs with
				// CrewRankEntityUsingRnkIdRnkIdOneDown, which reads the same columns from the
				// other end. The trailing underscore is what keeps this navigator apart from
				// CrewRanks, so it must stay in step with the property on CrewRankEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRanks_", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewRankFields.RnkIdOneDown);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewRankGroupRankEntity over the 1:n relation they have, using the relation between the fields: CrewRankGroupRank.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankGroupRankEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRankGroupRanks", true);
				// CrewRankGroupRank rows tie this rank to rank groups through RnkId. A rank in
				// several groups has several rows in CrewRankGroupRanks.
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewRankGroupRankFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankGroupRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewReliefRuleEntity over the 1:n relation they have, using the relation between the fields: CrewReliefRule.RnkIdOne - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewReliefRuleEntityUsingRnkIdOne
		{
			get
			{
				// CrewReliefRule has two rank columns. RnkIdOne fills CrewReliefRules.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewReliefRules", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewReliefRuleFields.RnkIdOne);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewReliefRuleEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewReliefRuleEntity over the 1:n relation they have, using the relation between the fields: CrewReliefRule.RnkIdTwo - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewReliefRuleEntityUsingRnkIdTwo
		{
			get
			{
				// RnkIdTwo fills CrewReliefRules1. Example: a rule with RnkIdOne 3 and RnkIdTwo 8
				// is found from rank 3 through CrewReliefRules and from rank 8 through
				// CrewReliefRules1.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewReliefRules1", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewReliefRuleFields.RnkIdTwo);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewReliefRuleEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewRequirementEntity over the 1:n relation they have, using the relation between the fields: CrewRequirement.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRequirements", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewRequirementFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingRnkId
		{
			get
			{
				// CrewServiceDetail links twice. The plain RnkId column fills CrewServiceDetails.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewServiceDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.RnkIdBudgeted - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingRnkIdBudgeted
		{
			get
			{
				// RnkIdBudgeted fills CrewServiceDetailsBudgeted. A service row whose actual and
				// budgeted rank differ is therefore reached from two different ranks.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetailsBudgeted", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewServiceDetailFields.RnkIdBudgeted);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewServiceEventEntity over the 1:n relation they have, using the relation between the fields: CrewServiceEvent.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceEventEntityUsingRnkId
		{
			get
			{
				// The navigator CrewServiceEvent is spelled without a plural, unlike most
				// collections here. It must match the property on CrewRankEntity as written.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceEvent", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewServiceEventFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewTrainingMatrixExcludeRankMappingEntity over the 1:n relation they have, using the relation between the fields: CrewTrainingMatrixExcludeRankMapping.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixExcludeRankMappingEntityUsingRnkId
		{
			get
			{
				// The navigator is CrewTrainingMatricesExcludeRankMapping, spelled to match the
				// property on CrewRankEntity rather than derived from the entity name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesExcludeRankMapping", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewTrainingMatrixExcludeRankMappingFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixExcludeRankMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewVesselListEntity over the 1:n relation they have, using the relation between the fields: CrewVesselList.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingRnkId
		{
			get
			{
				// The navigator CrewVesselList is likewise spelled without a plural and must match
				// the property on CrewRankEntity as written.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewVesselList", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewVesselListFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrwPromotionHeaderEntity over the 1:n relation they have, using the relation between the fields: CrwPromotionHeader.CprPromotionRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwPromotionHeaderEntityUsingCprPromotionRank
		{
			get
			{
				// CrwPromotionHeader links twice. CprPromotionRank fills CrwPromotionHeaders.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwPromotionHeaders", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrwPromotionHeaderFields.CprPromotionRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrwPromotionHeaderEntity over the 1:n relation they have, using the relation between the fields: CrwPromotionHeader.CrwRnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwPromotionHeaderEntityUsingCrwRnkId
		{
			get
			{
				// CrwRnkId fills CrwPromotionHeaders_. The underscore, not the column name,
				// separates it from the relation above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwPromotionHeaders_", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrwPromotionHeaderFields.CrwRnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrwrankIndustryTypesMappingEntity over the 1:n relation they have, using the relation between the fields: CRWRank_IndustryTypes_Mapping.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwrankIndustryTypesMappingEntityUsingRnkId
		{
			get
			{
				// The navigator CrwrankIndustryTypesMappings follows the entity name, not the
				// table name CRWRank_IndustryTypes_Mapping.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwrankIndustryTypesMappings", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrwrankIndustryTypesMappingFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwrankIndustryTypesMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewAppraisalAttributeLookupEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttribute_Lookup.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalAttributeLookups", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewAppraisalAttributeLookupFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewAppraisalItemRankEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalItem_Rank.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemRankEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalItemRanks", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewAppraisalItemRankFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CRWOBAppraisalCommentsDetailEntity over the 1:n relation they have, using the relation between the fields: CRWOB_Appraisal_Comments_Detail.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalCommentsDetailEntityUsingRnkId
		{
			get
			{
				// The navigator is CRWOBAppraisalCommentsDetails, matching the entity name with
				// its upper-case prefix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAppraisalCommentsDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CRWOBAppraisalCommentsDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalCommentsDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CRWOBJoiningBriefEntity over the 1:n relation they have, using the relation between the fields: CRWOB_JoiningBrief.RnkIdBriefingBy - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingRnkIdBriefingBy
		{
			get
			{
				// The foreign key is RnkIdBriefingBy, so the CRWOBJoiningBriefs collection holds
				// the briefs given by holders of this rank.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBJoiningBriefs", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CRWOBJoiningBriefFields.RnkIdBriefingBy);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and DefectReportWorkOrderHseassessmentEntity over the 1:n relation they have, using the relation between the fields: DefectReport_WorkOrder_HSEAssessment.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderHseassessmentEntityUsingRnkId
		{
			get
			{
				// The navigator is DefectReportWorkOrderHseassessments, with the casing of the
				// entity name rather than of the table name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectReportWorkOrderHseassessments", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.DefectReportWorkOrderHseassessmentFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderHseassessmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and DefectReportWorkOrderRankEntity over the 1:n relation they have, using the relation between the fields: DefectReport_WorkOrder_Rank.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderRankEntityUsingRnkId
		{
			get
			{
				// DefectReport_WorkOrder_Rank links through plain RnkId. The navigator is
				// DefectReportWorkOrderRanks.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectReportWorkOrderRanks", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.DefectReportWorkOrderRankFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: DefectWorkOrder.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingRnkId
		{
			get
			{
				// DefectWorkOrder links through plain RnkId. It is a different entity from
				// HotelDefectWorkOrder, so the names do not clash.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrders", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.DefectWorkOrderFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and VesDrillCampaignCrewListEntity over the 1:n relation they have, using the relation between the fields: VesDrill_CampaignCrewList.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignCrewListEntityUsingRnkId
		{
			get
			{
				// VesDrill_CampaignCrewList links through plain RnkId, unlike the drill campaign
				// detail, history and maintainer relations, which use RnkIdResponsibility.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignCrewLists", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.VesDrillCampaignCrewListFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and VesDrillCampaignDetailEntity over the 1:n relation they have, using the relation between the fields: VesDrill_CampaignDetail.RnkIdResponsibility - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingRnkIdResponsibility
		{
			get
			{
				// VesDrill_CampaignDetail, VesDrill_CampaignHistory and
				// VesDrill_CampaignMaintainer each use a column named RnkIdResponsibility. Because
				// each sits on a different entity, their navigators need no suffix to stay apart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.VesDrillCampaignDetailFields.RnkIdResponsibility);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and VesDrillCampaignHistoryEntity over the 1:n relation they have, using the relation between the fields: VesDrill_CampaignHistory.RnkIdResponsibility - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignHistoryEntityUsingRnkIdResponsibility
		{
			get
			{
				// The navigator VesDrillCampaignHistories likewise uses the irregular plural of
				// History.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignHistories", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.VesDrillCampaignHistoryFields.RnkIdResponsibility);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", false);
				return relation;
			}
		}
        /// <summary>Returns a new IEntityRelation object, between CrewRankEntity and VesDrillCampaignMaintainerEntity over the 1:n relation they have, using the relation between the fields: VesDrill_CampaignMaintainer.RnkIdResponsibility - CrewRank.RnkId</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingRnkIdResponsibility
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignMaintainers", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.VesDrillCampaignMaintainerFields.RnkIdResponsibility);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and ElbComponentTestDetailEntity over the 1:n relation they have, using the relation between the fields: ELB_ComponentTestDetail.RnkIdResponsibility - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbComponentTestDetailEntityUsingRnkIdResponsibility
		{
			get
			{
				// ELB_ComponentTestDetail also links through RnkIdResponsibility. Its navigator is
				// distinct from the drill ones because the related entity differs.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbComponentTestDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.ElbComponentTestDetailFields.RnkIdResponsibility);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbComponentTestDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and HotelDefectCrewListEntity over the 1:n relation they have, using the relation between the fields: HotelDefectCrewList.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectCrewListEntityUsingRnkId
		{
			get
			{
				// HotelDefectCrewList links through plain RnkId. The navigator is
				// HotelDefectCrewLists.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectCrewLists", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.HotelDefectCrewListFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectCrewListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and HotelDefectMappedRankEntity over the 1:n relation they have, using the relation between the fields: HotelDefectMappedRank.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectMappedRankEntityUsingRnkId
		{
			get
			{
				// HotelDefectMappedRank is keyed through RnkId. The navigator is
				// HotelDefectMappedRanks.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectMappedRanks", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.HotelDefectMappedRankFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectMappedRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and HotelDefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields: HotelDefectReportWorkOrder.RnkIdApprover - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingRnkIdApprover
		{
			get
			{
				// HotelDefectReportWorkOrder links twice. Here the approver column fills the
				// unsuffixed HotelDefectReportWorkOrders.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.HotelDefectReportWorkOrderFields.RnkIdApprover);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and HotelDefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields: HotelDefectReportWorkOrder.RnkIdResponsibleRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingRnkIdResponsibleRank
		{
			get
			{
				// The responsible-rank column fills HotelDefectReportWorkOrders_. The suffix is
				// what keeps it apart from the approver navigator above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders_", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.HotelDefectReportWorkOrderFields.RnkIdResponsibleRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and HotelDefectReportWorkOrderRankEntity over the 1:n relation they have, using the relation between the fields: HotelDefectReportWorkOrder_Rank.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderRankEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrderRanks", true);
				// HotelDefectReportWorkOrder_Rank is a separate entity from
				// HotelDefectReportWorkOrder. It links through plain RnkId and needs no suffix.
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.HotelDefectReportWorkOrderRankFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and HotelDefectTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: HotelDefectTaskBreakDown.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectTaskBreakDownEntityUsingRnkId
		{
			get
			{
				// HotelDefectTaskBreakDown links through plain RnkId. The navigator is
				// HotelDefectTaskBreakDowns.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectTaskBreakDowns", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.HotelDefectTaskBreakDownFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectTaskBreakDownEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: HotelDefectWorkOrder.RnkIdApprover - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingRnkIdApprover
		{
			get
			{
				// HotelDefectWorkOrder has three columns pointing at CrewRank. This one,
				// RnkIdApprover, fills HotelDefectWorkOrders_, while the plain name belongs to the
				// RnkId relation below. The underscore order here differs from
				// HotelDefectReportWorkOrder, where the approver has the plain name, so the suffix
				// cannot be read as a role.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders_", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.HotelDefectWorkOrderFields.RnkIdApprover);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: HotelDefectWorkOrder.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingRnkId
		{
			get
			{
				// The plain RnkId column fills the unsuffixed HotelDefectWorkOrders.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.HotelDefectWorkOrderFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: HotelDefectWorkOrder.RnkIdResponsibleRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingRnkIdResponsibleRank
		{
			get
			{
				// RnkIdResponsibleRank fills HotelDefectWorkOrders__ with two underscores.
				// Example: a row with RnkIdApprover 2, RnkId 4 and RnkIdResponsibleRank 9 appears
				// once each in rank 2's HotelDefectWorkOrders_, rank 4's HotelDefectWorkOrders and
				// rank 9's HotelDefectWorkOrders__.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders__", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.HotelDefectWorkOrderFields.RnkIdResponsibleRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and JsaCrewListEntity over the 1:n relation they have, using the relation between the fields: JSA_CrewList.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewListEntityUsingRnkId
		{
			get
			{
				// JSA_CrewList links through plain RnkId. The navigator is JsaCrewLists.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaCrewLists", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.JsaCrewListFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and JsaJobDetailEntity over the 1:n relation they have, using the relation between the fields: JSA_JobDetail.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingRnkId
		{
			get
			{
				// JsaJobDetail links twice. The plain RnkId column fills JsaJobDetails.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaJobDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.JsaJobDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and JsaJobDetailEntity over the 1:n relation they have, using the relation between the fields: JSA_JobDetail.RnkIdWorkAuthority - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingRnkIdWorkAuthority
		{
			get
			{
				// RnkIdWorkAuthority fills JsaJobDetailsWorkAuthority.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaJobDetailsWorkAuthority", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.JsaJobDetailFields.RnkIdWorkAuthority);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and JsaTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: JSA_TaskBreakDown.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaTaskBreakDownEntityUsingRnkId
		{
			get
			{
				// JSA_TaskBreakDown and MOC_TaskBreakDown below each link through plain RnkId on
				// their own entity, so their navigators need no suffix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaTaskBreakDowns", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.JsaTaskBreakDownFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaTaskBreakDownEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and MocCrewListEntity over the 1:n relation they have, using the relation between the fields: MOC_CrewList.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocCrewListEntityUsingRnkId
		{
			get
			{
				// MOC_CrewList links through plain RnkId. The navigator is MocCrewLists.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocCrewLists", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.MocCrewListFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocCrewListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and MocTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: MOC_TaskBreakDown.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocTaskBreakDownEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocTaskBreakDowns", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.MocTaskBreakDownFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PayAllowanceDetailEntity over the 1:n relation they have, using the relation between the fields: Pay_AllowanceDetail.AdtDefRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PayAllowanceDetailEntityUsingAdtDefRank
		{
			get
			{
				// The foreign key on Pay_AllowanceDetail is AdtDefRank, not RnkId. The pair below
				// is the only place that ties it to CrewRank.RnkId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PayAllowanceDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PayAllowanceDetailFields.AdtDefRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PayAllowanceVesRankMapEntity over the 1:n relation they have, using the relation between the fields: Pay_AllowanceVesRankMap.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PayAllowanceVesRankMapEntityUsingRnkId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PayAllowanceVesRankMaps", true);
				// Pay_AllowanceVesRankMap links through plain RnkId, while Pay_AllowanceDetail
				// above links through AdtDefRank.
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PayAllowanceVesRankMapFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesRankMapEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PrlPayscaleEquivalentEntity over the 1:n relation they have, using the relation between the fields: Prl_PayscaleEquivalent.RnkIdCore - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayscaleEquivalentEntityUsingRnkIdCore
		{
			get
			{
				// Prl_PayscaleEquivalent links a core rank to an equivalent rank, and both columns
				// point at CrewRank. RnkIdCore fills PrlPayscaleEquivalents.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPayscaleEquivalents", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PrlPayscaleEquivalentFields.RnkIdCore);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleEquivalentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PrlPayscaleEquivalentEntity over the 1:n relation they have, using the relation between the fields: Prl_PayscaleEquivalent.RnkIdEquivalent - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayscaleEquivalentEntityUsingRnkIdEquivalent
		{
			get
			{
				// RnkIdEquivalent fills PrlPayscaleEquivalents1. Example: a row with RnkIdCore 2
				// and RnkIdEquivalent 9 is listed under rank 2's PrlPayscaleEquivalents and rank
				// 9's PrlPayscaleEquivalents1.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPayscaleEquivalents1", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PrlPayscaleEquivalentFields.RnkIdEquivalent);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleEquivalentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PRLPeriodCrewAllowanceDetailEntity over the 1:n relation they have, using the relation between the fields: PRL_PeriodCrewAllowanceDetail.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingRnkId
		{
			get
			{
				// The navigator PRLPeriodCrewAllowanceDetails keeps the upper-case prefix of the
				// entity name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodCrewAllowanceDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PRLPeriodCrewAllowanceDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PrlSeniorityRateEntity over the 1:n relation they have, using the relation between the fields: Prl_SeniorityRates.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlSeniorityRateEntityUsingRnkId
		{
			get
			{
				// The navigator PrlSeniorityRates follows the entity name PrlSeniorityRateEntity.
				// The table is Prl_SeniorityRates.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlSeniorityRates", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PrlSeniorityRateFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlSeniorityRateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and MastRankEntity over the 1:n relation they have, using the relation between the fields: Mast_Rank.RnkIdCrew - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MastRankEntityUsingRnkIdCrew
		{
			get
			{
				// The foreign key lives on Mast_Rank as RnkIdCrew. Each MastRank points at one
				// CrewRank, and one CrewRank may be named by many MastRanks.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MastRanks", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.MastRankFields.RnkIdCrew);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MastRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PpmHseVesTaskRiskEntity over the 1:n relation they have, using the relation between the fields: PPM_HseVesTaskRisk.RnkIdCrewRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseVesTaskRiskEntityUsingRnkIdCrewRank
		{
			get
			{
				// The foreign key on PPM_HseVesTaskRisk is RnkIdCrewRank.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmHseVesTaskRisks", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PpmHseVesTaskRiskFields.RnkIdCrewRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseVesTaskRiskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PPMLandingFormDetailEntity over the 1:n relation they have, using the relation between the fields: PPM_LandingFormDetail.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingRnkId
		{
			get
			{
				// The navigator PPMLandingFormDetails keeps the upper-case prefix of the entity
				// name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMLandingFormDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PPMLandingFormDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PpmTaskMappedRankEntity over the 1:n relation they have, using the relation between the fields: PPM_TaskMappedRank.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmTaskMappedRankEntityUsingRnkId
		{
			get
			{
				// PPM_TaskMappedRank is keyed to the rank through RnkId. The navigator is
				// PpmTaskMappedRanks.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmTaskMappedRanks", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PpmTaskMappedRankFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmTaskMappedRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PpmVesDepartmentEntity over the 1:n relation they have, using the relation between the fields: PPM_VesDepartment.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmVesDepartmentEntityUsingRnkId
		{
			get
			{
				// PPM_VesDepartment is keyed to the rank through RnkId. The navigator is
				// PpmVesDepartments.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmVesDepartments", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PpmVesDepartmentFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesDepartmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PpmWorkOrderHistoryRankEntity over the 1:n relation they have, using the relation between the fields: PPM_WorkOrderHistoryRank.RnkIdCrewRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderHistoryRankEntityUsingRnkIdCrewRank
		{
			get
			{
				// The foreign key on PPM_WorkOrderHistoryRank is RnkIdCrewRank, the same column
				// name as on PPM_HseVesTaskRisk, but on a different entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderHistoryRanks", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PpmWorkOrderHistoryRankFields.RnkIdCrewRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and ScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: Schedule_Task.RnkIdApprover - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingRnkIdApprover
		{
			get
			{
				// ScheduleTask links twice. RnkIdApprover fills ScheduleTasksApprover.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ScheduleTasksApprover", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.ScheduleTaskFields.RnkIdApprover);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and ScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: Schedule_Task.RnkIdResponsibleRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingRnkIdResponsibleRank
		{
			get
			{
				// RnkIdResponsibleRank fills ScheduleTasksResponsible, which is shorter than the
				// WorkOrder equivalent. Copy the navigator name from CrewRankEntity rather than
				// from a sibling relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ScheduleTasksResponsible", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.ScheduleTaskFields.RnkIdResponsibleRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and WorkOrderEntity over the 1:n relation they have, using the relation between the fields: WorkOrder.RnkIdApprover - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingRnkIdApprover
		{
			get
			{
				// WorkOrder links to CrewRank twice, over the approver and the responsible rank.
				// Example: a work order with RnkIdApprover 7 and RnkIdResponsibleRank 12 appears
				// in rank 7's WorkOrdersApprover and rank 12's WorkOrdersResponsibleRank. If both
				// are 7, it appears in both collections of rank 7.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrdersApprover", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.WorkOrderFields.RnkIdApprover);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and WorkOrderEntity over the 1:n relation they have, using the relation between the fields: WorkOrder.RnkIdResponsibleRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingRnkIdResponsibleRank
		{
			get
			{
				// The responsible-rank side of the WorkOrder pair. Filtering work orders by both
				// ranks at once needs two aliased joins.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrdersResponsibleRank", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.WorkOrderFields.RnkIdResponsibleRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PMSLibraryScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: PMSLibrary_ScheduleTask.RnkIdApprover - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingRnkIdApprover
		{
			get
			{
				// The navigator is spelled PmslibraryScheduleTasksApproverRank, with different
				// casing from the entity name PMSLibraryScheduleTask. It has to be kept exactly as
				// the navigator on CrewRankEntity is spelled.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PmslibraryScheduleTasksApproverRank", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PMSLibraryScheduleTaskFields.RnkIdApprover);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PMSLibraryScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: PMSLibrary_ScheduleTask.RnkIdResponsibleRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingRnkIdResponsibleRank
		{
			get
			{
				// The responsible-rank navigator of the PMSLibrary_ScheduleTask pair, with the
				// same casing rule as the approver one above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PmslibraryScheduleTasksResponsibleRank", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PMSLibraryScheduleTaskFields.RnkIdResponsibleRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and PMSLibraryScheduleTaskMappedRankEntity over the 1:n relation they have, using the relation between the fields: PMSLibrary_ScheduleTaskMappedRank.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskMappedRankEntityUsingRnkId
		{
			get
			{
				// PMSLibrary_ScheduleTaskMappedRank is keyed through RnkId. Unlike the two
				// PMSLibrary_ScheduleTask navigators, this navigator keeps the upper-case
				// PMSLibrary prefix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTaskMappedRanks", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.PMSLibraryScheduleTaskMappedRankFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskMappedRankEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and RiskAssessmentVesselChecklistCrewEntity over the 1:n relation they have, using the relation between the fields: RiskAssessment_Vessel_Checklist_Crew.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselChecklistCrewEntityUsingRnkId
		{
			get
			{
				// The collection holds the checklist crew rows whose RnkId equals this rank's
				// RnkId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RiskAssessmentVesselChecklistCrews", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.RiskAssessmentVesselChecklistCrewFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselChecklistCrewEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and SecRoleCrwRankMappingEntity over the 1:n relation they have, using the relation between the fields: Sec_Role_Crw_Rank_Mapping.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecRoleCrwRankMappingEntityUsingRnkId
		{
			get
			{
				// Each Sec_Role_Crw_Rank_Mapping row names one rank, so a rank with no mapping
				// rows gets an empty SecRoleCrwRankMappings collection rather than null.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SecRoleCrwRankMappings", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.SecRoleCrwRankMappingFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecRoleCrwRankMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and UserIdExtEntity over the 1:n relation they have, using the relation between the fields: UserId_Ext.UstManagerRank - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserIdExtEntityUsingUstManagerRank
		{
			get
			{
				// The foreign key on UserId_Ext is UstManagerRank, so the UserIdExts collection
				// holds the user records whose manager rank is this rank.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserIdExts", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.UserIdExtFields.UstManagerRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserIdExtEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and POSPortPlanningActivityEntity over the 1:n relation they have, using the relation between the fields: POS_PortPlanningActivity.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingRnkId
		{
			get
			{
				// Port planning activity rows are reached from the rank through their RnkId
				// column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSPortPlanningActivities", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.POSPortPlanningActivityFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and POSDigitalNoonVerificationResponseEntity over the 1:n relation they have, using the relation between the fields: POS_DigitalNoonVerificationResponse.RnkIdVerifiedBy - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSDigitalNoonVerificationResponseEntityUsingRnkIdVerifiedBy
		{
			get
			{
				// The foreign key is RnkIdVerifiedBy, tying each verification response to the rank
				// that verified it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSDigitalNoonVerificationResponses", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.POSDigitalNoonVerificationResponseFields.RnkIdVerifiedBy);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and WkrRankDefaultHourEntity over the 1:n relation they have, using the relation between the fields: WKR_RankDefaultHours.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WkrRankDefaultHourEntityUsingRnkId
		{
			get
			{
				// The navigator WkrRankDefaultHours is spelled as in the table name, while the
				// entity name is singular.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WkrRankDefaultHours", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.WkrRankDefaultHourFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WkrRankDefaultHourEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and WorkAndRestMasterListEntity over the 1:n relation they have, using the relation between the fields: WorkAndRestMasterList.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestMasterListEntityUsingRnkId
		{
			get
			{
				// Work-and-rest master list rows are reached from the rank through their RnkId
				// column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestMasterLists", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.WorkAndRestMasterListFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and WorkAndRestTransactionsCommentEntity over the 1:n relation they have, using the relation between the fields: WorkAndRestTransactionsComments.RnkId - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestTransactionsCommentEntityUsingRnkId
		{
			get
			{
				// Work-and-rest comment rows are reached from the rank through their RnkId column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestTransactionsComments", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.WorkAndRestTransactionsCommentFields.RnkId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestTransactionsCommentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and IncManDetIncReportWitnessEntity over the 1:1 relation they have, using the relation between the fields: CrewRank.RnkId - IncManDet_IncReport_Witness.IcwRank</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetIncReportWitnessEntityUsingIcwRank
		{
			get
			{
				// Declared one-to-one with CrewRank as the primary key side and IcwRank as the
				// foreign key. The navigator is therefore the singular IncManDetIncReportWitness,
				// not a collection. The summary lists the fields in the opposite order from the
				// other getters, but the pair below still puts CrewRank.RnkId first, as everywhere
				// else.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManDetIncReportWitness", true);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.IncManDetIncReportWitnessFields.IcwRank);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetIncReportWitnessEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewRank.RnkId - CrewRank.RnkIdOneUp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdRnkIdOneUp
		{
			get
			{
				// Self-reference seen from the lower rank. The third argument is false because
				// CrewRank is now the foreign key side. The navigator CrewRank holds the single
				// rank named by this rank's RnkIdOneUp. Example: a rank with RnkId 4 and
				// RnkIdOneUp 3 resolves CrewRank to rank 3. The field pair is the same as in
				// CrewRankEntityUsingRnkIdOneUp; only the type, the flag and the navigator set the
				// direction.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewRankFields.RnkIdOneUp);
				// The inheritance lookups are swapped compared with the one-to-many
				// self-reference. Here the copy of CrewRank on the foreign key side is the start
				// entity, so that copy gets true and the primary key copy gets false.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewRank.RnkId - CrewRank.RnkIdOneDown</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdRnkIdOneDown
		{
			get
			{
				// Same shape over RnkIdOneDown, filling the single navigator CrewRank_. Example:
				// rank 4 with RnkIdOneDown 5 resolves CrewRank_ to rank 5, and rank 5's CrewRanks_
				// collection contains rank 4.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank_", false);
				relation.AddEntityFieldPair(HelperClasses.CrewRankFields.RnkId, HelperClasses.CrewRankFields.RnkIdOneDown);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewRankCategoryEntity over the m:1 relation they have, using the relation between the fields: CrewRankCategory.CcaId - CrewRank.CcaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankCategoryEntityUsingCcaId
		{
			get
			{
				// CrewRank is the foreign key side, so the flag is false and the navigator is the
				// singular CrewRankCategory. The pair still starts with the primary key field
				// CrewRankCategory.CcaId. Example: a rank with CcaId 2 resolves to the category
				// whose CcaId is 2.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankCategory", false);
				relation.AddEntityFieldPair(HelperClasses.CrewRankCategoryFields.CcaId, HelperClasses.CrewRankFields.CcaId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and CrewRanksSeagullEntity over the m:1 relation they have, using the relation between the fields: CrewRanksSeagull.CrsId - CrewRank.CrsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRanksSeagullEntityUsingCrsId
		{
			get
			{
				// Same many-to-one shape over CrsId, resolving the single CrewRanksSeagull record
				// named by this rank.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRanksSeagull", false);
				relation.AddEntityFieldPair(HelperClasses.CrewRanksSeagullFields.CrsId, HelperClasses.CrewRankFields.CrsId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRanksSeagullEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRankEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields: Department.DepId - CrewRank.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				// Same many-to-one shape over DepId. A rank resolves to one Department, while one
				// Department may be named by many ranks.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(HelperClasses.DepartmentFields.DepId, HelperClasses.CrewRankFields.DepId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", true);
				return relation;
			}
		}
				
		/// <summary>Gets the InheritanceRelation object which represents the 'inheritance' relation, if there is one for the entity. Otherwise it returns null.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for, which has to be the subtype part of the PK-FK 1:1 relation describing the inheritance relation.</param>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null, whatever subTypeEntityName holds, including null or an empty
			// string, because this factory defines no subtype relation for CrewRank. Callers must
			// handle a null result.
			return null;
		}

		/// <summary>Gets the InheritanceRelation object which represents the 'inheritance' relation, if there is one for the entity. Otherwise it returns null.</summary>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always returns null, because this factory defines no supertype relation for
			// CrewRank. Callers must handle a null result.
			return null;
		}
		#endregion
		}
}
