/*
 * Builds query filters that select the entities related to one vessel user, and tells the
 * framework which factory and child collections belong to this entity. Most GetRelationInfo
 * methods return a bucket holding a single equality predicate that matches a column of the related
 * entity against this entity's UsrId. Company, Department and Fleet work the other way: they match
 * the related entity's key against this entity's CmpId, DepId or FltId. The predicate value is
 * read when the method runs, so a bucket reflects the key at that moment.
 * AddToMemberEntityCollectionsQueue lists this entity's child collections after whatever the base
 * class queues.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class VesselUserEntity : CommonEntityBase {
		/// <summary>
		/// Selects ApsUser rows whose UsrId equals this user's UsrId; a caller can hand the bucket
		/// to a fetch to load that collection.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsUsers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The null second argument leaves persistence info unset on the predicate; the
			// compared value is this.UsrId as it stands at the time of the call.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Same shape as the ApsUser filter, applied to UserVettingCategory.UsrId.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserVettingCategories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserVettingCategoryFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// The link here is VettingTemplate.SubmittedBy, not a UsrId column, so this yields
		/// templates this user submitted.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVettingTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VettingTemplateFields.SubmittedBy, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Crew client mappings whose UsrId matches this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewClientUserMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewClientUserMapFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Incompatible-office rows whose UsrId matches this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleOffices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleOfficeFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Optimiser requests whose UsrId matches this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserRequestFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// CrwHobReport rows whose UsrId matches this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwHobReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwHobReportFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Joins on CohSupdtUsrId, so only history rows naming this user in that column are
		/// matched.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBCrewObjectivesHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBCrewObjectivesHistoryFields.CohSupdtUsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Joins on CjbSupdtUsrId rather than a plain UsrId column.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBJoiningBriefs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBJoiningBriefFields.CjbSupdtUsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Scanned download log rows whose UsrId matches this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCloudEntityScannedDownloadLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudEntityScannedDownloadLogFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// DocManCloudFileComment has two relations to this entity; this one matches DmcAcceptedBy,
		/// giving comments accepted by this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileCommentFields.DmcAcceptedBy, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// The second relation to DocManCloudFileComment matches its UsrId column instead, so the
		/// two buckets can return different rows for the same user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileComments1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileCommentFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// File request log rows whose UsrId matches this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileRequestLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileRequestLogFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// File view log rows whose UsrId matches this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileViewLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileViewLogFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Subscription log rows whose UsrId matches this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManDetailsSubscriptionLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManDetailsSubscriptionLogFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Matches UsrIdReviewer, so only reviewer assignments for this user are returned.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionOfficeReviewers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInspectionOfficeReviewerFields.UsrIdReviewer, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Matches UsrIdResponsible on task breakdown rows.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDowns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.UsrIdResponsible, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Matches ConfirmedUsrId on PrlCrewAr rows.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlCrewArs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlCrewArFields.ConfirmedUsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Matches UsrIdAckByReceievingCompany; the field name is used exactly as declared on
		/// PPMLandingFormDetailFields.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormDetailFields.UsrIdAckByReceievingCompany, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Secured role rows whose UsrId matches this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoSecuredUserRoleVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecuredUserRoleFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Audit event log rows whose UsrId matches this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserAuditEventLogFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// UserIdExt rows whose UsrId matches this user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserIdExts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserIdExtFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Matches UsrIdInspector, selecting inspections recorded against this user as inspector.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspections()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFields.UsrIdInspector, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Matches UsrIdApprovedBy on noon verification responses.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPOSDigitalNoonVerificationResponses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSDigitalNoonVerificationResponseFields.UsrIdApprovedBy, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		/// <summary>
		/// Reverses direction: filters Company on its CmpId using this entity's CmpId, selecting
		/// the company this user points to rather than rows pointing at the user.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}
		/// <summary>
		/// Filters Department on DepId using this entity's DepId value.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return bucket;
		}
		/// <summary>
		/// Filters Fleet on FltId using this entity's FltId value.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoFleet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		/// <summary>
		/// Obtains the factory for VesselUserEntityFactory from EntityFactoryCache2, keyed by that
		/// type, instead of constructing one here.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory));
		}

		/// <summary>
		/// Base collections go in first, then this entity's collections in a fixed sequence; code
		/// that matches queued items to fields by position depends on this order, so a new
		/// collection must be added consistently with any such reader.
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) {
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The two invoice header memo collections lead the list, each queued separately.
			collectionsQueue.Enqueue(this._vesInvHeaderMemos);
			collectionsQueue.Enqueue(this._vesInvHeaderMemos1);
			collectionsQueue.Enqueue(this._apsUsers);
			collectionsQueue.Enqueue(this._userVettingCategories);
			collectionsQueue.Enqueue(this._vettingTemplates);
			collectionsQueue.Enqueue(this._crewClientUserMaps);
			collectionsQueue.Enqueue(this._crewIncompatibleOffices);
			collectionsQueue.Enqueue(this._crewOptimiserRequests);
			collectionsQueue.Enqueue(this._crwHobReports);
			collectionsQueue.Enqueue(this._cRWOBCrewObjectivesHistories);
			collectionsQueue.Enqueue(this._cRWOBJoiningBriefs);
			collectionsQueue.Enqueue(this._cloudEntityScannedDownloadLogs);
			// Both comment collections are queued, one for each relation to
			// DocManCloudFileComment.
			collectionsQueue.Enqueue(this._docManCloudFileComments);
			collectionsQueue.Enqueue(this._docManCloudFileComments1);
			collectionsQueue.Enqueue(this._docManCloudFileRequestLogs);
			collectionsQueue.Enqueue(this._docManCloudFileViewLogs);
			collectionsQueue.Enqueue(this._docManDetailsSubscriptionLogs);
			collectionsQueue.Enqueue(this._vesInspectionOfficeReviewers);
			collectionsQueue.Enqueue(this._mocTaskBreakDowns);
			collectionsQueue.Enqueue(this._prlCrewArs);
			collectionsQueue.Enqueue(this._pPMLandingFormDetails);
			collectionsQueue.Enqueue(this._securedUserRoleVesselUser);
			collectionsQueue.Enqueue(this._userAuditEventLogs);
			collectionsQueue.Enqueue(this._userIdExts);
			collectionsQueue.Enqueue(this._inspections);
			// The last collection queued; anything added after the base call extends the queue
			// from here.
			collectionsQueue.Enqueue(this._pOSDigitalNoonVerificationResponses);
		}
	}
}
