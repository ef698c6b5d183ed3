namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Data;
	using global::System.Diagnostics;
	using global::System.Linq.Expressions;
	using global::System.Runtime.Serialization;

	using global::SD.LLBLGen.Pro.ORMSupportClasses;
	using global::System.Xml.Serialization;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	/// <summary>
	/// Entity class which represents the entity 'CrewRank'.<br/><br/>
	/// 
	/// </summary>
	public partial class CrewRankEntity : CommonEntityBase
	{
		/// <summary>Returns a new IEntityCollection with the FnOcrRecovery objects which are related to this entity through the relation CrewRank$$_FnOcrRecovery collection</summary>
		[TypeContainedAttribute(typeof(FnOcrRecoveryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity> FnOcrRecoveries { get { return GetOrCreateEntityCollection<FnOcrRecoveryEntity, FnOcrRecoveryEntityFactory>("CrewRank", true, false, ref _fnOcrRecoveries);	}	}

		/// <summary>Returns a new IEntityCollection with the InvSRDetail objects which are related to this entity through the relation CrewRank$$_InvSRDetail collection</summary>
		[TypeContainedAttribute(typeof(InvSRDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvSRDetailEntity> InvSRDetails { get { return GetOrCreateEntityCollection<InvSRDetailEntity, InvSRDetailEntityFactory>("CrewRank", true, false, ref _invSRDetails);	}	}

		/// <summary>Returns a new IEntityCollection with the BudgetCrwAssumpComplementDet objects which are related to this entity through the relation CrewRank$$_BudgetCrwAssumpComplementDet collection</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpComplementDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpComplementDetEntity> BudgetCrwAssumpComplementDets { get { return GetOrCreateEntityCollection<BudgetCrwAssumpComplementDetEntity, BudgetCrwAssumpComplementDetEntityFactory>("CrewRank", true, false, ref _budgetCrwAssumpComplementDets);	}	}

		/// <summary>Returns a new IEntityCollection with the BudgetCrwAssumpSeniorityDet objects which are related to this entity through the relation CrewRank$$_BudgetCrwAssumpSeniorityDet collection</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpSeniorityDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpSeniorityDetEntity> BudgetCrwAssumpSeniorityDets { get { return GetOrCreateEntityCollection<BudgetCrwAssumpSeniorityDetEntity, BudgetCrwAssumpSeniorityDetEntityFactory>("CrewRank", true, false, ref _budgetCrwAssumpSeniorityDets);	}	}

		/// <summary>Returns a new IEntityCollection with the BudgetCrwAssumpWageScaleDet objects which are related to this entity through the relation CrewRank$$_BudgetCrwAssumpWageScaleDet collection</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpWageScaleDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleDetEntity> BudgetCrwAssumpWageScaleDets { get { return GetOrCreateEntityCollection<BudgetCrwAssumpWageScaleDetEntity, BudgetCrwAssumpWageScaleDetEntityFactory>("CrewRank", true, false, ref _budgetCrwAssumpWageScaleDets);	}	}

		/// <summary>Returns a new IEntityCollection with the BudgetCrwcomplement objects which are related to this entity through the relation CrewRank$$_BudgetCrwcomplement collection</summary>
		[TypeContainedAttribute(typeof(BudgetCrwcomplementEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwcomplementEntity> BudgetCrwcomplements { get { return GetOrCreateEntityCollection<BudgetCrwcomplementEntity, BudgetCrwcomplementEntityFactory>("CrewRank", true, false, ref _budgetCrwcomplements);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewTrainingMatrixItem objects which are related to this entity through the relation CrewRank$$_CrewTrainingMatrixItem collection</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemEntity> CrewTrainingMatricesItem { get { return GetOrCreateEntityCollection<CrewTrainingMatrixItemEntity, CrewTrainingMatrixItemEntityFactory>("CrewRank", true, false, ref _crewTrainingMatricesItem);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewAppraisal objects which are related to this entity through the relation FK_Crew_Appraisal_Crew_Rank collection</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> CrewAppraisals { get { return GetOrCreateEntityCollection<CrewAppraisalEntity, CrewAppraisalEntityFactory>("CrewRank", true, false, ref _crewAppraisals);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewAppraisalTemplate objects which are related to this entity through the relation FK_Crew_Appraisal_Template_Crew_Rank collection</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalTemplateEntity> CrewAppraisalTemplates { get { return GetOrCreateEntityCollection<CrewAppraisalTemplateEntity, CrewAppraisalTemplateEntityFactory>("CrewRank", true, false, ref _crewAppraisalTemplates);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewCombinedExperienceRankMap objects which are related to this entity through the relation FK_Crew_Combined_Experience_Rank_Map_Crew_Rank collection</summary>
		[TypeContainedAttribute(typeof(CrewCombinedExperienceRankMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCombinedExperienceRankMapEntity> CrewCombinedExperienceRankMaps { get { return GetOrCreateEntityCollection<CrewCombinedExperienceRankMapEntity, CrewCombinedExperienceRankMapEntityFactory>("CrewRank", true, false, ref _crewCombinedExperienceRankMaps);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewDocumentMarlins objects which are related to this entity through the relation FK_CrewDocumentMarlins_CrewRank collection</summary>
		[TypeContainedAttribute(typeof(CrewDocumentMarlinsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity> CrewDocumentMarlins { get { return GetOrCreateEntityCollection<CrewDocumentMarlinsEntity, CrewDocumentMarlinsEntityFactory>("CrewRank", true, false, ref _crewDocumentMarlins);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewExpectedWage objects which are related to this entity through the relation FK_Crew_Expected_Wage_Crew_Rank collection</summary>
		[TypeContainedAttribute(typeof(CrewExpectedWageEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewExpectedWageEntity> CrewExpectedWages { get { return GetOrCreateEntityCollection<CrewExpectedWageEntity, CrewExpectedWageEntityFactory>("CrewRank", true, false, ref _crewExpectedWages);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewInterviewDetail objects which are related to this entity through the relation FK_crew_interview_detail_crew_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewInterviewDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewInterviewDetailEntity> CrewInterviewDetails { get { return GetOrCreateEntityCollection<CrewInterviewDetailEntity, CrewInterviewDetailEntityFactory>("CrewRank", true, false, ref _crewInterviewDetails);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewMisconduct objects which are related to this entity through the relation FK_crew_misconduct_crew_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewMisconductEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity> CrewMisconducts { get { return GetOrCreateEntityCollection<CrewMisconductEntity, CrewMisconductEntityFactory>("CrewRank", true, false, ref _crewMisconducts);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewMisconduct objects which are related to this entity through the relation FK_crew_misconduct_crew_hr_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewMisconductEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity> CrewMisconducts1 { get { return GetOrCreateEntityCollection<CrewMisconductEntity, CrewMisconductEntityFactory>("CrewRank1", true, false, ref _crewMisconducts1);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewOilMajorMinimumRequirement objects which are related to this entity through the relation FK_Crew_Oil_Major_Minimum_Requirement_Crew_Rank collection</summary>
		[TypeContainedAttribute(typeof(CrewOilMajorMinimumRequirementEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOilMajorMinimumRequirementEntity> CrewOilMajorMinimumRequirements { get { return GetOrCreateEntityCollection<CrewOilMajorMinimumRequirementEntity, CrewOilMajorMinimumRequirementEntityFactory>("CrewRank", true, false, ref _crewOilMajorMinimumRequirements);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewPersonalDetails objects which are related to this entity through the relation FK_crw_personal_details_cor_crw_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails { get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("CrewRank", true, false, ref _crewPersonalDetails);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewPersonalDetails objects which are related to this entity through the relation FK_crw_personal_details_cpro_crw_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails1 { get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("CrewRank1", true, false, ref _crewPersonalDetails1);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewPersonalDetails objects which are related to this entity through the relation FK_crw_personal_details_next_rnk collection</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails2 { get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("CrewRank2", true, false, ref _crewPersonalDetails2);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewPersonalDetails objects which are related to this entity through the relation FK_crw_personal_details_rank_for_promotion collection</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails_ { get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("CrewRankForPromotion", true, false, ref _crewPersonalDetails_);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewPlanningData objects which are related to this entity through the relation FK_crw_planning_data_crw_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewPlanningDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity> CrwplanningDatas { get { return GetOrCreateEntityCollection<CrewPlanningDataEntity, CrewPlanningDataEntityFactory>("CrewRank", true, false, ref _crwplanningDatas);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewPlanningPoolVesselRule objects which are related to this entity through the relation FK_Crew_Planning_Pool_Vessel_Rule_Crew_Rank collection</summary>
		[TypeContainedAttribute(typeof(CrewPlanningPoolVesselRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity> CrewPlanningPoolVesselRules { get { return GetOrCreateEntityCollection<CrewPlanningPoolVesselRuleEntity, CrewPlanningPoolVesselRuleEntityFactory>("CrewRank", true, false, ref _crewPlanningPoolVesselRules);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewPreviousExperience objects which are related to this entity through the relation FK_crew_Previous_Experience_crew_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewPreviousExperienceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPreviousExperienceEntity> CrewPreviousExperiences { get { return GetOrCreateEntityCollection<CrewPreviousExperienceEntity, CrewPreviousExperienceEntityFactory>("CrewRank", true, false, ref _crewPreviousExperiences);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewRank objects which are related to this entity through the relation FK_crew_rank_crew_rank_code collection</summary>
		[TypeContainedAttribute(typeof(CrewRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankEntity> CrewRanks { get { return GetOrCreateEntityCollection<CrewRankEntity, CrewRankEntityFactory>("CrewRank", true, false, ref _crewRanks);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewRank objects which are related to this entity through the relation fk_crew_rank_parent_crew_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankEntity> CrewRanks_ { get { return GetOrCreateEntityCollection<CrewRankEntity, CrewRankEntityFactory>("CrewRank_", true, false, ref _crewRanks_);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewRankGroupRank objects which are related to this entity through the relation FK_crew_rank_group_rank_crw_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewRankGroupRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankGroupRankEntity> CrewRankGroupRanks { get { return GetOrCreateEntityCollection<CrewRankGroupRankEntity, CrewRankGroupRankEntityFactory>("CrewRank", true, false, ref _crewRankGroupRanks);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewReliefRule objects which are related to this entity through the relation FK_crw_relief_rule_crw_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewReliefRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewReliefRuleEntity> CrewReliefRules { get { return GetOrCreateEntityCollection<CrewReliefRuleEntity, CrewReliefRuleEntityFactory>("CrewRank", true, false, ref _crewReliefRules);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewReliefRule objects which are related to this entity through the relation FK_crw_relief_rule_requested_crw_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewReliefRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewReliefRuleEntity> CrewReliefRules1 { get { return GetOrCreateEntityCollection<CrewReliefRuleEntity, CrewReliefRuleEntityFactory>("CrewRank1", true, false, ref _crewReliefRules1);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewRequirements objects which are related to this entity through the relation FK_crew_rank_fkey collection</summary>
		[TypeContainedAttribute(typeof(CrewRequirementEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity> CrewRequirements { get { return GetOrCreateEntityCollection<CrewRequirementEntity, CrewRequirementEntityFactory>("CrewRank", true, false, ref _crewRequirements);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewServiceDetail objects which are related to this entity through the relation FK_crew_service_details_crew_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetails { get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("CrewRank", true, false, ref _crewServiceDetails);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewServiceDetail objects which are related to this entity through the relation FK_crew_service_details_crew_rank_budgeted collection</summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetailsBudgeted { get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("CrewRankBudgeted", true, false, ref _crewServiceDetailsBudgeted);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewServiceEvent objects which are related to this entity through the relation FK_Crew_Service_Event_Crew_Rank collection</summary>
		[TypeContainedAttribute(typeof(CrewServiceEventEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceEventEntity> CrewServiceEvent { get { return GetOrCreateEntityCollection<CrewServiceEventEntity, CrewServiceEventEntityFactory>("CrewRank", true, false, ref _crewServiceEvent);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewTrainingMatrixExcludeRankMapping objects which are related to this entity through the relation FK_Crew_Training_Matrix_Exclude_Rank_Mapping_Crew_Rank collection</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixExcludeRankMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity> CrewTrainingMatricesExcludeRankMapping { get { return GetOrCreateEntityCollection<CrewTrainingMatrixExcludeRankMappingEntity, CrewTrainingMatrixExcludeRankMappingEntityFactory>("CrewRank", true, false, ref _crewTrainingMatricesExcludeRankMapping);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewVesselList objects which are related to this entity through the relation FK_crew_vessel_lists_crw_rank collection</summary>
		[TypeContainedAttribute(typeof(CrewVesselListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselListEntity> CrewVesselList { get { return GetOrCreateEntityCollection<CrewVesselListEntity, CrewVesselListEntityFactory>("CrewRank", true, false, ref _crewVesselList);	}	}

		/// <summary>Returns a new IEntityCollection with the CrwPromotionHeader objects which are related to this entity through the relation FK_crw_promotion_header_current_crw_rank collection</summary>
		[TypeContainedAttribute(typeof(CrwPromotionHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionHeaderEntity> CrwPromotionHeaders { get { return GetOrCreateEntityCollection<CrwPromotionHeaderEntity, CrwPromotionHeaderEntityFactory>("CrewRank", true, false, ref _crwPromotionHeaders);	}	}

		/// <summary>Returns a new IEntityCollection with the CrwPromotionHeader objects which are related to this entity through the relation FK_crw_promotion_header_next_rank collection</summary>
		[TypeContainedAttribute(typeof(CrwPromotionHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionHeaderEntity> CrwPromotionHeaders_ { get { return GetOrCreateEntityCollection<CrwPromotionHeaderEntity, CrwPromotionHeaderEntityFactory>("CrewRank_", true, false, ref _crwPromotionHeaders_);	}	}

		/// <summary>Returns a new IEntityCollection with the CrwrankIndustryTypesMapping objects which are related to this entity through the relation FK_crwrank_industry_types_mapping_CrewRank collection</summary>
		[TypeContainedAttribute(typeof(CrwrankIndustryTypesMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrankIndustryTypesMappingEntity> CrwrankIndustryTypesMappings { get { return GetOrCreateEntityCollection<CrwrankIndustryTypesMappingEntity, CrwrankIndustryTypesMappingEntityFactory>("CrewRank", true, false, ref _crwrankIndustryTypesMappings);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewAppraisalAttributeLookup objects which are related to this entity through the relation RelationRankAttribute collection</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalAttributeLookupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalAttributeLookupEntity> CrewAppraisalAttributeLookups { get { return GetOrCreateEntityCollection<CrewAppraisalAttributeLookupEntity, CrewAppraisalAttributeLookupEntityFactory>("CrewRank", true, false, ref _crewAppraisalAttributeLookups);	}	}

		/// <summary>Returns a new IEntityCollection with the CrewAppraisalItemRank objects which are related to this entity through the relation CrewRank$$_CrewAppraisalItemRank collection</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalItemRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalItemRankEntity> CrewAppraisalItemRanks { get { return GetOrCreateEntityCollection<CrewAppraisalItemRankEntity, CrewAppraisalItemRankEntityFactory>("CrewRank", true, false, ref _crewAppraisalItemRanks);	}	}

		/// <summary>Returns a new IEntityCollection with the CRWOBAppraisalCommentsDetail objects which are related to this entity through the relation CrewRank$$_CRWOBAppraisalCommentsDetail collection</summary>
		[TypeContainedAttribute(typeof(CRWOBAppraisalCommentsDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity> CRWOBAppraisalCommentsDetails { get { return GetOrCreateEntityCollection<CRWOBAppraisalCommentsDetailEntity, CRWOBAppraisalCommentsDetailEntityFactory>("CrewRank", true, false, ref _cRWOBAppraisalCommentsDetails);	}	}

		/// <summary>Returns a new IEntityCollection with the CRWOBJoiningBrief objects which are related to this entity through the relation CrewRank$$_CRWOBJoiningBrief collection</summary>
		[TypeContainedAttribute(typeof(CRWOBJoiningBriefEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefEntity> CRWOBJoiningBriefs { get { return GetOrCreateEntityCollection<CRWOBJoiningBriefEntity, CRWOBJoiningBriefEntityFactory>("CrewRank", true, false, ref _cRWOBJoiningBriefs);	}	}

		/// <summary>Returns a new IEntityCollection with the DefectReportWorkOrderHseassessment objects which are related to this entity through the relation CrewRank$$_DefectReportWorkOrderHseassessment collection</summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderHseassessmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity> DefectReportWorkOrderHseassessments { get { return GetOrCreateEntityCollection<DefectReportWorkOrderHseassessmentEntity, DefectReportWorkOrderHseassessmentEntityFactory>("CrewRank", true, false, ref _defectReportWorkOrderHseassessments);	}	}

		/// <summary>Returns a new IEntityCollection with the DefectReportWorkOrderRank objects which are related to this entity through the relation CrewRank$$_DefectReportWorkOrderRank collection</summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderRankEntity> DefectReportWorkOrderRanks { get { return GetOrCreateEntityCollection<DefectReportWorkOrderRankEntity, DefectReportWorkOrderRankEntityFactory>("CrewRank", true, false, ref _defectReportWorkOrderRanks);	}	}

		/// <summary>Returns a new IEntityCollection with the DefectWorkOrder objects which are related to this entity through the relation CrewRank$$_DefectWorkOrder collection</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders { get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("CrewRank", true, false, ref _defectWorkOrders);	}	}

		/// <summary>Returns a new IEntityCollection with the VesDrillCampaignCrewList objects which are related to this entity through the relation CrewRank$$_Ves_Drill_Campaign_Crew_List collection</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity> VesDrillCampaignCrewLists { get { return GetOrCreateEntityCollection<VesDrillCampaignCrewListEntity, VesDrillCampaignCrewListEntityFactory>("CrewRank", true, false, ref _vesDrillCampaignCrewLists);	}	}

		/// <summary>Returns a new IEntityCollection with the VesDrillCampaignDetail objects which are related to this entity through the relation CrewRank$$_Ves_Drill_Campaign_Detail collection</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> VesDrillCampaignDetails { get { return GetOrCreateEntityCollection<VesDrillCampaignDetailEntity, VesDrillCampaignDetailEntityFactory>("CrewRank", true, false, ref _vesDrillCampaignDetails);	}	}

		/// <summary>Returns a new IEntityCollection with the VesDrillCampaignHistory objects which are related to this entity through the relation CrewRank$$_Ves_Drill_Campaign_History collection</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity> VesDrillCampaignHistories { get { return GetOrCreateEntityCollection<VesDrillCampaignHistoryEntity, VesDrillCampaignHistoryEntityFactory>("CrewRank", true, false, ref _vesDrillCampaignHistories);	}	}

		/// <summary>Returns a new IEntityCollection with the VesDrillCampaignMaintainer objects which are related to this entity through the relation CrewRank$$_Ves_Drill_Campaign_Maintainer collection</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignMaintainerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity> VesDrillCampaignMaintainers { get { return GetOrCreateEntityCollection<VesDrillCampaignMaintainerEntity, VesDrillCampaignMaintainerEntityFactory>("CrewRank", true, false, ref _vesDrillCampaignMaintainers);	}	}

		/// <summary>Returns a new IEntityCollection with the ElbComponentTestDetail objects which are related to this entity through the relation CrewRank$$_ELB_Component_Test_Detail collection</summary>
		[TypeContainedAttribute(typeof(ElbComponentTestDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity> ElbComponentTestDetails { get { return GetOrCreateEntityCollection<ElbComponentTestDetailEntity, ElbComponentTestDetailEntityFactory>("CrewRank", true, false, ref _elbComponentTestDetails);	}	}

		/// <summary>Returns a new IEntityCollection with the HotelDefectCrewList objects which are related to this entity through the relation CrewRank$$_hotel_defect_crew_list collection</summary>
		[TypeContainedAttribute(typeof(HotelDefectCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectCrewListEntity> HotelDefectCrewLists { get { return GetOrCreateEntityCollection<HotelDefectCrewListEntity, HotelDefectCrewListEntityFactory>("CrewRank", true, false, ref _hotelDefectCrewLists);	}	}

		/// <summary>Returns a new IEntityCollection with the HotelDefectMappedRank objects which are related to this entity through the relation CrewRank$$_hotel_defect_mapped_rank collection</summary>
		[TypeContainedAttribute(typeof(HotelDefectMappedRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectMappedRankEntity> HotelDefectMappedRanks { get { return GetOrCreateEntityCollection<HotelDefectMappedRankEntity, HotelDefectMappedRankEntityFactory>("CrewRank", true, false, ref _hotelDefectMappedRanks);	}	}

		/// <summary>Returns a new IEntityCollection with the HotelDefectReportWorkOrder objects which are related to this entity through the relation CrewRank$$_Hotel_Defect_Report_Work_Order collection</summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders { get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, HotelDefectReportWorkOrderEntityFactory>("CrewRankRnkIdApprover", true, false, ref _hotelDefectReportWorkOrders);	}	}

		/// <summary>Returns a new IEntityCollection with the HotelDefectReportWorkOrder objects which are related to this entity through the relation CrewRank$$_Hotel_Defect_Report_Work_Order collection</summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders_ { get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, HotelDefectReportWorkOrderEntityFactory>("CrewRankRnkIdResponsibleRank", true, false, ref _hotelDefectReportWorkOrders_);	}	}

		/// <summary>Returns a new IEntityCollection with the HotelDefectReportWorkOrderRank objects which are related to this entity through the relation CrewRank$$_hotel_defect_report_work_order_rank collection</summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderRankEntity> HotelDefectReportWorkOrderRanks { get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderRankEntity, HotelDefectReportWorkOrderRankEntityFactory>("CrewRank", true, false, ref _hotelDefectReportWorkOrderRanks);	}	}

	}
}
