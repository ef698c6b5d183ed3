/*
 * Builds query filters that pick out rows in other tables linked to this user through one column
 * each. Every method creates a new RelationPredicateBucket, adds a single equality predicate
 * comparing a column of another entity with this entity's UsrId, and returns it. The column may be
 * a creator, updater, sender, recipient, owner, archiver, submitter or plain user-id column.
 * Several tables are matched more than once on different columns, so a method's name or number
 * suffix does not show which column it filters on. No state is kept between calls; the only shared
 * input is UsrId, read each time a method runs.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserDetail'.<br/><br/>
	/// 
	/// </summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary> Gets the relation info for the specified 'GeneralLedgerNotes' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerNotes() {
			// A new bucket is made on every call, so a caller can add more predicates to the one
			// it gets back without changing what later calls return.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Keeps notes whose creator column equals this user's UsrId. The null argument fills
			// the persistence-info slot of this constructor. UsrId is read at this point, so a
			// later change to UsrId does not reach a bucket already returned.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.GeneralLedgerNotesFields.LgnCreatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			// The bucket holds one predicate and no relations, so it filters the notes table
			// alone.
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'GeneralLedgerNotes' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerNotes1() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Same notes table as the method above but on the updater column, so a note that one
			// user both created and updated passes both filters.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.GeneralLedgerNotesFields.LgnUpdatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'GeneralLedgerTransactionUpdatedBy' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactionUpdatedBy() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches ledger transactions on the updater column; the creator match for the same
			// table is built separately below.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.GeneralLedgerTransactionFields.GltUpdatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'GeneralLedgerTransactionsCreatedBy' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactionsCreatedBy() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches ledger transactions on their creator column, the counterpart of the updater
			// filter above.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.GeneralLedgerTransactionFields.GltCreatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'InvoiceBasicServiceItemUpdatedBy' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceBasicServiceItemUpdatedBy() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches service items on their last-updater column only; this method adds no creator
			// match for that table.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.InvoiceBasicServiceItemFields.LastUpdatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'InvoiceDocuments' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceDocuments() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Despite the relation's name, only the documents' updater column is compared here.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.InvoiceDocumentFields.UpdatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'InvoiceHeader' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceHeader() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches invoice headers on their creator column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.InvoiceHeaderFields.InhCreatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'InvoiceMemosFromUser' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceMemosFromUser() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Memo rows are matched on their sender column; the recipient side is built by the
			// next method.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.InvoiceMemoFields.ImeFrom, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'InvoiceMemosToUser' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceMemosToUser() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches memos on the recipient column. A memo a user sent to themselves passes both
			// this filter and the sender filter above.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.InvoiceMemoFields.ImeToUserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'InvoiceTemporaryMemosFromUser' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceTemporaryMemos() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The summary names the sender relation while the method has no suffix; the field used
			// here, the sender column, is what decides the match.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.InvoiceTemporaryMemoFields.IhmFromUserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'InvoiceTemporaryMemosToUser' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceTemporaryMemos1() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 1 marks the recipient column of temporary memos.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.InvoiceTemporaryMemoFields.IhmToUserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'InvoiceTemporaryMemosUpdatedBy' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceTemporaryMemos2() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 2 marks the updater column of temporary memos, which makes three separate
			// filters over that one table.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.InvoiceTemporaryMemoFields.IhmUpdatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'VesInvHeaderMemosFromUser' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInvHeaderMemos() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches header memos on the sender column; the suffixed method that follows matches
			// the recipient column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.VesInvHeaderMemoFields.VhmFromUserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'VesInvHeaderMemosToUser' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInvHeaderMemos1() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches header memos on the recipient column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.VesInvHeaderMemoFields.VhmToUserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'ApsUsers' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsUsers() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Compares that entity's UsrId with this entity's UsrId, so the filter keeps rows that
			// share this user's key value, not rows that point back to it through another column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.ApsUserFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'BudgetAuditLogs' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetAuditLogs() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches audit log rows through their UsrId column, compared for equality with this
			// user's UsrId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.BudgetAuditLogFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CloudDocument' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCloudDocument() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches cloud documents on their creator column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CloudDocumentFields.EttCreatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CmpAuditLog' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCmpAuditLog() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches audit log rows on their updater column; this table has no other filter in
			// this class.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CmpAuditLogFields.CalUpdatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'UserVettingCategories' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserVettingCategories() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches vetting category assignments through their UsrId column, one equality
			// against this user's UsrId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.UserVettingCategoryFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'VettingTemplates' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVettingTemplates() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches templates on the submitter column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.VettingTemplateFields.SubmittedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CmoUserVesselFleetEntities' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCmoUserVesselFleetEntities() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches fleet assignment rows through their UsrId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CmoUserVesselFleetEntityFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewAppraisals' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisals() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches appraisals on the column named AppCmUsrId against this user's UsrId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewAppraisalFields.AppCmUsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewArchivedDocument' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewArchiveDocument() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches archived documents on the archiver column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewArchiveDocumentFields.CrdArchivedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewAvailabilityNotification' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAvailabilityNotification() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches availability notifications on their updater column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewAvailabilityNotificationFields.UpdatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewClientUserMaps' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewClientUserMaps() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches user map rows through their UsrId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewClientUserMapFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewContactHistory' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewContactHistory() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches contact history on its UsrId column; the next method filters the same table
			// on its updater column, so each filter can give a different set of rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewContactHistoryFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewContactHistoryUpdatedBy' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewContactHistoryUpdatedBy() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches contact history on the updater column instead of the user column used above.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewContactHistoryFields.CrcUpdatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewContactsScheduledUserRequested' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewContactsScheduleds() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches scheduled contacts on the requesting-user column; the method name leaves out
			// the column, so check this field before reusing the method.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewContactsScheduledFields.CckUserRequested, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewContactsScheduledsAssignedUser' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewContactsScheduledsAssignedUser() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches scheduled contacts on the assigned-user column, the second filter over that
			// table.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewContactsScheduledFields.CckAssignedUsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewContractSigningManager' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewContractSigningManagers() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches signing manager rows through their UsrId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewContractSigningManagerFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewIncompatibleOffices' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewIncompatibleOffices() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches incompatible office rows through their UsrId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewIncompatibleOfficeFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewLineup' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewLineup() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches lineups on the creator column; the owner filter over the same table follows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewLineupFields.LnpCreatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			return bucket;
		}

		/// <summary> Gets the relation info for the specified 'CrewLineupOwner' relation</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewLineupOwner() {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches lineups on the owner column. A lineup created by one user and owned by
			// another passes only the filter built for the matching user.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.CrewLineupFields.LnpOwner, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UsrId));
			// Like every other method here, it returns a new bucket holding a single equality
			// predicate.
			return bucket;
		}
	}
}
