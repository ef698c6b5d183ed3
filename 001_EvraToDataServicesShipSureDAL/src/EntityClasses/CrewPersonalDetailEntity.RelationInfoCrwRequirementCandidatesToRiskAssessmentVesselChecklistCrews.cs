#region Using directives

using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

#endregion

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>General entity class which represents the target view: 'ShipSure.CrewPersonalDetail'.<br/><br/></summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Exposed public methods
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: CrwRequirementCandidate.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoCrwRequirementCandidates()
		{
			// Every GetRelationInfo method in this class follows one pattern: it creates a new
			// bucket on each call, adds a single equality predicate on the related entity's crew
			// field, and returns the bucket. Callers therefore own the bucket and may add
			// predicates, relations or sorting without affecting later calls. CrwId is read when
			// the method runs, not when the fetch happens. A predicate passed the null object
			// alias applies to the unaliased entity in the query, so a caller that joins the same
			// entity twice under aliases must build its own predicate. Code placed between the
			// user code region markers is kept when the class is regenerated. Anything outside
			// those markers is overwritten.
			IRelationPredicateBucket relationPredicateBucketForCrwRequirementCandidate = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CrwRequirementCandidates0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForCrwRequirementCandidate.PredicateExpression.Add(new FieldCompareValuePredicate(CrwRequirementCandidateFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CrwRequirementCandidates1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForCrwRequirementCandidate;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: CRWSeafarerNotification.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoCRWSeafarerNotifications()
		{
			// Predicates added in the first user code region come before the crew id predicate,
			// and those added in the second come after it. PredicateExpression.Add joins them with
			// AND, so extra conditions can only narrow the set of notifications matched for this
			// crew member.
			IRelationPredicateBucket relationPredicateBucketForCRWSeafarerNotification = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWSeafarerNotifications0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForCRWSeafarerNotification.PredicateExpression.Add(new FieldCompareValuePredicate(CRWSeafarerNotificationFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWSeafarerNotifications1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForCRWSeafarerNotification;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: CrwseagullCmpTest.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoCrwseagullCmpTests()
		{
			// The related entity is matched on its own CrwId field compared to this entity's
			// CrwId. If this entity's CrwId has not been set, the filter compares against whatever
			// value the property holds at call time.
			IRelationPredicateBucket relationPredicateBucketForCrwseagullCmpTest = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CrwseagullCmpTests0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForCrwseagullCmpTest.PredicateExpression.Add(new FieldCompareValuePredicate(CrwseagullCmpTestFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CrwseagullCmpTests1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForCrwseagullCmpTest;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: crwwaiver.crw_id->crewpersonaldetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoCrwwaivers()
		{
			// The schema name in the summary is lower case, but the predicate uses the generated
			// CrwwaiverFields.CrwId field. Casing in the summary has no effect on the query.
			IRelationPredicateBucket relationPredicateBucketForCrwwaiver = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_Crwwaivers0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForCrwwaiver.PredicateExpression.Add(new FieldCompareValuePredicate(CrwwaiverFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_Crwwaivers1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForCrwwaiver;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: CRWOBAppraisal.CRW_ID_SUBMITTED_BY->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisals()
		{
			// Appraisals are matched on CrwIdSubmittedBy, so this returns the appraisals this crew
			// member submitted, not the appraisals about them. Code that wants a person's own
			// appraisal records should not rely on this bucket.
			IRelationPredicateBucket relationPredicateBucketForCRWOBAppraisal = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBAppraisals0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForCRWOBAppraisal.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalFields.CrwIdSubmittedBy, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBAppraisals1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForCRWOBAppraisal;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: CRWOBAppraisalCommentsDetails.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisalCommentsDetails()
		{
			// This filter matches appraisal comment details on CrwId, unlike the appraisal bucket
			// above, which matches on the submitter. The two can therefore return rows for
			// different roles of the same person.
			IRelationPredicateBucket relationPredicateBucketForCRWOBAppraisalCommentsDetail = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBAppraisalCommentsDetails0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForCRWOBAppraisalCommentsDetail.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalCommentsDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBAppraisalCommentsDetails1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForCRWOBAppraisalCommentsDetail;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: CRWOBCrewMidTermReview.CRW_ID_REVIEWER->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBCrewMidTermReviews()
		{
			// This filter matches mid-term reviews on CrwIdReviewer, so it selects the reviews
			// where this crew member is the reviewer. The person being reviewed does not enter
			// into it.
			IRelationPredicateBucket relationPredicateBucketForCRWOBCrewMidTermReview = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBCrewMidTermReviews0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForCRWOBCrewMidTermReview.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBCrewMidTermReviewFields.CrwIdReviewer, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBCrewMidTermReviews1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForCRWOBCrewMidTermReview;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: CRWOBCrewObjectivesHistory.CRW_ID_REVIEW_BY->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBCrewObjectivesHistories()
		{
			// This filter matches objectives history rows on CrwIdReviewBy, the reviewing person,
			// rather than on a plain crew id column. Rows about this crew member that someone else
			// reviewed are not returned.
			IRelationPredicateBucket relationPredicateBucketForCRWOBCrewObjectivesHistory = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBCrewObjectivesHistories0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForCRWOBCrewObjectivesHistory.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBCrewObjectivesHistoryFields.CrwIdReviewBy, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBCrewObjectivesHistories1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForCRWOBCrewObjectivesHistory;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: CRWOBJoiningBrief.CRW_ID_BREIFING_BY->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBJoiningBriefs()
		{
			// This filter matches joining briefs on CrwIdBreifingBy, the person who gave the
			// brief. The field name is spelled as the generated field class defines it, and
			// correcting the spelling here alone will not compile.
			IRelationPredicateBucket relationPredicateBucketForCRWOBJoiningBrief = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBJoiningBriefs0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForCRWOBJoiningBrief.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBJoiningBriefFields.CrwIdBreifingBy, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBJoiningBriefs1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForCRWOBJoiningBrief;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: CRWOBTeamCrewDetail.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamCrewDetails()
		{
			// This filter matches team crew details on CrwId, so it selects the rows that name
			// this crew member as a team member.
			IRelationPredicateBucket relationPredicateBucketForCRWOBTeamCrewDetail = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBTeamCrewDetails0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForCRWOBTeamCrewDetail.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTeamCrewDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CRWOBTeamCrewDetails1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForCRWOBTeamCrewDetail;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: VesDrillCampaignCrewList.CrwID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignCrewLists()
		{
			// The schema relation names the source column CrwID with mixed casing, but the
			// predicate uses the generated VesDrillCampaignCrewListFields.CrwId field. This
			// returns every drill campaign crew list row for this person.
			IRelationPredicateBucket relationPredicateBucketForVesDrillCampaignCrewList = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_VesDrillCampaignCrewLists0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForVesDrillCampaignCrewList.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignCrewListFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_VesDrillCampaignCrewLists1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForVesDrillCampaignCrewList;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: EnvmanAdvnotificationheader.enn_cert_by->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationheaders()
		{
			// Advance notification headers are matched on EnnCertBy, the certifying person,
			// against this entity's CrwId. Only headers this crew member certified are selected.
			IRelationPredicateBucket relationPredicateBucketForEnvmanAdvnotificationheader = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_EnvmanAdvnotificationheaders0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForEnvmanAdvnotificationheader.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdvnotificationheaderFields.EnnCertBy, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_EnvmanAdvnotificationheaders1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForEnvmanAdvnotificationheader;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: EnvmanInadportheader.enp_cert_by->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInadportheaders()
		{
			// In-port headers are matched on EnpCertBy against CrwId. As with the advance
			// notification headers, this selects the records the crew member certified.
			IRelationPredicateBucket relationPredicateBucketForEnvmanInadportheader = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_EnvmanInadportheaders0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForEnvmanInadportheader.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInadportheaderFields.EnpCertBy, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_EnvmanInadportheaders1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForEnvmanInadportheader;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: EnvmanOilheader.enh_officer->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilheaders()
		{
			// Oil headers are matched on EnhOfficer against CrwId, so the result is the oil
			// records where this crew member is the recorded officer.
			IRelationPredicateBucket relationPredicateBucketForEnvmanOilheader = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_EnvmanOilheaders0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForEnvmanOilheader.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilheaderFields.EnhOfficer, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_EnvmanOilheaders1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForEnvmanOilheader;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: CrewSafetyMoment.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoCrewSafetyMoments()
		{
			// This filter matches safety moments on CrwId. A second condition such as a date range
			// can be added in the second user code region and is combined with AND.
			IRelationPredicateBucket relationPredicateBucketForCrewSafetyMoment = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CrewSafetyMoments0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForCrewSafetyMoment.PredicateExpression.Add(new FieldCompareValuePredicate(CrewSafetyMomentFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_CrewSafetyMoments1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForCrewSafetyMoment;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: HotelDefectCrewList.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectCrewLists()
		{
			// This filter matches hotel defect crew list rows on CrwId. Defects assigned to the
			// person through a work order are selected by GetRelationInfoHotelDefectWorkOrders,
			// not here.
			IRelationPredicateBucket relationPredicateBucketForHotelDefectCrewList = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_HotelDefectCrewLists0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForHotelDefectCrewList.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectCrewListFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_HotelDefectCrewLists1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForHotelDefectCrewList;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: HotelDefectEquipmentServiceLog.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectEquipmentServiceLogs()
		{
			// This filter matches equipment service log rows on CrwId with a single equality
			// predicate and nothing else.
			IRelationPredicateBucket relationPredicateBucketForHotelDefectEquipmentServiceLog = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_HotelDefectEquipmentServiceLogs0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForHotelDefectEquipmentServiceLog.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectEquipmentServiceLogFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_HotelDefectEquipmentServiceLogs1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForHotelDefectEquipmentServiceLog;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: HotelDefectTaskBreakDown.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectTaskBreakDowns()
		{
			// This filter matches hotel defect task breakdowns on CrwId, which is separate from
			// the JSA and MOC task breakdown buckets below, even though the three look alike.
			IRelationPredicateBucket relationPredicateBucketForHotelDefectTaskBreakDown = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_HotelDefectTaskBreakDowns0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForHotelDefectTaskBreakDown.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectTaskBreakDownFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_HotelDefectTaskBreakDowns1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForHotelDefectTaskBreakDown;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: HotelDefectWorkOrder.HDW_ASSIGNED_TO->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			// Hotel defect work orders are matched on HdwAssignedTo against CrwId. This selects
			// work orders assigned to this crew member, not work orders tied to them through a
			// CRW_ID column.
			IRelationPredicateBucket relationPredicateBucketForHotelDefectWorkOrder = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_HotelDefectWorkOrders0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForHotelDefectWorkOrder.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.HdwAssignedTo, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_HotelDefectWorkOrders1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForHotelDefectWorkOrder;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: JsaCrewList.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoJsaCrewLists()
		{
			// This filter matches JSA crew list rows on CrwId. Job details are covered by two
			// separate buckets, split by role.
			IRelationPredicateBucket relationPredicateBucketForJsaCrewList = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_JsaCrewLists0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForJsaCrewList.PredicateExpression.Add(new FieldCompareValuePredicate(JsaCrewListFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_JsaCrewLists1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForJsaCrewList;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: JsaJobDetail.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetails()
		{
			// This filter matches JSA job details on CrwId. The work authority role is matched by
			// GetRelationInfoJsaJobDetailsWorkAuthority, and a union of both buckets needs an OR
			// that neither method builds.
			IRelationPredicateBucket relationPredicateBucketForJsaJobDetail = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_JsaJobDetails0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForJsaJobDetail.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_JsaJobDetails1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForJsaJobDetail;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation requiredType.CrewPersonalDetail-jsajobdetail.CRW_ID_WORK_AUTHORITY entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetailsWorkAuthority()
		{
			// This filter uses JsaJobDetail rows but matches on CrwIdWorkAuthority, not on CrwId,
			// so it returns the job details where this crew member is the work authority.
			// GetRelationInfoJsaJobDetails matches on CrwId over the same entity. The two buckets
			// usually return different sets, and a row can appear in both when one person fills
			// both roles. The local name repeats the one in GetRelationInfoJsaJobDetails, so check
			// the field in the predicate below before reusing either method.
			IRelationPredicateBucket relationPredicateBucketForJsaJobDetail = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_JsaJobDetailsWorkAuthority0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForJsaJobDetail.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.CrwIdWorkAuthority, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_JsaJobDetailsWorkAuthority1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForJsaJobDetail;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: JsaTaskBreakDown.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoJsaTaskBreakDowns()
		{
			// This filter matches JSA task breakdowns on CrwId through a single equality
			// predicate.
			IRelationPredicateBucket relationPredicateBucketForJsaTaskBreakDown = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_JsaTaskBreakDowns0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForJsaTaskBreakDown.PredicateExpression.Add(new FieldCompareValuePredicate(JsaTaskBreakDownFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_JsaTaskBreakDowns1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForJsaTaskBreakDown;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: MocCrewList.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoMocCrewLists()
		{
			// This filter matches change management crew list rows on CrwId.
			IRelationPredicateBucket relationPredicateBucketForMocCrewList = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_MocCrewLists0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForMocCrewList.PredicateExpression.Add(new FieldCompareValuePredicate(MocCrewListFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_MocCrewLists1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForMocCrewList;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: MocTaskBreakDown.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDowns()
		{
			// This filter matches change management task breakdowns on CrwId.
			IRelationPredicateBucket relationPredicateBucketForMocTaskBreakDown = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_MocTaskBreakDowns0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForMocTaskBreakDown.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_MocTaskBreakDowns1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForMocTaskBreakDown;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: PrlCrewAr.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoPrlCrewArs()
		{
			// This filter matches PrlCrewAr rows on CrwId through a single equality predicate.
			IRelationPredicateBucket relationPredicateBucketForPrlCrewAr = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PrlCrewArs0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForPrlCrewAr.PredicateExpression.Add(new FieldCompareValuePredicate(PrlCrewArFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PrlCrewArs1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForPrlCrewAr;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: PRLLeaves.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoPRLLeaves()
		{
			// The method name and the field class use the plural PRLLeaves, while the local
			// variable uses the singular. Only the field class, PRLLeavesFields, matters to the
			// query.
			IRelationPredicateBucket relationPredicateBucketForPRLLeave = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PRLLeaves0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForPRLLeave.PredicateExpression.Add(new FieldCompareValuePredicate(PRLLeavesFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PRLLeaves1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForPRLLeave;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: PRLPeriodCrewAllowanceDetail.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodCrewAllowanceDetails()
		{
			// This filter matches period allowance details on CrwId. Payroll rows for every period
			// are returned unless a period condition is added in a user code region.
			IRelationPredicateBucket relationPredicateBucketForPRLPeriodCrewAllowanceDetail = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PRLPeriodCrewAllowanceDetails0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForPRLPeriodCrewAllowanceDetail.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodCrewAllowanceDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PRLPeriodCrewAllowanceDetails1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForPRLPeriodCrewAllowanceDetail;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: PrlPeriodExtraCrewTranHeader.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodExtraCrewTranHeaders()
		{
			// This filter matches extra transaction headers on CrwId across all periods.
			IRelationPredicateBucket relationPredicateBucketForPrlPeriodExtraCrewTranHeader = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PrlPeriodExtraCrewTranHeaders0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForPrlPeriodExtraCrewTranHeader.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodExtraCrewTranHeaderFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PrlPeriodExtraCrewTranHeaders1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForPrlPeriodExtraCrewTranHeader;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: PRLPeriodHeader.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodHeaders()
		{
			// This filter matches period headers on CrwId. There is no period filter, so the fetch
			// covers this crew member's whole history.
			IRelationPredicateBucket relationPredicateBucketForPRLPeriodHeader = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PRLPeriodHeaders0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForPRLPeriodHeader.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodHeaderFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PRLPeriodHeaders1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForPRLPeriodHeader;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: PRLPeriodTranHeader.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranHeaders()
		{
			// This filter matches period transaction headers on CrwId across all periods.
			IRelationPredicateBucket relationPredicateBucketForPRLPeriodTranHeader = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PRLPeriodTranHeaders0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForPRLPeriodTranHeader.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranHeaderFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PRLPeriodTranHeaders1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForPRLPeriodTranHeader;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: PPMLandingFormDetail.CRW_ID->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormDetails()
		{
			// This filter matches landing form details on CrwId through a single equality
			// predicate.
			IRelationPredicateBucket relationPredicateBucketForPPMLandingFormDetail = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PPMLandingFormDetails0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForPPMLandingFormDetail.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_PPMLandingFormDetails1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForPPMLandingFormDetail;
		}
		/// <summary>Retrieves filters with runtime preset values based on the id of this entity object, used to retrieve related entities via this entity object.
		/// This method can be used for resolving filter conditions related to the specific relation knowledge instance with schema object name: RiskAssessmentVesselChecklistCrew.CRW_ID_->CrewPersonalDetail.CrwId entity.
		/// Supported on each entity, unless the entity is in an inheritance hierarchy with inheritance type TargetPerEntityHierarchy.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVesselChecklistCrews()
		{
			// The schema name in the summary ends in CRW_ID_ with a trailing underscore, but the
			// predicate uses the generated CrwId field. What reaches the query is whatever column
			// that field maps to.
			IRelationPredicateBucket relationPredicateBucketForRiskAssessmentVesselChecklistCrew = new RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_RiskAssessmentVesselChecklistCrews0
			// __LLBLGENPRO_USER_CODE_REGION_END
			relationPredicateBucketForRiskAssessmentVesselChecklistCrew.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselChecklistCrewFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_RiskAssessmentVesselChecklistCrews1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relationPredicateBucketForRiskAssessmentVesselChecklistCrew;
		}
		#endregion

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

	}
}
