/*
 * Builds filters that find the rows of many related tables that point back at one user detail
 * record through a user id column. Every method creates a fresh RelationPredicateBucket and adds
 * one equality predicate. The predicate compares a column in the related entity's field set with
 * this entity's UsrId. The bucket is returned without any query being run. No relations are added
 * to any bucket, so each filter applies to the related entity's own table without a join. The
 * methods share no state and only read UsrId, so they can be called in any order.
 */
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Selects CrewOptimiserRequest rows whose UsrId equals this user's UsrId. For example,
		/// with UsrId 42 the bucket matches requests whose UsrId is 42. Being virtual, a subclass
		/// can return a different filter for the same relation.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserRequests()
		{
			// Each call makes a new bucket. A caller can add further predicates or relations to it
			// without changing what later calls return.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// UsrId is read as this line runs, so the predicate carries whatever value the entity
			// holds at the moment the bucket is built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserRequestFields.UsrId, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// The match is made on CrnUpdatedBy rather than a UsrId column. A personal note appears
		/// here because of who is stored in that column.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalNoteUpdatedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalNoteFields.CrnUpdatedBy, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Although the method names the history table only, the predicate is on CphCreatedBy, so
		/// only rows whose creator column equals this user's id match.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningHistoryFields.CphCreatedBy, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Matches CrewServiceEvent rows on EvtCreatedBy.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceEventCreatedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceEventFields.EvtCreatedBy, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Same shape as the first method, with the related table's own UsrId column as the link.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewWorkingLists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewWorkingListFields.UsrId, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Links through CrwHobReport's UsrId column.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwHobReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwHobReportFields.UsrId, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Links through UserCrewTracker's UsrId column.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserCrewTrackers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserCrewTrackerFields.UsrId, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// The link column here is CohSupdtUsrId, not a plain UsrId. A user id stored in any other
		/// column of that table does not match.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBCrewObjectivesHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBCrewObjectivesHistoryFields.CohSupdtUsrId,
                null, ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Matches CRWOBJoiningBrief rows on CjbSupdtUsrId.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBJoiningBriefs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBJoiningBriefFields.CjbSupdtUsrId, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// CurrencyHistory is reached through three columns. This method uses CrhAuthorisedBy, the
		/// next uses CrhCreatedBy, and GetRelationInfoCurrencyHistories uses CrhUpdatedBy. With
		/// UsrId 42, a row authorised by 42 but created by 7 is returned only by this method.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrencyHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyHistoryFields.CrhAuthorisedBy, null,
				ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// This is the created-by variant of the CurrencyHistory filters.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrencyHistoryCreatedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyHistoryFields.CrhCreatedBy, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// The name is plural, but this method filters on the updated-by column alone. It does not
		/// cover the other two CurrencyHistory columns.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrencyHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyHistoryFields.CrhUpdatedBy, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Links through CloudEntityScannedDownloadLog's UsrId column.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCloudEntityScannedDownloadLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudEntityScannedDownloadLogFields.UsrId,
                null, ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// DocManCloudFileComment is matched two ways: this bucket uses DmcAcceptedBy and the next
		/// uses the comment's UsrId. A comment whose UsrId and DmcAcceptedBy both hold 42 appears
		/// in both results for user 42.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileCommentFields.DmcAcceptedBy,
                null, ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// The trailing 1 separates this second DocManCloudFileComment link, on UsrId, from the
		/// DmcAcceptedBy one above.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileComments1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileCommentFields.UsrId, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Links through DocManCloudFileRequestLog's UsrId column.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileRequestLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileRequestLogFields.UsrId, 
                null, ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Links through DocManCloudFileViewLog's UsrId column.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileViewLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileViewLogFields.UsrId, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Links through DocManDetailsSubscriptionLog's UsrId column.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocManDetailsSubscriptionLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManDetailsSubscriptionLogFields.UsrId,
                null, ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Matches VesDrillCampaignMaintainer rows on DcdUpdatedBy.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainersUpdatedBy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.DcdUpdatedBy,
                null, ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Matches ElbLogBookRemark rows on ElrUpdatedBy.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBookRemarks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbLogBookRemarkFields.ElrUpdatedBy, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// The compared column is EdlApprovedBy, whose prefix differs from the RenteviaDetail
		/// entity name. The column must be looked up in RenteviaDetailFields, not guessed from the
		/// method name.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaDetailFields.EdlApprovedBy, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Matches on UsrIdReviewer, so only the reviewer column of VesInspectionOfficeReviewer is
		/// compared.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionOfficeReviewers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInspectionOfficeReviewerFields.UsrIdReviewer,
                null, ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Matches MocTaskBreakDown rows on UsrIdResponsible.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDowns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.UsrIdResponsible, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Matches PrlCrewAr rows on ConfirmedUsrId.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlCrewArs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlCrewArFields.ConfirmedUsrId, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Matches PrlPayscaleTemplate rows on PteUpdatedBy.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleTemplateFields.PteUpdatedBy, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// The field name UsrIdAckByReceievingCompany is used exactly as spelled in
		/// PPMLandingFormDetailFields.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormDetailFields.UsrIdAckByReceievingCompany, 
                null, ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Links through PTOMRoleUser's UsrId column.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPTOMRoleUsers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PTOMRoleUserFields.UsrId, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Matches OrderAuditLog rows on OalUpdatedBy.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderAuditLogFields.OalUpdatedBy, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Links through OrderAuthorisation's UsrId column.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderAuthorisations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderAuthorisationFields.UsrId, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// OrderNote links to users through two columns: this method uses MorFrom, and
		/// GetRelationInfoOrderNotes_ uses MorToUserId. A note with MorFrom 42 and MorToUserId 7 is
		/// returned here for user 42 and by the next method for user 7.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderNotes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderNoteFields.MorFrom, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// The trailing underscore separates the MorToUserId link from the MorFrom one above.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderNotes_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderNoteFields.MorToUserId, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Links through SecuredUserRole's UsrId column.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoSecuredUserRoles()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecuredUserRoleFields.UsrId, null, 
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}

		/// <summary>
		/// Like the others, this returns the bucket unexecuted. Which fields and how many
		/// UserAuditEventLog rows come back depends on how the caller uses it.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserAuditEventLogFields.UsrId, null,
                ComparisonOperator.Equal, UsrId));

			return bucket;
		}
	}
}
