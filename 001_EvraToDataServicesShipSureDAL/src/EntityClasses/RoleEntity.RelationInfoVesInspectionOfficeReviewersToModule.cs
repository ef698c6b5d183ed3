using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	///<summary>
	/// Entity class which represents the entity 'Role'.<br/><br/>
	/// </summary>
	public partial class RoleEntity : CommonEntityBase
	{
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.VesInspectionOfficeReviewer
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionOfficeReviewers()
		{
			// The bucket carries only a predicate and no relation or join. The related entity
			// stores the role's key itself, so a single field compare is enough to select its
			// rows.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The comparison is taken from this.RoleIdentifier at the moment the method is called.
			// If the key changes afterwards, the bucket must be rebuilt to follow it. The null
			// argument leaves the field without an object alias.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesInspectionOfficeReviewerFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.JSAJobApproverDetail
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJSAJobApproverDetails()
		{
			// This uses the same pattern as above: one equality predicate on the related entity's
			// role key, built fresh on each call.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JSAJobApproverDetailFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.VesselTorvalixJobApproverRoleMapping
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTorvalixJobApproverRoleMappings()
		{
			// This matches mapping rows whose RoleIdentifier equals this role's key.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTorvalixJobApproverRoleMappingFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.PpmWorkOrderRescheduled_
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderRescheduleds()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This relation and the one below both point at PpmWorkOrderRescheduled, but through
			// different foreign key fields. This one filters on PorApprovedByRoleIdentifier, so it
			// returns the reschedules this role approved. The "1" variant filters on
			// PorRequestedByRoleIdentifier. Swapping the field would silently return the other set
			// of rows.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderRescheduledFields.PorApprovedByRoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.PpmWorkOrderRescheduled1_
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderRescheduleds1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This filters on PorRequestedByRoleIdentifier, the requesting side of the two
			// PpmWorkOrderRescheduled relations. It is the counterpart of the approved-by filter
			// above and is kept in its own collection, _ppmWorkOrderRescheduleds1.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderRescheduledFields.PorRequestedByRoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.OrderAuditLog
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderAuditLogs()
		{
			// This matches order audit log rows recorded against this role's key.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(OrderAuditLogFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.OrderAuthorisation
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderAuthorisations()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The field on OrderAuthorisation is spelled Roleidentifier, with a lower-case i, and
			// that is the name the fields class exposes. A search for RoleIdentifier alone will
			// miss this relation.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(OrderAuthorisationFields.Roleidentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.OrderNote
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderNotes()
		{
			// This matches order notes whose RoleIdentifier equals this role's key.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(OrderNoteFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.ReportGroupPermission
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportGroupPermissions()
		{
			// This selects report group permissions granted to this role.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ReportGroupPermissionFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.RptAuditEventLog
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptAuditEventLogs()
		{
			// This matches report audit events carrying this role's key.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RptAuditEventLogFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.RptReportRolePermission
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptReportRolePermissions()
		{
			// This selects report permissions assigned to this role.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RptReportRolePermissionFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.ControlRolePermission
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoControlRolePermissions()
		{
			// This selects control-level permissions assigned to this role.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ControlRolePermissionFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.ModuleRolePermission
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoModuleRolePermissions()
		{
			// This selects module-level permissions assigned to this role.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ModuleRolePermissionFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.SecMenuRoleRight
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecMenuRoleRights()
		{
			// This selects menu rights assigned to this role.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SecMenuRoleRightFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.SecRoleCrwRankMapping
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecRoleCrwRankMappings()
		{
			// This selects crew rank mappings for this role.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SecRoleCrwRankMappingFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.SecuredUserRole
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecuredUserRoles()
		{
			// This selects secured user role links that reference this role, which gives the users
			// holding it.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SecuredUserRoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.VesselCertificateAuditLog
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateAuditLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Like the other two vessel certificate log relations below, this compares against the
			// Roleidentifier field, spelled with a lower-case i.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertificateAuditLogFields.Roleidentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.VesselCertificateLog
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The field name is Roleidentifier, spelled with a lower-case i.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertificateLogFields.Roleidentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.VesselCertLog
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The field name is Roleidentifier, spelled with a lower-case i.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertLogFields.Roleidentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.POSDigitalNoonVerificationResponse
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSDigitalNoonVerificationResponses()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The role link on this entity is the RoleIdentifierApprovedBy field, not a plain
			// RoleIdentifier. Only responses approved under this role match.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(POSDigitalNoonVerificationResponseFields.RoleIdentifierApprovedBy, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary>
		/// Creates a new relation bucket with all relevant relation info to get a related entity in an optimal way with the relation type RoleEntity.Module
		/// </summary>
		/// <returns>A PredicateBucket with all relation information to use when calling a method in LLBLGenProDataAccessAdapter which accepts a RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoModule()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The direction is reversed here compared with the other methods. This role holds the
			// foreign key, StartupModuleIdentifier, and it is compared against the module's
			// ModuleIdentifier. The bucket therefore selects the role's startup module rather than
			// rows that point back at the role. The method name is singular to match.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ModuleFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.StartupModuleIdentifier));
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new instances of the entity this entity instance is for.</summary>
		/// <remarks>The returned factory should be cached statically, as it will be re-used in very high numbers.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from EntityFactoryCache2 rather than being constructed here. As
			// the remarks note, it is requested very often, and repeated calls reuse the cached
			// instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory));
		}

		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class adds its own collections first, so this entity's collections always
			// follow them in the queue. Whatever consumes the queue sees them in exactly the order
			// they are enqueued here. Any new related collection has to be added to this list, or
			// it will not be handled with the others.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._accCompanyAuditLogs);
			collectionsQueue.Enqueue(this._accountingCompanyMemos);
			collectionsQueue.Enqueue(this._clientChartAuditLogs);
			collectionsQueue.Enqueue(this._companyBankAuditLogs);
			collectionsQueue.Enqueue(this._controllerAuditLogs);
			collectionsQueue.Enqueue(this._fNAuxFlagMaintainanceAuditLogs);
			collectionsQueue.Enqueue(this._fnfixedAssetAuditLogs);
			collectionsQueue.Enqueue(this._fnglreportDefinitionAuditLogs);
			collectionsQueue.Enqueue(this._generalLedgerAuditLogs);
			collectionsQueue.Enqueue(this._generalLedgerMemos);
			collectionsQueue.Enqueue(this._generalLedgerNotes);
			collectionsQueue.Enqueue(this._generalLedgerTransactions);
			collectionsQueue.Enqueue(this._operatingChartAuditLogs);
			collectionsQueue.Enqueue(this._vesselSalesInvoiceAuditLogs);
			collectionsQueue.Enqueue(this._budgetAuditLogs);
			collectionsQueue.Enqueue(this._budgetChartTemplateDetMappingSecurityRoles);
			collectionsQueue.Enqueue(this._catalogAuditLogs);
			collectionsQueue.Enqueue(this._catalogueAuditLogs);
			collectionsQueue.Enqueue(this._entCatalogAuditLogs);
			collectionsQueue.Enqueue(this._companyAuditLogs);
			collectionsQueue.Enqueue(this._companyVettingTitleAuditLogs);
			collectionsQueue.Enqueue(this._vettingCategorySignOffRoles);
			collectionsQueue.Enqueue(this._vettingRequests);
			collectionsQueue.Enqueue(this._vettingTemplates);
			collectionsQueue.Enqueue(this._crewDetailsChangeLogs);
			collectionsQueue.Enqueue(this._crewTrainingMatricesComplianceDetailsChangeLog);
			collectionsQueue.Enqueue(this._currencyHistories);
			// _currencyHistories, _currencyHistories_ and _currencyHistories__ are three separate
			// relations to the same entity type. Each must be enqueued on its own, and dropping
			// one leaves that relation's collection out of the queue.
			collectionsQueue.Enqueue(this._currencyHistories_);
			collectionsQueue.Enqueue(this._currencyHistories__);
			// The DefectWorkOrderRescheduled, HotelDefectWorkOrderRescheduled and drill campaign
			// pairs follow the same pattern as the PPM pair. One collection is kept per role
			// foreign key on the related entity.
			collectionsQueue.Enqueue(this._defectWorkOrderRescheduleds);
			collectionsQueue.Enqueue(this._defectWorkOrderRescheduleds1);
			collectionsQueue.Enqueue(this._vesDrillCampaignRescheduledsApprovedBy);
			collectionsQueue.Enqueue(this._vesDrillCampaignRescheduledsRequestedBy);
			collectionsQueue.Enqueue(this._hotelDefectWorkOrderRescheduleds);
			collectionsQueue.Enqueue(this._hotelDefectWorkOrderRescheduleds1);
			collectionsQueue.Enqueue(this._vesInspectionOfficeReviewers);
			collectionsQueue.Enqueue(this._jSAJobApproverDetails);
			collectionsQueue.Enqueue(this._vesselTorvalixJobApproverRoleMappings);
			// The _ppmWorkOrderRescheduleds and _ppmWorkOrderRescheduleds1 collections correspond
			// to the approved-by and requested-by filters built above.
			collectionsQueue.Enqueue(this._ppmWorkOrderRescheduleds);
			collectionsQueue.Enqueue(this._ppmWorkOrderRescheduleds1);
			collectionsQueue.Enqueue(this._orderAuditLogs);
			collectionsQueue.Enqueue(this._orderAuthorisations);
			collectionsQueue.Enqueue(this._orderNotes);
			collectionsQueue.Enqueue(this._reportGroupPermissions);
			collectionsQueue.Enqueue(this._rptAuditEventLogs);
			collectionsQueue.Enqueue(this._rptReportRolePermissions);
			collectionsQueue.Enqueue(this._controlRolePermissions);
			collectionsQueue.Enqueue(this._moduleRolePermissions);
			collectionsQueue.Enqueue(this._secMenuRoleRights);
			collectionsQueue.Enqueue(this._secRoleCrwRankMappings);
			collectionsQueue.Enqueue(this._securedUserRoles);
			collectionsQueue.Enqueue(this._vesselCertificateAuditLogs);
			collectionsQueue.Enqueue(this._vesselCertificateLogs);
			collectionsQueue.Enqueue(this._vesselCertLogs);
			collectionsQueue.Enqueue(this._pOSDigitalNoonVerificationResponses);
		}

	}
}
