/*
 * Builds, for a single crew rank, the filters that select rows of other entities which point back
 * to it, and exposes the full list of its relations. Each GetRelationInfo method creates a new
 * RelationPredicateBucket holding one equality predicate, comparing a rank-referencing field of
 * the related entity with this instance's RnkId; a caller then passes that bucket to a fetch of
 * the related entity. Where one related entity refers to a rank through several columns, there is
 * a separate method per column, told apart by a suffix such as 1, 2, _ or Budgeted. None of these
 * methods touches the database. The RnkId value read at call time is what goes into the filter, so
 * it must be set before any of them is called.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRank'.<br/><br/></summary>
	public partial class CrewRankEntity : CommonEntityBase
	{
		/// <summary>
		/// Gives the relation list by creating a new CrewRankRelations object on every call and
		/// delegating to its GetAllRelations, so this entity keeps no relation list of its own and
		/// each call yields a separately built list.
		/// </summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewRankRelations().GetAllRelations();
		}

		/// <summary>Gets the related entities of type 'FNHobBillingInputEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNHobBillingInputs()
		{
			// A new bucket is built on every call, so a caller can add more predicates or
			// relations to it without changing what another caller receives.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects FNHobBillingInput rows whose RnkId equals this rank's RnkId; for example,
			// with RnkId 12 the bucket holds the single condition FNHobBillingInput.RnkId = 12.
			// The second constructor argument is passed as null.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'FnOcrRecoveryEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnOcrRecoveries()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters FnOcrRecovery rows on their RnkId column against this rank's RnkId; the
			// bucket holds only this one predicate, so no other condition narrows the result.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnOcrRecoveryFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'InvSRDetailEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvSRDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters InvSRDetail rows whose RnkId matches this rank. If no row carries this
			// value, a fetch with the bucket simply returns an empty set.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvSRDetailFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'BudgetCrwAssumpComplementDetEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpComplementDets()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches BudgetCrwAssumpComplementDet rows on RnkId. This and the next three methods
			// follow the same pattern for the budget crew tables, each using its own Fields class.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpComplementDetFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'BudgetCrwAssumpSeniorityDetEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpSeniorityDets()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches BudgetCrwAssumpSeniorityDet rows whose RnkId equals this rank's RnkId.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpSeniorityDetFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'BudgetCrwAssumpWageScaleDetEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleDets()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches BudgetCrwAssumpWageScaleDet rows whose RnkId equals this rank's RnkId.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpWageScaleDetFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'BudgetCrwcomplementEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetCrwcomplements()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches BudgetCrwcomplement rows whose RnkId equals this rank's RnkId.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwcomplementFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewTrainingMatrixItemEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesItem()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The related column here is named RankId, not RnkId, so the comparison is
			// CrewTrainingMatrixItem.RankId = this.RnkId. A change to the field name must be made
			// on the CrewTrainingMatrixItemFields side, not here.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemFields.RankId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewAppraisalEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisals()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewAppraisal rows on RnkId against this rank's identifier.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewAppraisalTemplateEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisalTemplates()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewAppraisalTemplate rows on RnkId against this rank's identifier.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalTemplateFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewCombinedExperienceRankMapEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewCombinedExperienceRankMaps()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewCombinedExperienceRankMap rows on RnkId, selecting the map entries that
			// name this rank.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCombinedExperienceRankMapFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewDocumentMarlinsEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocumentMarlins()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewDocumentMarlins rows on RnkId against this rank's identifier.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewExpectedWageEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewExpectedWages()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewExpectedWage rows on RnkId against this rank's identifier.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewExpectedWageFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewInterviewDetailEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewInterviewDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewInterviewDetail rows on RnkId against this rank's identifier.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewInterviewDetailFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewMisconductEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewMisconducts()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// CrewMisconduct refers to a rank through two columns; this method compares CmiRnkId,
			// while GetRelationInfoCrewMisconducts1 compares WitnessRnkId.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMisconductFields.CmiRnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewMisconductEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewMisconducts1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Uses WitnessRnkId rather than CmiRnkId, so it returns a different row set. A
			// misconduct row appears in both results only when both columns hold this rank's
			// RnkId, for example CmiRnkId = 4 and WitnessRnkId = 4 with RnkId 4.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMisconductFields.WitnessRnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewOilMajorMinimumRequirementEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewOilMajorMinimumRequirements()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewOilMajorMinimumRequirement rows on RnkId against this rank's identifier.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewOilMajorMinimumRequirementFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewPersonalDetailEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The first of four CrewPersonalDetail relations. This one compares the RnkId column;
			// the variants 1, 2 and _ compare CrwAppraisalRequestedRank, CrwRequestedRank and
			// RnkIdForPromotion.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewPersonalDetailEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetails1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Compares CrewPersonalDetail.CrwAppraisalRequestedRank with this rank's RnkId,
			// selecting the personal details in which that column names this rank.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwAppraisalRequestedRank, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewPersonalDetailEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetails2()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Compares CrewPersonalDetail.CrwRequestedRank with this rank's RnkId. A detail row
			// whose RnkId and CrwRequestedRank differ is picked up by this method, not by
			// GetRelationInfoCrewPersonalDetails.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwRequestedRank, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewPersonalDetailEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetails_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Compares CrewPersonalDetail.RnkIdForPromotion with this rank's RnkId, independently
			// of the other three personal-detail columns.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.RnkIdForPromotion, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrwplanningDataEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrwplanningDatas()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters on CrewPlanningDataFields.RnkId; the target field comes from the
			// CrewPlanningDataFields helper class.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningDataFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewPlanningPoolVesselRuleEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselRules()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewPlanningPoolVesselRule rows on RnkId against this rank's identifier.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningPoolVesselRuleFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewPreviousExperienceEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPreviousExperiences()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewPreviousExperience rows on RnkId against this rank's identifier.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPreviousExperienceFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewRankEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRanks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Self-relation on CrewRank, comparing other ranks' RnkIdOneUp with this rank's RnkId.
			// With RnkId 5 the bucket selects CrewRank rows where RnkIdOneUp = 5; this rank itself
			// is included only if its own RnkIdOneUp is also 5.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkIdOneUp, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewRankEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRanks_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Counterpart of GetRelationInfoCrewRanks that compares RnkIdOneDown instead,
			// selecting ranks whose RnkIdOneDown column holds this rank's RnkId.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkIdOneDown, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewRankGroupRankEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRankGroupRanks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewRankGroupRank rows on RnkId, giving the group memberships recorded for
			// this rank.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankGroupRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewReliefRuleEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewReliefRules()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// CrewReliefRule links ranks through two columns. This method matches RnkIdOne, and
			// GetRelationInfoCrewReliefRules1 matches RnkIdTwo.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewReliefRuleFields.RnkIdOne, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewReliefRuleEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewReliefRules1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches CrewReliefRule.RnkIdTwo against this rank's RnkId. A rule with the same rank
			// in both columns is returned by both methods.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewReliefRuleFields.RnkIdTwo, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewRequirementEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRequirements()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewRequirement rows on RnkId against this rank's identifier.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRequirementFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewServiceDetailEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches CrewServiceDetail.RnkId; GetRelationInfoCrewServiceDetailsBudgeted compares
			// the RnkIdBudgeted column of the same entity.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewServiceDetailEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewServiceDetailsBudgeted()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Compares CrewServiceDetail.RnkIdBudgeted with this rank's RnkId. A service detail
			// whose RnkId is 3 and RnkIdBudgeted is 8 is found from rank 8 through this method and
			// from rank 3 through GetRelationInfoCrewServiceDetails.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.RnkIdBudgeted, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the related entities of type 'CrewServiceEventEntity' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewServiceEvent()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucketToReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters CrewServiceEvent rows on RnkId against this rank's identifier, using the
			// same single-predicate bucket pattern as the methods above.
			bucketToReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceEventFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

	}
}
