using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/></summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMarketingContactPreferences()
		{
			// A fresh bucket is built on every call, so a caller may add more predicates,
			// relations or sorting to it without affecting later calls. No relation is added
			// because the filtered column lives on the related table itself, so the query reads
			// that table alone. The method is virtual, so a derived entity may replace the filter,
			// and callers then get whatever the override returns.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The related table's key column is named CrewId here, not CrwId as in most other
			// methods, so each filter must use the field name of its own table. The null argument
			// leaves persistence info unset; the adapter supplies it when the bucket is fetched.
			// CrwId is read once, when the method runs, so changing it afterwards does not alter a
			// bucket already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMarketingContactPreferenceFields.CrewId, null, ComparisonOperator.Equal, CrwId));

			// The bucket only describes the filter; nothing is read from the database until it is
			// passed to an adapter fetch together with the matching collection.
			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMarketingServicePreferences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Uses the same CrewId column name as the contact preferences filter above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMarketingServicePreferenceFields.CrewId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMedicalHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// ComparisonOperator.Equal gives an exact match on the key, so each call selects only
			// this member's rows, and a key with no matching rows yields an empty result rather
			// than an error.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMedicalHistoryFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMemos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMemoFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMisconducts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches rows by their own CrwId; rows linked through MasterCrwId come from
			// GetRelationInfoCrewMisconducts1.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMisconductFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMisconducts1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Unlike GetRelationInfoCrewMisconducts, this filters on MasterCrwId rather than
			// CrwId, so it selects the misconduct rows in which this crew member fills the
			// MasterCrwId role. A row whose CrwId and MasterCrwId both hold this CrwId is returned
			// by both methods, so merging the two results can duplicate it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMisconductFields.MasterCrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobilisationCheckListHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobilisationCheckListHeaderFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayrollCards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayrollCardFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsExtentions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsExtentionFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalEducationDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalEducationDetailFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalNotes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalNoteFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwplanningDatas()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningDataFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningHistoryFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanRestrictHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanRestrictHistoryFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyAccessKeys()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyAccessKeyFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyAssignments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyAssignmentFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPreviousExperiences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPreviousExperienceFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewProcessedExperiences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewProcessedExperienceFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRestrictedFleetMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRestrictedFleetMappingFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches the member's own rows by CrwId; rows naming the member as reliever come from
			// GetRelationInfoCrewServiceDetailReliever.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetailReliever()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Filters on SetRelieverId instead of CrwId, so the result is the service detail rows
			// that name this crew member as reliever, not the member's own service rows;
			// GetRelationInfoCrewServiceDetails covers those. One row can match both filters.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetRelieverId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceEvents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceEventFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceTrackings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceTrackingFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingNeeds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingNeedFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTravelMains()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTravelMainFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTravelTrackers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTravelTrackerFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewWorkingLists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewWorkingListFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWAirportDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWAirportDetailFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWCadetProgramDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWCadetProgramDetailFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwntbrreasons()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwNTBRReasonFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWPersonalDetailsForeigns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWPersonalDetailsForeignFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwPromotionHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwPromotionHeaderFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
		
		/// <summary>Gets the RelationInfo to fetch the related entities of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwrecruitmentTrackings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwrecruitmentTrackingFields.CrwId, null, ComparisonOperator.Equal, CrwId));

			return bucket;

		}
	}
}
