using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserDetail'.<br/><br/>
	/// 
	/// </summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.UserIdExts - UserIdExt.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoUserIdExts() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // Every 1:n filter in this class has the same shape: a single equality predicate on a
		  // column of the related table, compared with a value read from this entity when the
		  // method is called. Changing UsrId later does not alter a bucket that was already built.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserIdExtFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.UserTaskRecipient - UserTaskRecipient.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoUserTaskRecipients() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskRecipientFields.ShipsureUserId, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.Fleet - Fleet.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoFleets() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.InspectionInspector - Inspection.UserDetailInspector (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoInspectionInspector() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // Inspection is linked to the user through two columns. This one uses UsrIdInspector;
		  // GetRelationInfoInspection uses VstUpdatedBy. The two filters can return different rows
		  // for the same user.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFields.UsrIdInspector, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.PosCharterHistory - PosCharterHistory.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoPosCharterHistories() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // The link column here is HchUpdatedBy, so the filter finds the charter history rows
		  // this user last updated.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosCharterHistoryFields.HchUpdatedBy, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.UserFleet - UserFleet.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoUserFleets() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserFleetFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.VesselContactForPurchasing - Vessel.UserDetailContactForPurchasing (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoContactForVesselPurchasing() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // A Vessel row matches when its purchasing-contact column VesContPrch holds this user's
		  // UsrId.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesContPrch, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.VesselResponsibilityService - VesselResponsibilityService.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityServices() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselResponsibilityServiceFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.POSDigitalNoonVerificationResponse - POSDigitalNoonVerificationResponse.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoPOSDigitalNoonVerificationResponses() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // Only responses whose UsrIdApprovedBy equals this user's UsrId match.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSDigitalNoonVerificationResponseFields.UsrIdApprovedBy, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.Company - Company.UserDetail (m:1)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoCompany() {
			  IRelationPredicateBucket bucket = new RelationPredicateBucket();
				  // Unlike the 1:n methods, this m:1 filter matches the related Company's key
				  // against this user's UsrOffice value, not against UsrId, so it returns the
				  // single company record for the user's office.
				  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.UsrOffice));  //  non-ReUseOneToManyRelations
				  		return bucket;
				}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.Company_ - Company.Usr (m:1)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoCompany_() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // This second Company association uses this user's CmpId rather than UsrOffice; the two
		  // can point at different companies, so callers must pick the method whose foreign key
		  // they mean.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.Department - Department.UserDetail (m:1)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoDepartment() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // The m:1 Department filter takes its value from this user's DepId; the bucket matches
		  // at most one department when DepId is a department key.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.Fleet_ - Fleet.Usr (m:1)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoFleet() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // The m:1 Fleet filter compares FltId on both sides, so it finds the user's own fleet.
		  // GetRelationInfoFleets instead lists fleets whose UsrId is this user.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetFields.FltId, null, ComparisonOperator.Equal, this.FltId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.DocManCloudFile - DocManCloudFile.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFile() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileFields.DmfUpdatedBy, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.DocManCloudFileViewLog - DocManCloudFileViewLog.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFileViewLog() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // The view log filter uses a column named DmfUpdatedBy, the same name the cloud file
		  // filter above uses on its own table.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManCloudFileViewLogFields.DmfUpdatedBy, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.DocManDetail - DocManDetail.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoDocManDetail() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocManDetailFields.DmUpdatedBy, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.IncManAuditLog - IncManAuditLog.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoIncManAuditLog() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManAuditLogFields.IalUpdatedBy, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.IncManNotification - IncManNotification.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoIncManNotification() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManNotificationFields.InnNotificationBy, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.IncManReport - IncManReport.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoIncManReport() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // IncManReport is linked to the user in two ways. This filter uses ImrFleetManager;
		  // GetRelationInfoIncManReport1 uses ImrMsq. A report in which the user fills both roles
		  // matches both filters.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrFleetManager, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.IncManReport_ - IncManReport.UserDetail_ (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoIncManReport1() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // The trailing 1 in the method name keeps it apart from GetRelationInfoIncManReport,
		  // which uses ImrFleetManager.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrMsq, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.FindingAction - FindingAction.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoFindingAction() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FindingActionFields.DacUserId, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.Inspection - Inspection.VesselSuperintendentNoteUserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoInspection() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  // The link column is VstUpdatedBy, not UsrIdInspector, so this filter returns
		  // inspections this user updated, not ones they inspected.
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFields.VstUpdatedBy, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.Posetahistory - Posetahistory.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoPosetahistory() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosetahistoryFields.PehUpdatedBy, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserDetail.VesVisitAuditLog - VesVisitAuditLog.UserDetail (1:n)'</summary>

		public virtual IRelationPredicateBucket GetRelationInfoVesVisitAuditLog() {
		  IRelationPredicateBucket bucket = new RelationPredicateBucket();
		  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesVisitAuditLogFields.ValUpdatedBy, null, ComparisonOperator.Equal, this.UsrId));  //  non-ReUseOneToManyRelations
			return bucket;
		}
	
		/// <summary> CreateEntityFactory</summary>
		/// <returns>A newly instantiated entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared EntityFactoryCache2 keyed by type, so repeated
			// calls return the cached factory rather than creating a new one each time.
			return EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory));
		}
	}
}
