namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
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
        
        /// <summary>Returns a new instance of the <see cref="CrewRankRelations"/> class with the relations of this entity.</summary>
        /// <returns>A CrewRankRelations instance.</returns>
        public static CrewRankRelations Relations
        {
            // Each read builds a new CrewRankRelations, so callers get a fresh object every time.
            // Cache the result locally when one query needs several relations.
            get { return new CrewRankRelations(); }
        }

		/// <summary> Gets the related entities of type 'FNHobBillingInputEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<FNHobBillingInputEntity> FNHobBillingInputs
		{
			// Every collection getter here only passes through to the related repository; this
			// class keeps no list of its own. A property name must also appear as a case label in
			// GetRelationsForField, or relation lookups for it return an empty set.
			get { return GetRelatedRepository().FNHobBillingInputs; }
		}

		/// <summary> Gets the related entities of type 'FnOcrRecoveryEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<FnOcrRecoveryEntity> FnOcrRecoveries
		{
			get { return GetRelatedRepository().FnOcrRecoveries; }
		}

		/// <summary> Gets the related entities of type 'InvSRDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<InvSRDetailEntity> InvSRDetails
		{
			get { return GetRelatedRepository().InvSRDetails; }
		}

		/// <summary> Gets the related entities of type 'BudgetCrwAssumpComplementDetEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<BudgetCrwAssumpComplementDetEntity> BudgetCrwAssumpComplementDets
		{
			get { return GetRelatedRepository().BudgetCrwAssumpComplementDets; }
		}

		/// <summary> Gets the related entities of type 'BudgetCrwAssumpSeniorityDetEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<BudgetCrwAssumpSeniorityDetEntity> BudgetCrwAssumpSeniorityDets
		{
			get { return GetRelatedRepository().BudgetCrwAssumpSeniorityDets; }
		}

		/// <summary> Gets the related entities of type 'BudgetCrwAssumpWageScaleDetEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<BudgetCrwAssumpWageScaleDetEntity> BudgetCrwAssumpWageScaleDets
		{
			get { return GetRelatedRepository().BudgetCrwAssumpWageScaleDets; }
		}

		/// <summary> Gets the related entities of type 'BudgetCrwcomplementEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<BudgetCrwcomplementEntity> BudgetCrwcomplements
		{
			get { return GetRelatedRepository().BudgetCrwcomplements; }
		}

		/// <summary> Gets the related entities of type 'CrewTrainingMatrixItemEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewTrainingMatrixItemEntity> CrewTrainingMatricesItem
		{
			get { return GetRelatedRepository().CrewTrainingMatricesItem; }
		}

		/// <summary> Gets the related entities of type 'CrewAppraisalEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewAppraisalEntity> CrewAppraisals
		{
			get { return GetRelatedRepository().CrewAppraisals; }
		}

		/// <summary> Gets the related entities of type 'CrewAppraisalTemplateEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewAppraisalTemplateEntity> CrewAppraisalTemplates
		{
			get { return GetRelatedRepository().CrewAppraisalTemplates; }
		}

		/// <summary> Gets the related entities of type 'CrewCombinedExperienceRankMapEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewCombinedExperienceRankMapEntity> CrewCombinedExperienceRankMaps
		{
			get { return GetRelatedRepository().CrewCombinedExperienceRankMaps; }
		}

		/// <summary> Gets the related entities of type 'CrewDocumentMarlinsEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewDocumentMarlinsEntity> CrewDocumentMarlins
		{
			get { return GetRelatedRepository().CrewDocumentMarlins; }
		}

		/// <summary> Gets the related entities of type 'CrewExpectedWageEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewExpectedWageEntity> CrewExpectedWages
		{
			get { return GetRelatedRepository().CrewExpectedWages; }
		}

		/// <summary> Gets the related entities of type 'CrewInterviewDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewInterviewDetailEntity> CrewInterviewDetails
		{
			get { return GetRelatedRepository().CrewInterviewDetails; }
		}

		/// <summary> Gets the related entities of type 'CrewMisconductEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewMisconductEntity> CrewMisconducts
		{
			// CrewMisconducts and CrewMisconducts1 hold the same entity type but follow different
			// foreign keys. CrewMisconducts follows CmiRnkId and CrewMisconducts1 follows
			// WitnessRnkId, as mapped in GetRelationsForField.
			get { return GetRelatedRepository().CrewMisconducts; }
		}

		/// <summary> Gets the related entities of type 'CrewMisconductEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewMisconductEntity> CrewMisconducts1
		{
			get { return GetRelatedRepository().CrewMisconducts1; }
		}

		/// <summary> Gets the related entities of type 'CrewOilMajorMinimumRequirementEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewOilMajorMinimumRequirementEntity> CrewOilMajorMinimumRequirements
		{
			get { return GetRelatedRepository().CrewOilMajorMinimumRequirements; }
		}

		/// <summary> Gets the related entities of type 'CrewPersonalDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			// Four CrewPersonalDetail collections exist, one per rank column. CrewPersonalDetails
			// follows RnkId, CrewPersonalDetails1 follows CrwAppraisalRequestedRank,
			// CrewPersonalDetails2 follows CrwRequestedRank and CrewPersonalDetails_ follows
			// RnkIdForPromotion. The suffixes carry no order, so check the switch before relying
			// on one.
			get { return GetRelatedRepository().CrewPersonalDetails; }
		}

		/// <summary> Gets the related entities of type 'CrewPersonalDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails1
		{
			get { return GetRelatedRepository().CrewPersonalDetails1; }
		}

		/// <summary> Gets the related entities of type 'CrewPersonalDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails2
		{
			get { return GetRelatedRepository().CrewPersonalDetails2; }
		}

		/// <summary> Gets the related entities of type 'CrewPersonalDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails_
		{
			get { return GetRelatedRepository().CrewPersonalDetails_; }
		}

		/// <summary> Gets the related entities of type 'CrewPlanningDataEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewPlanningDataEntity> CrwplanningDatas
		{
			get { return GetRelatedRepository().CrwplanningDatas; }
		}

		/// <summary> Gets the related entities of type 'CrewPlanningPoolVesselRuleEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewPlanningPoolVesselRuleEntity> CrewPlanningPoolVesselRules
		{
			get { return GetRelatedRepository().CrewPlanningPoolVesselRules; }
		}

		/// <summary> Gets the related entities of type 'CrewPreviousExperienceEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewPreviousExperienceEntity> CrewPreviousExperiences
		{
			get { return GetRelatedRepository().CrewPreviousExperiences; }
		}

		/// <summary> Gets the related entities of type 'CrewRankEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewRankEntity> CrewRanks
		{
			// CrewRanks and CrewRanks_ are this entity's own type. They are the reverse side of
			// the CrewRank and CrewRank_ navigators. CrewRanks uses RnkIdOneUp and CrewRanks_ uses
			// RnkIdOneDown.
			get { return GetRelatedRepository().CrewRanks; }
		}

		/// <summary> Gets the related entities of type 'CrewRankEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewRankEntity> CrewRanks_
		{
			get { return GetRelatedRepository().CrewRanks_; }
		}

		/// <summary> Gets the related entities of type 'CrewRankGroupRankEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewRankGroupRankEntity> CrewRankGroupRanks
		{
			get { return GetRelatedRepository().CrewRankGroupRanks; }
		}

		/// <summary> Gets the related entities of type 'CrewReliefRuleEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewReliefRuleEntity> CrewReliefRules
		{
			// CrewReliefRules follows RnkIdOne and CrewReliefRules1 follows RnkIdTwo, so the same
			// rank can appear on either side of a rule.
			get { return GetRelatedRepository().CrewReliefRules; }
		}

		/// <summary> Gets the related entities of type 'CrewReliefRuleEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewReliefRuleEntity> CrewReliefRules1
		{
			get { return GetRelatedRepository().CrewReliefRules1; }
		}

		/// <summary> Gets the related entities of type 'CrewRequirementEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewRequirementEntity> CrewRequirements
		{
			get { return GetRelatedRepository().CrewRequirements; }
		}

		/// <summary> Gets the related entities of type 'CrewServiceDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewServiceDetailEntity> CrewServiceDetails
		{
			get { return GetRelatedRepository().CrewServiceDetails; }
		}

		/// <summary> Gets the related entities of type 'CrewServiceDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewServiceDetailEntity> CrewServiceDetailsBudgeted
		{
			get { return GetRelatedRepository().CrewServiceDetailsBudgeted; }
		}

		/// <summary> Gets the related entities of type 'CrewServiceEventEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewServiceEventEntity> CrewServiceEvent
		{
			get { return GetRelatedRepository().CrewServiceEvent; }
		}

		/// <summary> Gets the related entities of type 'CrewTrainingMatrixExcludeRankMappingEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity> CrewTrainingMatricesExcludeRankMapping
		{
			get { return GetRelatedRepository().CrewTrainingMatricesExcludeRankMapping; }
		}

		/// <summary> Gets the related entities of type 'CrewVesselListEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewVesselListEntity> CrewVesselList
		{
			get { return GetRelatedRepository().CrewVesselList; }
		}

		/// <summary> Gets the related entities of type 'CrwPromotionHeaderEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrwPromotionHeaderEntity> CrwPromotionHeaders
		{
			// CrwPromotionHeaders follows CprPromotionRank and CrwPromotionHeaders_ follows
			// CrwRnkId.
			get { return GetRelatedRepository().CrwPromotionHeaders; }
		}

		/// <summary> Gets the related entities of type 'CrwPromotionHeaderEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrwPromotionHeaderEntity> CrwPromotionHeaders_
		{
			get { return GetRelatedRepository().CrwPromotionHeaders_; }
		}

		/// <summary> Gets the related entities of type 'CrwrankIndustryTypesMappingEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrwrankIndustryTypesMappingEntity> CrwrankIndustryTypesMappings
		{
			get { return GetRelatedRepository().CrwrankIndustryTypesMappings; }
		}

		/// <summary> Gets the related entities of type 'CrewAppraisalAttributeLookupEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewAppraisalAttributeLookupEntity> CrewAppraisalAttributeLookups
		{
			get { return GetRelatedRepository().CrewAppraisalAttributeLookups; }
		}

		/// <summary> Gets the related entities of type 'CrewAppraisalItemRankEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CrewAppraisalItemRankEntity> CrewAppraisalItemRanks
		{
			get { return GetRelatedRepository().CrewAppraisalItemRanks; }
		}

		/// <summary> Gets the related entities of type 'CRWOBAppraisalCommentsDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CRWOBAppraisalCommentsDetailEntity> CRWOBAppraisalCommentsDetails
		{
			get { return GetRelatedRepository().CRWOBAppraisalCommentsDetails; }
		}

		/// <summary> Gets the related entities of type 'CRWOBJoiningBriefEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<CRWOBJoiningBriefEntity> CRWOBJoiningBriefs
		{
			get { return GetRelatedRepository().CRWOBJoiningBriefs; }
		}

		/// <summary> Gets the related entities of type 'DefectReportWorkOrderHseassessmentEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<DefectReportWorkOrderHseassessmentEntity> DefectReportWorkOrderHseassessments
		{
			get { return GetRelatedRepository().DefectReportWorkOrderHseassessments; }
		}

		/// <summary> Gets the related entities of type 'DefectReportWorkOrderRankEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<DefectReportWorkOrderRankEntity> DefectReportWorkOrderRanks
		{
			get { return GetRelatedRepository().DefectReportWorkOrderRanks; }
		}

		/// <summary> Gets the related entities of type 'DefectWorkOrderEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
		{
			get { return GetRelatedRepository().DefectWorkOrders; }
		}

		/// <summary> Gets the related entities of type 'VesDrillCampaignCrewListEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<VesDrillCampaignCrewListEntity> VesDrillCampaignCrewLists
		{
			get { return GetRelatedRepository().VesDrillCampaignCrewLists; }
		}

		/// <summary> Gets the related entities of type 'VesDrillCampaignDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<VesDrillCampaignDetailEntity> VesDrillCampaignDetails
		{
			get { return GetRelatedRepository().VesDrillCampaignDetails; }
		}

		/// <summary> Gets the related entities of type 'VesDrillCampaignHistoryEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<VesDrillCampaignHistoryEntity> VesDrillCampaignHistories
		{
			get { return GetRelatedRepository().VesDrillCampaignHistories; }
		}

		/// <summary> Gets the related entities of type 'VesDrillCampaignMaintainerEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<VesDrillCampaignMaintainerEntity> VesDrillCampaignMaintainers
		{
			get { return GetRelatedRepository().VesDrillCampaignMaintainers; }
		}

		/// <summary> Gets the related entities of type 'ElbComponentTestDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<ElbComponentTestDetailEntity> ElbComponentTestDetails
		{
			get { return GetRelatedRepository().ElbComponentTestDetails; }
		}

		/// <summary> Gets the related entities of type 'HotelDefectCrewListEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<HotelDefectCrewListEntity> HotelDefectCrewLists
		{
			get { return GetRelatedRepository().HotelDefectCrewLists; }
		}

		/// <summary> Gets the related entities of type 'HotelDefectMappedRankEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<HotelDefectMappedRankEntity> HotelDefectMappedRanks
		{
			get { return GetRelatedRepository().HotelDefectMappedRanks; }
		}

		/// <summary> Gets the related entities of type 'HotelDefectReportWorkOrderEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders
		{
			// HotelDefectReportWorkOrders follows RnkIdApprover and HotelDefectReportWorkOrders_
			// follows RnkIdResponsibleRank.
			get { return GetRelatedRepository().HotelDefectReportWorkOrders; }
		}

		/// <summary> Gets the related entities of type 'HotelDefectReportWorkOrderEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders_
		{
			get { return GetRelatedRepository().HotelDefectReportWorkOrders_; }
		}

		/// <summary> Gets the related entities of type 'HotelDefectReportWorkOrderRankEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<HotelDefectReportWorkOrderRankEntity> HotelDefectReportWorkOrderRanks
		{
			get { return GetRelatedRepository().HotelDefectReportWorkOrderRanks; }
		}

		/// <summary> Gets the related entities of type 'HotelDefectTaskBreakDownEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<HotelDefectTaskBreakDownEntity> HotelDefectTaskBreakDowns
		{
			get { return GetRelatedRepository().HotelDefectTaskBreakDowns; }
		}

		/// <summary> Gets the related entities of type 'HotelDefectWorkOrderEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders_
		{
			// Of the three HotelDefectWorkOrder collections, this one follows RnkIdApprover.
			// HotelDefectWorkOrders follows RnkId and HotelDefectWorkOrders__ follows
			// RnkIdResponsibleRank. The number of underscores does not follow declaration order.
			get { return GetRelatedRepository().HotelDefectWorkOrders_; }
		}

		/// <summary> Gets the related entities of type 'HotelDefectWorkOrderEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			get { return GetRelatedRepository().HotelDefectWorkOrders; }
		}

		/// <summary> Gets the related entities of type 'HotelDefectWorkOrderEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders__
		{
			get { return GetRelatedRepository().HotelDefectWorkOrders__; }
		}

		/// <summary> Gets the related entities of type 'JsaCrewListEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<JsaCrewListEntity> JsaCrewLists
		{
			get { return GetRelatedRepository().JsaCrewLists; }
		}

		/// <summary> Gets the related entities of type 'JsaJobDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<JsaJobDetailEntity> JsaJobDetails
		{
			get { return GetRelatedRepository().JsaJobDetails; }
		}

		/// <summary> Gets the related entities of type 'JsaJobDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<JsaJobDetailEntity> JsaJobDetailsWorkAuthority
		{
			get { return GetRelatedRepository().JsaJobDetailsWorkAuthority; }
		}

		/// <summary> Gets the related entities of type 'JsaTaskBreakDownEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<JsaTaskBreakDownEntity> JsaTaskBreakDowns
		{
			get { return GetRelatedRepository().JsaTaskBreakDowns; }
		}

		/// <summary> Gets the related entities of type 'MocCrewListEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<MocCrewListEntity> MocCrewLists
		{
			get { return GetRelatedRepository().MocCrewLists; }
		}

		/// <summary> Gets the related entities of type 'MocTaskBreakDownEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<MocTaskBreakDownEntity> MocTaskBreakDowns
		{
			get { return GetRelatedRepository().MocTaskBreakDowns; }
		}

		/// <summary> Gets the related entities of type 'PayAllowanceDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PayAllowanceDetailEntity> PayAllowanceDetails
		{
			get { return GetRelatedRepository().PayAllowanceDetails; }
		}

		/// <summary> Gets the related entities of type 'PayAllowanceVesRankMapEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PayAllowanceVesRankMapEntity> PayAllowanceVesRankMaps
		{
			get { return GetRelatedRepository().PayAllowanceVesRankMaps; }
		}

		/// <summary> Gets the related entities of type 'PrlPayscaleEquivalentEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PrlPayscaleEquivalentEntity> PrlPayscaleEquivalents
		{
			// PrlPayscaleEquivalents follows RnkIdCore and PrlPayscaleEquivalents1 follows
			// RnkIdEquivalent.
			get { return GetRelatedRepository().PrlPayscaleEquivalents; }
		}

		/// <summary> Gets the related entities of type 'PrlPayscaleEquivalentEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PrlPayscaleEquivalentEntity> PrlPayscaleEquivalents1
		{
			get { return GetRelatedRepository().PrlPayscaleEquivalents1; }
		}

		/// <summary> Gets the related entities of type 'PRLPeriodCrewAllowanceDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PRLPeriodCrewAllowanceDetailEntity> PRLPeriodCrewAllowanceDetails
		{
			get { return GetRelatedRepository().PRLPeriodCrewAllowanceDetails; }
		}

		/// <summary> Gets the related entities of type 'PrlSeniorityRateEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PrlSeniorityRateEntity> PrlSeniorityRates
		{
			get { return GetRelatedRepository().PrlSeniorityRates; }
		}

		/// <summary> Gets the related entities of type 'MastRankEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<MastRankEntity> MastRanks
		{
			get { return GetRelatedRepository().MastRanks; }
		}

		/// <summary> Gets the related entities of type 'PpmHseVesTaskRiskEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PpmHseVesTaskRiskEntity> PpmHseVesTaskRisks
		{
			get { return GetRelatedRepository().PpmHseVesTaskRisks; }
		}

		/// <summary> Gets the related entities of type 'PPMLandingFormDetailEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PPMLandingFormDetailEntity> PPMLandingFormDetails
		{
			get { return GetRelatedRepository().PPMLandingFormDetails; }
		}

		/// <summary> Gets the related entities of type 'PpmTaskMappedRankEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PpmTaskMappedRankEntity> PpmTaskMappedRanks
		{
			get { return GetRelatedRepository().PpmTaskMappedRanks; }
		}

		/// <summary> Gets the related entities of type 'PpmVesDepartmentEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PpmVesDepartmentEntity> PpmVesDepartments
		{
			get { return GetRelatedRepository().PpmVesDepartments; }
		}

		/// <summary> Gets the related entities of type 'PpmWorkOrderHistoryRankEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PpmWorkOrderHistoryRankEntity> PpmWorkOrderHistoryRanks
		{
			get { return GetRelatedRepository().PpmWorkOrderHistoryRanks; }
		}

		/// <summary> Gets the related entities of type 'ScheduleTaskEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<ScheduleTaskEntity> ScheduleTasksApprover
		{
			get { return GetRelatedRepository().ScheduleTasksApprover; }
		}

		/// <summary> Gets the related entities of type 'ScheduleTaskEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<ScheduleTaskEntity> ScheduleTasksResponsible
		{
			get { return GetRelatedRepository().ScheduleTasksResponsible; }
		}

		/// <summary> Gets the related entities of type 'WorkOrderEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<WorkOrderEntity> WorkOrdersApprover
		{
			get { return GetRelatedRepository().WorkOrdersApprover; }
		}

		/// <summary> Gets the related entities of type 'WorkOrderEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<WorkOrderEntity> WorkOrdersResponsibleRank
		{
			get { return GetRelatedRepository().WorkOrdersResponsibleRank; }
		}

		/// <summary> Gets the related entities of type 'PMSLibraryScheduleTaskEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PmslibraryScheduleTasksApproverRank
		{
			get { return GetRelatedRepository().PmslibraryScheduleTasksApproverRank; }
		}

		/// <summary> Gets the related entities of type 'PMSLibraryScheduleTaskEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PmslibraryScheduleTasksResponsibleRank
		{
			get { return GetRelatedRepository().PmslibraryScheduleTasksResponsibleRank; }
		}

		/// <summary> Gets the related entities of type 'PMSLibraryScheduleTaskMappedRankEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<PMSLibraryScheduleTaskMappedRankEntity> PMSLibraryScheduleTaskMappedRanks
		{
			get { return GetRelatedRepository().PMSLibraryScheduleTaskMappedRanks; }
		}

		/// <summary> Gets the related entities of type 'RiskAssessmentVesselChecklistCrewEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<RiskAssessmentVesselChecklistCrewEntity> RiskAssessmentVesselChecklistCrews
		{
			get { return GetRelatedRepository().RiskAssessmentVesselChecklistCrews; }
		}

		/// <summary> Gets the related entities of type 'SecRoleCrwRankMappingEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<SecRoleCrwRankMappingEntity> SecRoleCrwRankMappings
		{
			get { return GetRelatedRepository().SecRoleCrwRankMappings; }
		}

		/// <summary> Gets the related entities of type 'UserIdExtEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<UserIdExtEntity> UserIdExts
		{
			get { return GetRelatedRepository().UserIdExts; }
		}

		/// <summary> Gets the related entities of type 'POSPortPlanningActivityEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<POSPortPlanningActivityEntity> POSPortPlanningActivities
		{
			get { return GetRelatedRepository().POSPortPlanningActivities; }
		}

		/// <summary> Gets the related entities of type 'POSDigitalNoonVerificationResponseEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<POSDigitalNoonVerificationResponseEntity> POSDigitalNoonVerificationResponses
		{
			get { return GetRelatedRepository().POSDigitalNoonVerificationResponses; }
		}

		/// <summary> Gets the related entities of type 'WkrRankDefaultHourEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<WkrRankDefaultHourEntity> WkrRankDefaultHours
		{
			get { return GetRelatedRepository().WkrRankDefaultHours; }
		}

		/// <summary> Gets the related entities of type 'WorkAndRestMasterListEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<WorkAndRestMasterListEntity> WorkAndRestMasterLists
		{
			get { return GetRelatedRepository().WorkAndRestMasterLists; }
		}

		/// <summary> Gets the related entities of type 'WorkAndRestTransactionsCommentEntity' if this Entity has fields set in its RelatedRepository</summary>
		/// <returns>A collection of related entities of the requested type.</returns>
		public virtual EntityCollection<WorkAndRestTransactionsCommentEntity> WorkAndRestTransactionsComments
		{
			get { return GetRelatedRepository().WorkAndRestTransactionsComments; }
		}



		/// <summary> Gets/sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public virtual CrewRankEntity CrewRank
		{
			// The getter returns only what an earlier fetch or assignment placed in the field; it
			// never loads anything. The string passed to the setter must match the property name
			// and its case label in GetRelationsForField exactly, trailing underscore included.
			get { return _crewRank; }
			// CrewRank uses the RnkIdRnkIdOneUp relation, the many-to-one side paired with the
			// CrewRanks collection.
			set { SetSingleRelatedEntityNavigator(value, "CrewRank"); }
		}
		/// <summary> Gets/sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public virtual CrewRankEntity CrewRank_
		{
			get { return _crewRank_; }
			// CrewRank_ uses RnkIdRnkIdOneDown, paired with CrewRanks_. Swapping the name strings
			// of these two setters would attach a rank to the wrong neighbour.
			set { SetSingleRelatedEntityNavigator(value, "CrewRank_"); }
		}
		/// <summary> Gets/sets related entity of type 'CrewRankCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get { return _crewRankCategory; }
			set { SetSingleRelatedEntityNavigator(value, "CrewRankCategory"); }
		}
		/// <summary> Gets/sets related entity of type 'CrewRanksSeagullEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public virtual CrewRanksSeagullEntity CrewRanksSeagull
		{
			get { return _crewRanksSeagull; }
			set { SetSingleRelatedEntityNavigator(value, "CrewRanksSeagull"); }
		}
		/// <summary> Gets/sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set { SetSingleRelatedEntityNavigator(value, "Department"); }
		}
		/// <summary> Gets/sets related entity of type 'IncManDetIncReportWitnessEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public virtual IncManDetIncReportWitnessEntity IncManDetIncReportWitness
		{
			get { return _incManDetIncReportWitness; }
			set { SetSingleRelatedEntityNavigator(value, "IncManDetIncReportWitness"); }
		}
		
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built per call, so callers may change it without affecting other
			// lookups.
			RelationCollection toReturn = new RelationCollection();
			// The match is case-sensitive and exact. Names with digit or underscore suffixes such
			// as "CrewRank_" and "HotelDefectWorkOrders__" are distinct keys.
			switch(fieldName)
			{
				case "CrewRank":
					// CrewRank and CrewRanks use different relation objects, RnkIdRnkIdOneUp and
					// RnkIdOneUp. They describe the two directions of one self-reference, so do
					// not merge them.
					toReturn.Add(CrewRankEntity.Relations.CrewRankEntityUsingRnkIdRnkIdOneUp);
					break;
				case "CrewRank_":
					toReturn.Add(CrewRankEntity.Relations.CrewRankEntityUsingRnkIdRnkIdOneDown);
					break;
				case "CrewRankCategory":
					toReturn.Add(CrewRankEntity.Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "CrewRanksSeagull":
					toReturn.Add(CrewRankEntity.Relations.CrewRanksSeagullEntityUsingCrsId);
					break;
				case "Department":
					toReturn.Add(CrewRankEntity.Relations.DepartmentEntityUsingDepId);
					break;
				case "FNHobBillingInputs":
					toReturn.Add(CrewRankEntity.Relations.FNHobBillingInputEntityUsingRnkId);
					break;
				case "FnOcrRecoveries":
					toReturn.Add(CrewRankEntity.Relations.FnOcrRecoveryEntityUsingRnkId);
					break;
				case "InvSRDetails":
					toReturn.Add(CrewRankEntity.Relations.InvSRDetailEntityUsingRnkId);
					break;
				case "BudgetCrwAssumpComplementDets":
					toReturn.Add(CrewRankEntity.Relations.BudgetCrwAssumpComplementDetEntityUsingRnkId);
					break;
				case "BudgetCrwAssumpSeniorityDets":
					toReturn.Add(CrewRankEntity.Relations.BudgetCrwAssumpSeniorityDetEntityUsingRnkId);
					break;
				case "BudgetCrwAssumpWageScaleDets":
					toReturn.Add(CrewRankEntity.Relations.BudgetCrwAssumpWageScaleDetEntityUsingRnkId);
					break;
				case "BudgetCrwcomplements":
					toReturn.Add(CrewRankEntity.Relations.BudgetCrwcomplementEntityUsingRnkId);
					break;
				case "CrewTrainingMatricesItem":
					toReturn.Add(CrewRankEntity.Relations.CrewTrainingMatrixItemEntityUsingRankId);
					break;
				case "CrewAppraisals":
					toReturn.Add(CrewRankEntity.Relations.CrewAppraisalEntityUsingRnkId);
					break;
				case "CrewAppraisalTemplates":
					toReturn.Add(CrewRankEntity.Relations.CrewAppraisalTemplateEntityUsingRnkId);
					break;
				case "CrewCombinedExperienceRankMaps":
					toReturn.Add(CrewRankEntity.Relations.CrewCombinedExperienceRankMapEntityUsingRnkId);
					break;
				case "CrewDocumentMarlins":
					toReturn.Add(CrewRankEntity.Relations.CrewDocumentMarlinsEntityUsingRnkId);
					break;
				case "CrewExpectedWages":
					toReturn.Add(CrewRankEntity.Relations.CrewExpectedWageEntityUsingRnkId);
					break;
				case "CrewInterviewDetails":
					toReturn.Add(CrewRankEntity.Relations.CrewInterviewDetailEntityUsingRnkId);
					break;
				case "CrewMisconducts":
					toReturn.Add(CrewRankEntity.Relations.CrewMisconductEntityUsingCmiRnkId);
					break;
				case "CrewMisconducts1":
					toReturn.Add(CrewRankEntity.Relations.CrewMisconductEntityUsingWitnessRnkId);
					break;
				case "CrewOilMajorMinimumRequirements":
					toReturn.Add(CrewRankEntity.Relations.CrewOilMajorMinimumRequirementEntityUsingRnkId);
					break;
				case "CrewPersonalDetails":
					toReturn.Add(CrewRankEntity.Relations.CrewPersonalDetailEntityUsingRnkId);
					break;
				case "CrewPersonalDetails1":
					toReturn.Add(CrewRankEntity.Relations.CrewPersonalDetailEntityUsingCrwAppraisalRequestedRank);
					break;
				case "CrewPersonalDetails2":
					toReturn.Add(CrewRankEntity.Relations.CrewPersonalDetailEntityUsingCrwRequestedRank);
					break;
				case "CrewPersonalDetails_":
					toReturn.Add(CrewRankEntity.Relations.CrewPersonalDetailEntityUsingRnkIdForPromotion);
					break;
				case "CrwplanningDatas":
					toReturn.Add(CrewRankEntity.Relations.CrewPlanningDataEntityUsingRnkId);
					break;
				case "CrewPlanningPoolVesselRules":
					toReturn.Add(CrewRankEntity.Relations.CrewPlanningPoolVesselRuleEntityUsingRnkId);
					break;
				case "CrewPreviousExperiences":
					toReturn.Add(CrewRankEntity.Relations.CrewPreviousExperienceEntityUsingRnkId);
					break;
				case "CrewRanks":
					toReturn.Add(CrewRankEntity.Relations.CrewRankEntityUsingRnkIdOneUp);
					break;
				case "CrewRanks_":
					toReturn.Add(CrewRankEntity.Relations.CrewRankEntityUsingRnkIdOneDown);
					break;
				case "CrewRankGroupRanks":
					toReturn.Add(CrewRankEntity.Relations.CrewRankGroupRankEntityUsingRnkId);
					break;
				case "CrewReliefRules":
					toReturn.Add(CrewRankEntity.Relations.CrewReliefRuleEntityUsingRnkIdOne);
					break;
				case "CrewReliefRules1":
					toReturn.Add(CrewRankEntity.Relations.CrewReliefRuleEntityUsingRnkIdTwo);
					break;
				case "CrewRequirements":
					toReturn.Add(CrewRankEntity.Relations.CrewRequirementEntityUsingRnkId);
					break;
				case "CrewServiceDetails":
					toReturn.Add(CrewRankEntity.Relations.CrewServiceDetailEntityUsingRnkId);
					break;
				case "CrewServiceDetailsBudgeted":
					toReturn.Add(CrewRankEntity.Relations.CrewServiceDetailEntityUsingRnkIdBudgeted);
					break;
				case "CrewServiceEvent":
					toReturn.Add(CrewRankEntity.Relations.CrewServiceEventEntityUsingRnkId);
					break;
				case "CrewTrainingMatricesExcludeRankMapping":
					toReturn.Add(CrewRankEntity.Relations.CrewTrainingMatrixExcludeRankMappingEntityUsingRnkId);
					break;
				case "CrewVesselList":
					toReturn.Add(CrewRankEntity.Relations.CrewVesselListEntityUsingRnkId);
					break;
				case "CrwPromotionHeaders":
					toReturn.Add(CrewRankEntity.Relations.CrwPromotionHeaderEntityUsingCprPromotionRank);
					break;
				case "CrwPromotionHeaders_":
					toReturn.Add(CrewRankEntity.Relations.CrwPromotionHeaderEntityUsingCrwRnkId);
					break;
				case "CrwrankIndustryTypesMappings":
					toReturn.Add(CrewRankEntity.Relations.CrwrankIndustryTypesMappingEntityUsingRnkId);
					break;
				case "CrewAppraisalAttributeLookups":
					toReturn.Add(CrewRankEntity.Relations.CrewAppraisalAttributeLookupEntityUsingRnkId);
					break;
				case "CrewAppraisalItemRanks":
					toReturn.Add(CrewRankEntity.Relations.CrewAppraisalItemRankEntityUsingRnkId);
					break;
				case "CRWOBAppraisalCommentsDetails":
					toReturn.Add(CrewRankEntity.Relations.CRWOBAppraisalCommentsDetailEntityUsingRnkId);
					break;
				case "CRWOBJoiningBriefs":
					toReturn.Add(CrewRankEntity.Relations.CRWOBJoiningBriefEntityUsingRnkIdBriefingBy);
					break;
				case "DefectReportWorkOrderHseassessments":
					toReturn.Add(CrewRankEntity.Relations.DefectReportWorkOrderHseassessmentEntityUsingRnkId);
					break;
				case "DefectReportWorkOrderRanks":
					toReturn.Add(CrewRankEntity.Relations.DefectReportWorkOrderRankEntityUsingRnkId);
					break;
				case "DefectWorkOrders":
					toReturn.Add(CrewRankEntity.Relations.DefectWorkOrderEntityUsingRnkId);
					break;
				case "VesDrillCampaignCrewLists":
					toReturn.Add(CrewRankEntity.Relations.VesDrillCampaignCrewListEntityUsingRnkId);
					break;
				case "VesDrillCampaignDetails":
					toReturn.Add(CrewRankEntity.Relations.VesDrillCampaignDetailEntityUsingRnkIdResponsibility);
					break;
				case "VesDrillCampaignHistories":
					toReturn.Add(CrewRankEntity.Relations.VesDrillCampaignHistoryEntityUsingRnkIdResponsibility);
					break;
				case "VesDrillCampaignMaintainers":
					toReturn.Add(CrewRankEntity.Relations.VesDrillCampaignMaintainerEntityUsingRnkIdResponsibility);
					break;
				case "ElbComponentTestDetails":
					toReturn.Add(CrewRankEntity.Relations.ElbComponentTestDetailEntityUsingRnkIdResponsibility);
					break;
				case "HotelDefectCrewLists":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectCrewListEntityUsingRnkId);
					break;
				case "HotelDefectMappedRanks":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectMappedRankEntityUsingRnkId);
					break;
				case "HotelDefectReportWorkOrders":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectReportWorkOrderEntityUsingRnkIdApprover);
					break;
				case "HotelDefectReportWorkOrders_":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectReportWorkOrderEntityUsingRnkIdResponsibleRank);
					break;
				case "HotelDefectReportWorkOrderRanks":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectReportWorkOrderRankEntityUsingRnkId);
					break;
				case "HotelDefectTaskBreakDowns":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectTaskBreakDownEntityUsingRnkId);
					break;
				case "HotelDefectWorkOrders_":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectWorkOrderEntityUsingRnkIdApprover);
					break;
				case "HotelDefectWorkOrders":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectWorkOrderEntityUsingRnkId);
					break;
				case "HotelDefectWorkOrders__":
					toReturn.Add(CrewRankEntity.Relations.HotelDefectWorkOrderEntityUsingRnkIdResponsibleRank);
					break;
				case "JsaCrewLists":
					toReturn.Add(CrewRankEntity.Relations.JsaCrewListEntityUsingRnkId);
					break;
				case "JsaJobDetails":
					toReturn.Add(CrewRankEntity.Relations.JsaJobDetailEntityUsingRnkId);
					break;
				case "JsaJobDetailsWorkAuthority":
					toReturn.Add(CrewRankEntity.Relations.JsaJobDetailEntityUsingRnkIdWorkAuthority);
					break;
				case "JsaTaskBreakDowns":
					toReturn.Add(CrewRankEntity.Relations.JsaTaskBreakDownEntityUsingRnkId);
					break;
				case "MocCrewLists":
					toReturn.Add(CrewRankEntity.Relations.MocCrewListEntityUsingRnkId);
					break;
				case "MocTaskBreakDowns":
					toReturn.Add(CrewRankEntity.Relations.MocTaskBreakDownEntityUsingRnkId);
					break;
				case "PayAllowanceDetails":
					toReturn.Add(CrewRankEntity.Relations.PayAllowanceDetailEntityUsingAdtDefRank);
					break;
				case "PayAllowanceVesRankMaps":
					toReturn.Add(CrewRankEntity.Relations.PayAllowanceVesRankMapEntityUsingRnkId);
					break;
				case "PrlPayscaleEquivalents":
					toReturn.Add(CrewRankEntity.Relations.PrlPayscaleEquivalentEntityUsingRnkIdCore);
					break;
				case "PrlPayscaleEquivalents1":
					toReturn.Add(CrewRankEntity.Relations.PrlPayscaleEquivalentEntityUsingRnkIdEquivalent);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					toReturn.Add(CrewRankEntity.Relations.PRLPeriodCrewAllowanceDetailEntityUsingRnkId);
					break;
				case "PrlSeniorityRates":
					toReturn.Add(CrewRankEntity.Relations.PrlSeniorityRateEntityUsingRnkId);
					break;
				case "MastRanks":
					toReturn.Add(CrewRankEntity.Relations.MastRankEntityUsingRnkIdCrew);
					break;
				case "PpmHseVesTaskRisks":
					toReturn.Add(CrewRankEntity.Relations.PpmHseVesTaskRiskEntityUsingRnkIdCrewRank);
					break;
				case "PPMLandingFormDetails":
					toReturn.Add(CrewRankEntity.Relations.PPMLandingFormDetailEntityUsingRnkId);
					break;
				case "PpmTaskMappedRanks":
					toReturn.Add(CrewRankEntity.Relations.PpmTaskMappedRankEntityUsingRnkId);
					break;
				case "PpmVesDepartments":
					toReturn.Add(CrewRankEntity.Relations.PpmVesDepartmentEntityUsingRnkId);
					break;
				case "PpmWorkOrderHistoryRanks":
					toReturn.Add(CrewRankEntity.Relations.PpmWorkOrderHistoryRankEntityUsingRnkIdCrewRank);
					break;
				case "ScheduleTasksApprover":
					toReturn.Add(CrewRankEntity.Relations.ScheduleTaskEntityUsingRnkIdApprover);
					break;
				case "ScheduleTasksResponsible":
					toReturn.Add(CrewRankEntity.Relations.ScheduleTaskEntityUsingRnkIdResponsibleRank);
					break;
				case "WorkOrdersApprover":
					toReturn.Add(CrewRankEntity.Relations.WorkOrderEntityUsingRnkIdApprover);
					break;
				case "WorkOrdersResponsibleRank":
					toReturn.Add(CrewRankEntity.Relations.WorkOrderEntityUsingRnkIdResponsibleRank);
					break;
				case "PmslibraryScheduleTasksApproverRank":
					toReturn.Add(CrewRankEntity.Relations.PMSLibraryScheduleTaskEntityUsingRnkIdApprover);
					break;
				case "PmslibraryScheduleTasksResponsibleRank":
					toReturn.Add(CrewRankEntity.Relations.PMSLibraryScheduleTaskEntityUsingRnkIdResponsibleRank);
					break;
				case "PMSLibraryScheduleTaskMappedRanks":
					toReturn.Add(CrewRankEntity.Relations.PMSLibraryScheduleTaskMappedRankEntityUsingRnkId);
					break;
				case "RiskAssessmentVesselChecklistCrews":
					toReturn.Add(CrewRankEntity.Relations.RiskAssessmentVesselChecklistCrewEntityUsingRnkId);
					break;
				case "SecRoleCrwRankMappings":
					toReturn.Add(CrewRankEntity.Relations.SecRoleCrwRankMappingEntityUsingRnkId);
					break;
				case "UserIdExts":
					toReturn.Add(CrewRankEntity.Relations.UserIdExtEntityUsingUstManagerRank);
					break;
				case "POSPortPlanningActivities":
					toReturn.Add(CrewRankEntity.Relations.POSPortPlanningActivityEntityUsingRnkId);
					break;
				case "POSDigitalNoonVerificationResponses":
					toReturn.Add(CrewRankEntity.Relations.POSDigitalNoonVerificationResponseEntityUsingRnkIdVerifiedBy);
					break;
				case "WkrRankDefaultHours":
					toReturn.Add(CrewRankEntity.Relations.WkrRankDefaultHourEntityUsingRnkId);
					break;
				case "WorkAndRestMasterLists":
					toReturn.Add(CrewRankEntity.Relations.WorkAndRestMasterListEntityUsingRnkId);
					break;
				case "WorkAndRestTransactionsComments":
					toReturn.Add(CrewRankEntity.Relations.WorkAndRestTransactionsCommentEntityUsingRnkId);
					break;
				case "IncManDetIncReportWitness":
					toReturn.Add(CrewRankEntity.Relations.IncManDetIncReportWitnessEntityUsingIcwRank);
					break;
				// An unknown name or a null name adds nothing, and the caller receives an empty
				// collection rather than an exception.
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if any of the relations is a one way relation. If the relation is not known/found, this method returns false.</summary>
		/// <param name="propertyName">Name of the property which mapped relation should be examined, or null, if all relations have to be examined.</param>
		/// <returns>true if the passed in propertyname is null and at least one relation is a one way relation, or if the passed in propertyname
		/// is filled and the relation is one way, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never increased, so the null case always returns exactly what the
			// base class reports.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					// For any single property name, the answer comes entirely from the base class;
					// no relation here is flagged one-way locally.
					return base.CheckOneWayRelations(propertyName);
			}
		}
		

	}
}
