/*
 * Serializes a UserDetailEntity's related data through ISerializable and builds predicate buckets
 * for three of its related collections. When the serialization optimization is not Fast,
 * GetObjectData writes each related collection and each single related entity into the
 * SerializationInfo, under a key equal to its field name. It then calls the base class, which adds
 * the entity's own state. Related data is written as null when the entity is marked for deletion,
 * and collections are also written as null when they are null or empty. GetAllRelations gets its
 * list from a new UserDetailRelations instance. Each GetRelationInfo method returns a new bucket
 * whose single predicate compares one field of the related entity with this entity's UsrId.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'UserDetail'.<br/><br/></summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		
		#region ISerializable Members

		/// <summary>Serializes the related entities of this entity, unless it is marked for deletion, and then the entity itself.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Related members are written only when the optimization setting is something other
			// than Fast. Under Fast the whole block is skipped, and only the base call below adds
			// data. SerializationHelper.Optimization is read through the type name, so it is a
			// shared static setting, and the branch taken can change between calls if that setting
			// changes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each collection goes through the same three-part test: the field is non-null, it
				// holds at least one element, and the entity is not marked for deletion. If any
				// part fails, null is written under the key instead, so every name still gets a
				// value. For example, an allocated collection with Count 0 is written as null, and
				// so is a collection of five items on an entity marked for deletion. The key
				// string is the same as the field name, and a reader that looks up values by these
				// keys depends on the two staying in step.
				info.AddValue("_generalLedgerAuditLogs", ((_generalLedgerAuditLogs!=null) && (_generalLedgerAuditLogs.Count>0) && !this.MarkedForDeletion) ? _generalLedgerAuditLogs : null);
				info.AddValue("_generalLedgerMemosReceiver", ((_generalLedgerMemosReceiver!=null) && (_generalLedgerMemosReceiver.Count>0) && !this.MarkedForDeletion) ? _generalLedgerMemosReceiver : null);
				info.AddValue("_generalLedgerMemosSender", ((_generalLedgerMemosSender!=null) && (_generalLedgerMemosSender.Count>0) && !this.MarkedForDeletion) ? _generalLedgerMemosSender : null);
				info.AddValue("_generalLedgerNotes", ((_generalLedgerNotes!=null) && (_generalLedgerNotes.Count>0) && !this.MarkedForDeletion) ? _generalLedgerNotes : null);
				// Names with numeric or underscore suffixes are separate fields with their own
				// keys. Each one is tested and written on its own, apart from the similarly named
				// field above it.
				info.AddValue("_generalLedgerNotes1", ((_generalLedgerNotes1!=null) && (_generalLedgerNotes1.Count>0) && !this.MarkedForDeletion) ? _generalLedgerNotes1 : null);
				info.AddValue("_generalLedgerTransactionUpdatedBy", ((_generalLedgerTransactionUpdatedBy!=null) && (_generalLedgerTransactionUpdatedBy.Count>0) && !this.MarkedForDeletion) ? _generalLedgerTransactionUpdatedBy : null);
				info.AddValue("_generalLedgerTransactionsCreatedBy", ((_generalLedgerTransactionsCreatedBy!=null) && (_generalLedgerTransactionsCreatedBy.Count>0) && !this.MarkedForDeletion) ? _generalLedgerTransactionsCreatedBy : null);
				info.AddValue("_invoiceBasicServiceItemUpdatedBy", ((_invoiceBasicServiceItemUpdatedBy!=null) && (_invoiceBasicServiceItemUpdatedBy.Count>0) && !this.MarkedForDeletion) ? _invoiceBasicServiceItemUpdatedBy : null);
				info.AddValue("_invoiceDocuments", ((_invoiceDocuments!=null) && (_invoiceDocuments.Count>0) && !this.MarkedForDeletion) ? _invoiceDocuments : null);
				info.AddValue("_invoiceHeader", ((_invoiceHeader!=null) && (_invoiceHeader.Count>0) && !this.MarkedForDeletion) ? _invoiceHeader : null);
				info.AddValue("_invoiceMemosFromUser", ((_invoiceMemosFromUser!=null) && (_invoiceMemosFromUser.Count>0) && !this.MarkedForDeletion) ? _invoiceMemosFromUser : null);
				info.AddValue("_invoiceMemosToUser", ((_invoiceMemosToUser!=null) && (_invoiceMemosToUser.Count>0) && !this.MarkedForDeletion) ? _invoiceMemosToUser : null);
				info.AddValue("_invoiceTemporaryMemos", ((_invoiceTemporaryMemos!=null) && (_invoiceTemporaryMemos.Count>0) && !this.MarkedForDeletion) ? _invoiceTemporaryMemos : null);
				info.AddValue("_invoiceTemporaryMemos1", ((_invoiceTemporaryMemos1!=null) && (_invoiceTemporaryMemos1.Count>0) && !this.MarkedForDeletion) ? _invoiceTemporaryMemos1 : null);
				info.AddValue("_invoiceTemporaryMemos2", ((_invoiceTemporaryMemos2!=null) && (_invoiceTemporaryMemos2.Count>0) && !this.MarkedForDeletion) ? _invoiceTemporaryMemos2 : null);
				info.AddValue("_vesInvHeaderMemos", ((_vesInvHeaderMemos!=null) && (_vesInvHeaderMemos.Count>0) && !this.MarkedForDeletion) ? _vesInvHeaderMemos : null);
				info.AddValue("_vesInvHeaderMemos1", ((_vesInvHeaderMemos1!=null) && (_vesInvHeaderMemos1.Count>0) && !this.MarkedForDeletion) ? _vesInvHeaderMemos1 : null);
				info.AddValue("_apsUsers", ((_apsUsers!=null) && (_apsUsers.Count>0) && !this.MarkedForDeletion) ? _apsUsers : null);
				info.AddValue("_budgetAuditLogs", ((_budgetAuditLogs!=null) && (_budgetAuditLogs.Count>0) && !this.MarkedForDeletion) ? _budgetAuditLogs : null);
				info.AddValue("_cloudDocument", ((_cloudDocument!=null) && (_cloudDocument.Count>0) && !this.MarkedForDeletion) ? _cloudDocument : null);
				info.AddValue("_cmpAuditLog", ((_cmpAuditLog!=null) && (_cmpAuditLog.Count>0) && !this.MarkedForDeletion) ? _cmpAuditLog : null);
				info.AddValue("_userVettingCategories", ((_userVettingCategories!=null) && (_userVettingCategories.Count>0) && !this.MarkedForDeletion) ? _userVettingCategories : null);
				info.AddValue("_vettingTemplates", ((_vettingTemplates!=null) && (_vettingTemplates.Count>0) && !this.MarkedForDeletion) ? _vettingTemplates : null);
				info.AddValue("_cmoUserVesselFleetEntities", ((_cmoUserVesselFleetEntities!=null) && (_cmoUserVesselFleetEntities.Count>0) && !this.MarkedForDeletion) ? _cmoUserVesselFleetEntities : null);
				info.AddValue("_crewAppraisals", ((_crewAppraisals!=null) && (_crewAppraisals.Count>0) && !this.MarkedForDeletion) ? _crewAppraisals : null);
				info.AddValue("_crewArchiveDocument", ((_crewArchiveDocument!=null) && (_crewArchiveDocument.Count>0) && !this.MarkedForDeletion) ? _crewArchiveDocument : null);
				info.AddValue("_crewAvailabilityNotification", ((_crewAvailabilityNotification!=null) && (_crewAvailabilityNotification.Count>0) && !this.MarkedForDeletion) ? _crewAvailabilityNotification : null);
				info.AddValue("_crewClientUserMaps", ((_crewClientUserMaps!=null) && (_crewClientUserMaps.Count>0) && !this.MarkedForDeletion) ? _crewClientUserMaps : null);
				info.AddValue("_crewContactHistory", ((_crewContactHistory!=null) && (_crewContactHistory.Count>0) && !this.MarkedForDeletion) ? _crewContactHistory : null);
				info.AddValue("_crewContactHistoryUpdatedBy", ((_crewContactHistoryUpdatedBy!=null) && (_crewContactHistoryUpdatedBy.Count>0) && !this.MarkedForDeletion) ? _crewContactHistoryUpdatedBy : null);
				info.AddValue("_crewContactsScheduleds", ((_crewContactsScheduleds!=null) && (_crewContactsScheduleds.Count>0) && !this.MarkedForDeletion) ? _crewContactsScheduleds : null);
				info.AddValue("_crewContactsScheduledsAssignedUser", ((_crewContactsScheduledsAssignedUser!=null) && (_crewContactsScheduledsAssignedUser.Count>0) && !this.MarkedForDeletion) ? _crewContactsScheduledsAssignedUser : null);
				info.AddValue("_crewContractSigningManagers", ((_crewContractSigningManagers!=null) && (_crewContractSigningManagers.Count>0) && !this.MarkedForDeletion) ? _crewContractSigningManagers : null);
				info.AddValue("_crewIncompatibleOffices", ((_crewIncompatibleOffices!=null) && (_crewIncompatibleOffices.Count>0) && !this.MarkedForDeletion) ? _crewIncompatibleOffices : null);
				info.AddValue("_crewLineup", ((_crewLineup!=null) && (_crewLineup.Count>0) && !this.MarkedForDeletion) ? _crewLineup : null);
				info.AddValue("_crewLineupOwner", ((_crewLineupOwner!=null) && (_crewLineupOwner.Count>0) && !this.MarkedForDeletion) ? _crewLineupOwner : null);
				info.AddValue("_crewOptimiserRequests", ((_crewOptimiserRequests!=null) && (_crewOptimiserRequests.Count>0) && !this.MarkedForDeletion) ? _crewOptimiserRequests : null);
				info.AddValue("_crewPersonalNoteUpdatedBy", ((_crewPersonalNoteUpdatedBy!=null) && (_crewPersonalNoteUpdatedBy.Count>0) && !this.MarkedForDeletion) ? _crewPersonalNoteUpdatedBy : null);
				info.AddValue("_crewPlanningHistory", ((_crewPlanningHistory!=null) && (_crewPlanningHistory.Count>0) && !this.MarkedForDeletion) ? _crewPlanningHistory : null);
				info.AddValue("_crewServiceEventCreatedBy", ((_crewServiceEventCreatedBy!=null) && (_crewServiceEventCreatedBy.Count>0) && !this.MarkedForDeletion) ? _crewServiceEventCreatedBy : null);
				info.AddValue("_crewWorkingLists", ((_crewWorkingLists!=null) && (_crewWorkingLists.Count>0) && !this.MarkedForDeletion) ? _crewWorkingLists : null);
				info.AddValue("_crwHobReports", ((_crwHobReports!=null) && (_crwHobReports.Count>0) && !this.MarkedForDeletion) ? _crwHobReports : null);
				info.AddValue("_userCrewTrackers", ((_userCrewTrackers!=null) && (_userCrewTrackers.Count>0) && !this.MarkedForDeletion) ? _userCrewTrackers : null);
				info.AddValue("_cRWOBCrewObjectivesHistories", ((_cRWOBCrewObjectivesHistories!=null) && (_cRWOBCrewObjectivesHistories.Count>0) && !this.MarkedForDeletion) ? _cRWOBCrewObjectivesHistories : null);
				info.AddValue("_cRWOBJoiningBriefs", ((_cRWOBJoiningBriefs!=null) && (_cRWOBJoiningBriefs.Count>0) && !this.MarkedForDeletion) ? _cRWOBJoiningBriefs : null);
				info.AddValue("_currencyHistory", ((_currencyHistory!=null) && (_currencyHistory.Count>0) && !this.MarkedForDeletion) ? _currencyHistory : null);
				info.AddValue("_currencyHistoryCreatedBy", ((_currencyHistoryCreatedBy!=null) && (_currencyHistoryCreatedBy.Count>0) && !this.MarkedForDeletion) ? _currencyHistoryCreatedBy : null);
				info.AddValue("_currencyHistories", ((_currencyHistories!=null) && (_currencyHistories.Count>0) && !this.MarkedForDeletion) ? _currencyHistories : null);
				info.AddValue("_cloudEntityScannedDownloadLogs", ((_cloudEntityScannedDownloadLogs!=null) && (_cloudEntityScannedDownloadLogs.Count>0) && !this.MarkedForDeletion) ? _cloudEntityScannedDownloadLogs : null);
				info.AddValue("_docManCloudFileComments", ((_docManCloudFileComments!=null) && (_docManCloudFileComments.Count>0) && !this.MarkedForDeletion) ? _docManCloudFileComments : null);
				info.AddValue("_docManCloudFileComments1", ((_docManCloudFileComments1!=null) && (_docManCloudFileComments1.Count>0) && !this.MarkedForDeletion) ? _docManCloudFileComments1 : null);
				info.AddValue("_docManCloudFileRequestLogs", ((_docManCloudFileRequestLogs!=null) && (_docManCloudFileRequestLogs.Count>0) && !this.MarkedForDeletion) ? _docManCloudFileRequestLogs : null);
				info.AddValue("_docManCloudFileViewLogs", ((_docManCloudFileViewLogs!=null) && (_docManCloudFileViewLogs.Count>0) && !this.MarkedForDeletion) ? _docManCloudFileViewLogs : null);
				info.AddValue("_docManDetailsSubscriptionLogs", ((_docManDetailsSubscriptionLogs!=null) && (_docManDetailsSubscriptionLogs.Count>0) && !this.MarkedForDeletion) ? _docManDetailsSubscriptionLogs : null);
				info.AddValue("_vesDrillCampaignMaintainersUpdatedBy", ((_vesDrillCampaignMaintainersUpdatedBy!=null) && (_vesDrillCampaignMaintainersUpdatedBy.Count>0) && !this.MarkedForDeletion) ? _vesDrillCampaignMaintainersUpdatedBy : null);
				info.AddValue("_elbLogBookRemarks", ((_elbLogBookRemarks!=null) && (_elbLogBookRemarks.Count>0) && !this.MarkedForDeletion) ? _elbLogBookRemarks : null);
				info.AddValue("_renteviaDetails", ((_renteviaDetails!=null) && (_renteviaDetails.Count>0) && !this.MarkedForDeletion) ? _renteviaDetails : null);
				info.AddValue("_vesInspectionOfficeReviewers", ((_vesInspectionOfficeReviewers!=null) && (_vesInspectionOfficeReviewers.Count>0) && !this.MarkedForDeletion) ? _vesInspectionOfficeReviewers : null);
				info.AddValue("_mocTaskBreakDowns", ((_mocTaskBreakDowns!=null) && (_mocTaskBreakDowns.Count>0) && !this.MarkedForDeletion) ? _mocTaskBreakDowns : null);
				info.AddValue("_prlCrewArs", ((_prlCrewArs!=null) && (_prlCrewArs.Count>0) && !this.MarkedForDeletion) ? _prlCrewArs : null);
				info.AddValue("_prlPayscaleTemplates", ((_prlPayscaleTemplates!=null) && (_prlPayscaleTemplates.Count>0) && !this.MarkedForDeletion) ? _prlPayscaleTemplates : null);
				info.AddValue("_pPMLandingFormDetails", ((_pPMLandingFormDetails!=null) && (_pPMLandingFormDetails.Count>0) && !this.MarkedForDeletion) ? _pPMLandingFormDetails : null);
				info.AddValue("_pTOMRoleUsers", ((_pTOMRoleUsers!=null) && (_pTOMRoleUsers.Count>0) && !this.MarkedForDeletion) ? _pTOMRoleUsers : null);
				info.AddValue("_orderAuditLogs", ((_orderAuditLogs!=null) && (_orderAuditLogs.Count>0) && !this.MarkedForDeletion) ? _orderAuditLogs : null);
				info.AddValue("_orderAuthorisations", ((_orderAuthorisations!=null) && (_orderAuthorisations.Count>0) && !this.MarkedForDeletion) ? _orderAuthorisations : null);
				info.AddValue("_orderNotes", ((_orderNotes!=null) && (_orderNotes.Count>0) && !this.MarkedForDeletion) ? _orderNotes : null);
				// SerializationInfo.AddValue throws a SerializationException if the same name is
				// added twice. Keys such as "_orderNotes" and "_orderNotes_" must therefore stay
				// distinct, and any new related member needs a key not already used in this
				// method.
				info.AddValue("_orderNotes_", ((_orderNotes_!=null) && (_orderNotes_.Count>0) && !this.MarkedForDeletion) ? _orderNotes_ : null);
				info.AddValue("_securedUserRoles", ((_securedUserRoles!=null) && (_securedUserRoles.Count>0) && !this.MarkedForDeletion) ? _securedUserRoles : null);
				info.AddValue("_userAuditEventLogs", ((_userAuditEventLogs!=null) && (_userAuditEventLogs.Count>0) && !this.MarkedForDeletion) ? _userAuditEventLogs : null);
				info.AddValue("_userIdExts", ((_userIdExts!=null) && (_userIdExts.Count>0) && !this.MarkedForDeletion) ? _userIdExts : null);
				info.AddValue("_userTaskRecipients", ((_userTaskRecipients!=null) && (_userTaskRecipients.Count>0) && !this.MarkedForDeletion) ? _userTaskRecipients : null);
				info.AddValue("_fleets", ((_fleets!=null) && (_fleets.Count>0) && !this.MarkedForDeletion) ? _fleets : null);
				info.AddValue("_inspectionInspector", ((_inspectionInspector!=null) && (_inspectionInspector.Count>0) && !this.MarkedForDeletion) ? _inspectionInspector : null);
				info.AddValue("_posCharterHistories", ((_posCharterHistories!=null) && (_posCharterHistories.Count>0) && !this.MarkedForDeletion) ? _posCharterHistories : null);
				info.AddValue("_userFleets", ((_userFleets!=null) && (_userFleets.Count>0) && !this.MarkedForDeletion) ? _userFleets : null);
				info.AddValue("_contactForVesselPurchasing", ((_contactForVesselPurchasing!=null) && (_contactForVesselPurchasing.Count>0) && !this.MarkedForDeletion) ? _contactForVesselPurchasing : null);
				info.AddValue("_vesselResponsibilityServices", ((_vesselResponsibilityServices!=null) && (_vesselResponsibilityServices.Count>0) && !this.MarkedForDeletion) ? _vesselResponsibilityServices : null);
				info.AddValue("_pOSDigitalNoonVerificationResponses", ((_pOSDigitalNoonVerificationResponses!=null) && (_pOSDigitalNoonVerificationResponses.Count>0) && !this.MarkedForDeletion) ? _pOSDigitalNoonVerificationResponses : null);
				// Single related entities follow a simpler rule than the collections above. There
				// is no null or count test, so a null reference is written as null, and a set
				// reference is written unless the entity is marked for deletion. Either way, every
				// key still gets a value.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				// "_company" and "_company_" are separate fields with separate keys, and both are
				// written every time this block runs.
				info.AddValue("_company_", (!this.MarkedForDeletion?_company_:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				// "_fleet" here is a single reference, while "_fleets" above is a collection. They
				// use different keys and different rules: "_fleet" has no count test.
				info.AddValue("_fleet", (!this.MarkedForDeletion?_fleet:null));
				info.AddValue("_docManCloudFile", (!this.MarkedForDeletion?_docManCloudFile:null));
				info.AddValue("_docManCloudFileViewLog", (!this.MarkedForDeletion?_docManCloudFileViewLog:null));
				info.AddValue("_docManDetail", (!this.MarkedForDeletion?_docManDetail:null));
				info.AddValue("_incManAuditLog", (!this.MarkedForDeletion?_incManAuditLog:null));
				info.AddValue("_incManNotification", (!this.MarkedForDeletion?_incManNotification:null));
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
				info.AddValue("_incManReport1", (!this.MarkedForDeletion?_incManReport1:null));
				info.AddValue("_findingAction", (!this.MarkedForDeletion?_findingAction:null));
				info.AddValue("_inspection", (!this.MarkedForDeletion?_inspection:null));
				info.AddValue("_posetahistory", (!this.MarkedForDeletion?_posetahistory:null));
				info.AddValue("_vesVisitAuditLog", (!this.MarkedForDeletion?_vesVisitAuditLog:null));
			}
			// The base call runs in every mode and after the related members, so the base class
			// adds the entity's own data whatever the Fast setting is. Because all values share
			// one SerializationInfo, no key used above may match any name the base class adds, or
			// AddValue would throw.
			base.GetObjectData(info, context);
		}

		#endregion
		
		/// <summary>
		/// Builds a new UserDetailRelations object on each call and returns the list it produces.
		/// Nothing is cached here, so two calls return separate lists, and changing one list does
		/// not affect the next call's result.
		/// </summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserDetailRelations().GetAllRelations();
		}
		#region Custom Relation constructors

		/// <summary> Creates a new IRelationPredicateBucket object which targets a related entity collection of type 'GeneralLedgerAuditLogCollection' and which has a predicate set which filters based on the PK of this instance. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerAuditLogs()
		{
			// Each call creates a new RelationPredicateBucket, so a caller can add its own filters
			// to the returned bucket without changing buckets from earlier or later calls.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The single predicate is GeneralLedgerAuditLog.LglUpdatedBy equal to UsrId, so the
			// bucket selects audit-log rows whose updated-by value matches this user's id. For
			// example, if UsrId holds value X, a fetch with this bucket matches only rows where
			// LglUpdatedBy equals X. UsrId is read when the method runs, so calling it before the
			// id is set produces a predicate comparing against whatever UsrId holds at that
			// moment.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerAuditLogFields.LglUpdatedBy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.UsrId));
			// The returned bucket holds exactly one predicate and no relations added here. The
			// caller uses it as the filter when fetching the related collection.
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which targets a related entity collection of type 'GeneralLedgerMemoCollection' and which has a predicate set which filters based on the PK of this instance. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerMemosReceiver()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The receiver and sender buckets target the same GeneralLedgerMemo entity and differ
			// only in the field they compare. This one matches GlmTo against UsrId, which picks
			// memos whose recipient field holds this user's id.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerMemoFields.GlmTo, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which targets a related entity collection of type 'GeneralLedgerMemoCollection' and which has a predicate set which filters based on the PK of this instance. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerMemosSender()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Matches GlmFrom against UsrId, selecting memos whose sender field holds this user's
			// id. Swapping in GlmTo here would return the same rows as the receiver method.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerMemoFields.GlmFrom, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		
		#endregion
	}
}
