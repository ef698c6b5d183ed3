namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using System.Collections.Generic;
	using System.Data.SqlTypes;
	
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	using SD.LLBLGen.Pro.ORMSupportClasses;	
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/>
	/// 
	/// </summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Returns a freshly built relation list on every call, so callers may change the returned
		/// list without affecting other callers or this entity.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPersonalDetailRelations().GetAllRelations();
		}
				/// <summary>Retrieves the related entities of type 'FnOcrRecoveryEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnOcrRecoveries()
		{
			// Each call creates a new bucket, so predicates a caller adds later stay in that
			// caller's copy.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The second argument is the field persistence info, which is not supplied here. CrwId
			// is read at the moment this method runs, so a bucket built before the key is set
			// keeps the earlier value and will not follow later changes.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnOcrRecoveryFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'ApsContributionEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsContributions()
		{
			// Same pattern as the other GetRelationInfo methods: one equality predicate on the
			// related table's crew key, with no relations added to the bucket.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This matches only rows whose CrwId equals this record's key. A null key can be
			// passed in and is not checked here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsContributionFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CloudEntityScannedForCrewEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCloudEntityScannedForCrews()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudEntityScannedForCrewFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewAbbyyResultEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyyResults()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyyResultFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewAbbyySentEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyySents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyySentFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewAddressEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAddresses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAddressFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewAllotmentEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAllotmentFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewAppraisalEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisals()
		{
			// There are three appraisal filters, and each one uses a different column. This one
			// matches appraisals where this crew member is recorded as master.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter is on AppMasterCrwId, not CrwId. Mixing it up with
			// GetRelationInfoCrewAppraisals1 or GetRelationInfoCrewAppraisals2 returns a different
			// set of appraisals.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFields.AppMasterCrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}				/// <summary>Retrieves the related entities of type 'CrewAppraisalEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisals1()
		{
			// The numeric suffix is the only thing that tells these methods apart. This one
			// matches appraisals where this crew member is recorded as officer.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters on AppOfficerCrwId, the officer side of the appraisal.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFields.AppOfficerCrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}				/// <summary>Retrieves the related entities of type 'CrewAppraisalEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisals2()
		{
			// This filters on the appraisal's own CrwId column, which is separate from the master
			// and officer columns above.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// A single crew member can match several of the three appraisal filters for the same
			// appraisal row if the columns hold the same id.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewApprovalMemoEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewApprovalMemos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewApprovalMemoFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewAssignmentEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAssignments()
		{
			// Assignments are linked through the assigned-crew column and not through a CrwId
			// column.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This uses CraAssignedCrewId. Renaming or retargeting this field changes which
			// assignments count as belonging to this crew member.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAssignmentFields.CraAssignedCrewId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewAssignmentNotificationEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAssignmentNotifications()
		{
			// The notification table names its key CrewId, not CrwId, but it is compared to this
			// record's CrwId all the same.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAssignmentNotificationFields.CrewId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewAttributeValueEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAttributeValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAttributeValueFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrwavailabilityNotificationEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwavailabilityNotifications()
		{
			// The method and summary use the spelling Crwavailability, while the fields class is
			// CrewAvailabilityNotificationFields. Both refer to the same table here.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAvailabilityNotificationFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrwavailabilityNotificationHistoryEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwavailabilityNotificationHistories()
		{
			// The history filter pairs with GetRelationInfoCrwavailabilityNotifications and also
			// uses the CrewAvailability spelling for its fields class.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAvailabilityNotificationHistoryFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewCentralisedRequestEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCentralisedRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCentralisedRequestFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewCompatibilityEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCompatibilities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCompatibilityFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewContactDetailEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewContactHistoryEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactHistoryFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewContactsScheduledEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactsScheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactsScheduledFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewDebriefingEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDebriefings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDebriefingFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewDetailsChangeLogEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDetailsChangeLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDetailsChangeLogFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewDocsHistoryEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocsHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocsHistoryFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewDocumentEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewDocumentMarlinEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentMarlins()
		{
			// The fields class is CrewDocumentMarlinsFields, plural, even though the entity is
			// named CrewDocumentMarlinEntity.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentMarlinsFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewIncompatibleCompanyEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleCompanies()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleCompanyFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewIncompatibleCrewEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleCrews()
		{
			// There are two incompatible-crew filters. This one finds rows where this crew member
			// is the incompatible party, that is, other crew who list this person.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters on CicIncompatibleCrewId. Swapping it with the CrwId filter in
			// GetRelationInfoCrewIncompatibleCrews1 reverses the direction of the incompatibility.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleCrewFields.CicIncompatibleCrewId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}				/// <summary>Retrieves the related entities of type 'CrewIncompatibleCrewEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleCrews1()
		{
			// This finds rows owned by this crew member, that is, the people this crew member is
			// listed as incompatible with.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters on CrewIncompatibleCrewFields.CrwId, the owning side of the pair.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleCrewFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewIncompatibleOfficeEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleOffices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleOfficeFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewIncompatibleVesselEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleVesselFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewIncompatibleVesselTypeEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleVesselTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleVesselTypeFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
				/// <summary>Retrieves the related entities of type 'CrewInterviewDetailEntity', using a relation of type 'N:1'</summary> 
		/// <returns>A Predicate Expression which can be used as a filter for related elements</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewInterviewDetails()
		{
			// Like every filter in this class, the result depends only on CrwId. An entity whose
			// key has not yet been assigned produces a filter that matches nothing useful.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewInterviewDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		
			return bucket;
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
    }
}
