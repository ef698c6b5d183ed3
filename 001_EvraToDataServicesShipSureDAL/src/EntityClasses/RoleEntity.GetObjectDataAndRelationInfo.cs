/*
 * Exposes a Role entity's related data to the LLBLGen Pro runtime. It supplies the list of child
 * collections the entity manages, and writes those collections plus the single `_module` reference
 * into binary serialization state before the base class adds the rest. It returns the full
 * relation set for Role, and builds predicate buckets that filter child tables by this role's
 * RoleIdentifier. The collection list and the serialization block name the same collection members
 * in the same order, so adding a relation means adding it to both.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Role'.<br/><br/></summary>
	public partial class RoleEntity : CommonEntityBase
	{
		/// <summary>Returns an initialized list of SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 objects, which will be managed by this entity.</summary>
		/// <remarks>Is also used in serialization as the first action, so object state can be inspected during serialization.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// A new list is built on every call, so callers can change it without touching the
			// entity's own fields. Each collection is added once through its property, not through
			// its backing field. The order follows the order of the fields written in
			// GetObjectData, which keeps the two places easy to compare when a relation is added
			// or removed.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Each Add takes one collection member of this Role. A collection left out here is not
			// among the collections returned for the entity to manage, even if its field still
			// exists and is serialized below.
			toReturn.Add(AccCompanyAuditLogs);
			toReturn.Add(AccountingCompanyMemos);
			toReturn.Add(ClientChartAuditLogs);
			toReturn.Add(CompanyBankAuditLogs);
			toReturn.Add(ControllerAuditLogs);
			toReturn.Add(FNAuxFlagMaintainanceAuditLogs);
			toReturn.Add(FnfixedAssetAuditLogs);
			toReturn.Add(FnglreportDefinitionAuditLogs);
			toReturn.Add(GeneralLedgerAuditLogs);
			toReturn.Add(GeneralLedgerMemos);
			toReturn.Add(GeneralLedgerNotes);
			toReturn.Add(GeneralLedgerTransactions);
			toReturn.Add(OperatingChartAuditLogs);
			toReturn.Add(VesselSalesInvoiceAuditLogs);
			toReturn.Add(BudgetAuditLogs);
			toReturn.Add(BudgetChartTemplateDetMappingSecurityRoles);
			toReturn.Add(CatalogAuditLogs);
			toReturn.Add(CatalogueAuditLogs);
			toReturn.Add(EntCatalogAuditLogs);
			toReturn.Add(CompanyAuditLogs);
			toReturn.Add(CompanyVettingTitleAuditLogs);
			toReturn.Add(VettingCategorySignOffRoles);
			toReturn.Add(VettingRequests);
			toReturn.Add(VettingTemplates);
			// These are two separate change-log collections, one plural-named and one
			// singular-named. Both are kept as they stand, because the property names must match
			// the members declared for the entity.
			toReturn.Add(CrewDetailsChangeLogs);
			toReturn.Add(CrewTrainingMatricesComplianceDetailsChangeLog);
			toReturn.Add(CurrencyHistories);
			// CurrencyHistories, CurrencyHistories_ and CurrencyHistories__ are three distinct
			// members, each added on its own. They differ only by trailing underscores, so a
			// rename or reorder here must be matched in the serialization keys.
			toReturn.Add(CurrencyHistories_);
			toReturn.Add(CurrencyHistories__);
			// Pairs such as DefectWorkOrderRescheduleds and DefectWorkOrderRescheduleds1 are
			// separate collections, each added once. Merging them into one entry would drop one
			// set from the managed list.
			toReturn.Add(DefectWorkOrderRescheduleds);
			toReturn.Add(DefectWorkOrderRescheduleds1);
			// The ApprovedBy and RequestedBy collections are two separate members of the same
			// child type, and each gets its own entry.
			toReturn.Add(VesDrillCampaignRescheduledsApprovedBy);
			toReturn.Add(VesDrillCampaignRescheduledsRequestedBy);
			toReturn.Add(HotelDefectWorkOrderRescheduleds);
			toReturn.Add(HotelDefectWorkOrderRescheduleds1);
			toReturn.Add(VesInspectionOfficeReviewers);
			toReturn.Add(JSAJobApproverDetails);
			toReturn.Add(VesselTorvalixJobApproverRoleMappings);
			toReturn.Add(PpmWorkOrderRescheduleds);
			toReturn.Add(PpmWorkOrderRescheduleds1);
			toReturn.Add(OrderAuditLogs);
			toReturn.Add(OrderAuthorisations);
			toReturn.Add(OrderNotes);
			toReturn.Add(ReportGroupPermissions);
			toReturn.Add(RptAuditEventLogs);
			toReturn.Add(RptReportRolePermissions);
			toReturn.Add(ControlRolePermissions);
			toReturn.Add(ModuleRolePermissions);
			toReturn.Add(SecMenuRoleRights);
			toReturn.Add(SecRoleCrwRankMappings);
			toReturn.Add(SecuredUserRoles);
			toReturn.Add(VesselCertificateAuditLogs);
			toReturn.Add(VesselCertificateLogs);
			toReturn.Add(VesselCertLogs);
			toReturn.Add(POSDigitalNoonVerificationResponses);
			// The caller receives this freshly built list; the entity keeps no reference to it.
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Under Fast serialization optimization, this whole block is skipped and nothing is
			// written for these members here. Only the base call below runs in that mode. In any
			// other mode, every collection field and `_module` is written under its own key.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Every collection key follows one rule: the collection itself is written only
				// when the field is non-null, holds at least one item, and the entity is not
				// marked for deletion. Otherwise null is written. For example, a collection with 3
				// items on a live entity is written whole, but the same collection is written as
				// null once MarkedForDeletion is true. An empty collection (Count 0) is also
				// written as null, which keeps empty graphs small. The null check comes first, so
				// Count is never read on a null field.
				info.AddValue("_accCompanyAuditLogs", ((_accCompanyAuditLogs!=null) && (_accCompanyAuditLogs.Count>0) && !this.MarkedForDeletion)?_accCompanyAuditLogs:null);
				info.AddValue("_accountingCompanyMemos", ((_accountingCompanyMemos!=null) && (_accountingCompanyMemos.Count>0) && !this.MarkedForDeletion)?_accountingCompanyMemos:null);
				info.AddValue("_clientChartAuditLogs", ((_clientChartAuditLogs!=null) && (_clientChartAuditLogs.Count>0) && !this.MarkedForDeletion)?_clientChartAuditLogs:null);
				info.AddValue("_companyBankAuditLogs", ((_companyBankAuditLogs!=null) && (_companyBankAuditLogs.Count>0) && !this.MarkedForDeletion)?_companyBankAuditLogs:null);
				info.AddValue("_controllerAuditLogs", ((_controllerAuditLogs!=null) && (_controllerAuditLogs.Count>0) && !this.MarkedForDeletion)?_controllerAuditLogs:null);
				// The key text is the field name, with the odd capitalization kept. Any reading
				// code that looks values up by key depends on these exact strings.
				info.AddValue("_fNAuxFlagMaintainanceAuditLogs", ((_fNAuxFlagMaintainanceAuditLogs!=null) && (_fNAuxFlagMaintainanceAuditLogs.Count>0) && !this.MarkedForDeletion)?_fNAuxFlagMaintainanceAuditLogs:null);
				info.AddValue("_fnfixedAssetAuditLogs", ((_fnfixedAssetAuditLogs!=null) && (_fnfixedAssetAuditLogs.Count>0) && !this.MarkedForDeletion)?_fnfixedAssetAuditLogs:null);
				info.AddValue("_fnglreportDefinitionAuditLogs", ((_fnglreportDefinitionAuditLogs!=null) && (_fnglreportDefinitionAuditLogs.Count>0) && !this.MarkedForDeletion)?_fnglreportDefinitionAuditLogs:null);
				info.AddValue("_generalLedgerAuditLogs", ((_generalLedgerAuditLogs!=null) && (_generalLedgerAuditLogs.Count>0) && !this.MarkedForDeletion)?_generalLedgerAuditLogs:null);
				info.AddValue("_generalLedgerMemos", ((_generalLedgerMemos!=null) && (_generalLedgerMemos.Count>0) && !this.MarkedForDeletion)?_generalLedgerMemos:null);
				info.AddValue("_generalLedgerNotes", ((_generalLedgerNotes!=null) && (_generalLedgerNotes.Count>0) && !this.MarkedForDeletion)?_generalLedgerNotes:null);
				info.AddValue("_generalLedgerTransactions", ((_generalLedgerTransactions!=null) && (_generalLedgerTransactions.Count>0) && !this.MarkedForDeletion)?_generalLedgerTransactions:null);
				info.AddValue("_operatingChartAuditLogs", ((_operatingChartAuditLogs!=null) && (_operatingChartAuditLogs.Count>0) && !this.MarkedForDeletion)?_operatingChartAuditLogs:null);
				info.AddValue("_vesselSalesInvoiceAuditLogs", ((_vesselSalesInvoiceAuditLogs!=null) && (_vesselSalesInvoiceAuditLogs.Count>0) && !this.MarkedForDeletion)?_vesselSalesInvoiceAuditLogs:null);
				info.AddValue("_budgetAuditLogs", ((_budgetAuditLogs!=null) && (_budgetAuditLogs.Count>0) && !this.MarkedForDeletion)?_budgetAuditLogs:null);
				info.AddValue("_budgetChartTemplateDetMappingSecurityRoles", ((_budgetChartTemplateDetMappingSecurityRoles!=null) && (_budgetChartTemplateDetMappingSecurityRoles.Count>0) && !this.MarkedForDeletion)?_budgetChartTemplateDetMappingSecurityRoles:null);
				info.AddValue("_catalogAuditLogs", ((_catalogAuditLogs!=null) && (_catalogAuditLogs.Count>0) && !this.MarkedForDeletion)?_catalogAuditLogs:null);
				info.AddValue("_catalogueAuditLogs", ((_catalogueAuditLogs!=null) && (_catalogueAuditLogs.Count>0) && !this.MarkedForDeletion)?_catalogueAuditLogs:null);
				info.AddValue("_entCatalogAuditLogs", ((_entCatalogAuditLogs!=null) && (_entCatalogAuditLogs.Count>0) && !this.MarkedForDeletion)?_entCatalogAuditLogs:null);
				info.AddValue("_companyAuditLogs", ((_companyAuditLogs!=null) && (_companyAuditLogs.Count>0) && !this.MarkedForDeletion)?_companyAuditLogs:null);
				info.AddValue("_companyVettingTitleAuditLogs", ((_companyVettingTitleAuditLogs!=null) && (_companyVettingTitleAuditLogs.Count>0) && !this.MarkedForDeletion)?_companyVettingTitleAuditLogs:null);
				info.AddValue("_vettingCategorySignOffRoles", ((_vettingCategorySignOffRoles!=null) && (_vettingCategorySignOffRoles.Count>0) && !this.MarkedForDeletion)?_vettingCategorySignOffRoles:null);
				info.AddValue("_vettingRequests", ((_vettingRequests!=null) && (_vettingRequests.Count>0) && !this.MarkedForDeletion)?_vettingRequests:null);
				info.AddValue("_vettingTemplates", ((_vettingTemplates!=null) && (_vettingTemplates.Count>0) && !this.MarkedForDeletion)?_vettingTemplates:null);
				info.AddValue("_crewDetailsChangeLogs", ((_crewDetailsChangeLogs!=null) && (_crewDetailsChangeLogs.Count>0) && !this.MarkedForDeletion)?_crewDetailsChangeLogs:null);
				info.AddValue("_crewTrainingMatricesComplianceDetailsChangeLog", ((_crewTrainingMatricesComplianceDetailsChangeLog!=null) && (_crewTrainingMatricesComplianceDetailsChangeLog.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesComplianceDetailsChangeLog:null);
				info.AddValue("_currencyHistories", ((_currencyHistories!=null) && (_currencyHistories.Count>0) && !this.MarkedForDeletion)?_currencyHistories:null);
				// These keys differ only by trailing underscores and map one-to-one to the three
				// CurrencyHistories fields. Swapping two of them would store one collection's data
				// under another's name.
				info.AddValue("_currencyHistories_", ((_currencyHistories_!=null) && (_currencyHistories_.Count>0) && !this.MarkedForDeletion)?_currencyHistories_:null);
				info.AddValue("_currencyHistories__", ((_currencyHistories__!=null) && (_currencyHistories__.Count>0) && !this.MarkedForDeletion)?_currencyHistories__:null);
				info.AddValue("_defectWorkOrderRescheduleds", ((_defectWorkOrderRescheduleds!=null) && (_defectWorkOrderRescheduleds.Count>0) && !this.MarkedForDeletion)?_defectWorkOrderRescheduleds:null);
				info.AddValue("_defectWorkOrderRescheduleds1", ((_defectWorkOrderRescheduleds1!=null) && (_defectWorkOrderRescheduleds1.Count>0) && !this.MarkedForDeletion)?_defectWorkOrderRescheduleds1:null);
				// The ApprovedBy and RequestedBy fields are written under separate keys, so each
				// relation's children stay apart in the serialized data.
				info.AddValue("_vesDrillCampaignRescheduledsApprovedBy", ((_vesDrillCampaignRescheduledsApprovedBy!=null) && (_vesDrillCampaignRescheduledsApprovedBy.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignRescheduledsApprovedBy:null);
				info.AddValue("_vesDrillCampaignRescheduledsRequestedBy", ((_vesDrillCampaignRescheduledsRequestedBy!=null) && (_vesDrillCampaignRescheduledsRequestedBy.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignRescheduledsRequestedBy:null);
				info.AddValue("_hotelDefectWorkOrderRescheduleds", ((_hotelDefectWorkOrderRescheduleds!=null) && (_hotelDefectWorkOrderRescheduleds.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrderRescheduleds:null);
				info.AddValue("_hotelDefectWorkOrderRescheduleds1", ((_hotelDefectWorkOrderRescheduleds1!=null) && (_hotelDefectWorkOrderRescheduleds1.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrderRescheduleds1:null);
				info.AddValue("_vesInspectionOfficeReviewers", ((_vesInspectionOfficeReviewers!=null) && (_vesInspectionOfficeReviewers.Count>0) && !this.MarkedForDeletion)?_vesInspectionOfficeReviewers:null);
				info.AddValue("_jSAJobApproverDetails", ((_jSAJobApproverDetails!=null) && (_jSAJobApproverDetails.Count>0) && !this.MarkedForDeletion)?_jSAJobApproverDetails:null);
				info.AddValue("_vesselTorvalixJobApproverRoleMappings", ((_vesselTorvalixJobApproverRoleMappings!=null) && (_vesselTorvalixJobApproverRoleMappings.Count>0) && !this.MarkedForDeletion)?_vesselTorvalixJobApproverRoleMappings:null);
				info.AddValue("_ppmWorkOrderRescheduleds", ((_ppmWorkOrderRescheduleds!=null) && (_ppmWorkOrderRescheduleds.Count>0) && !this.MarkedForDeletion)?_ppmWorkOrderRescheduleds:null);
				info.AddValue("_ppmWorkOrderRescheduleds1", ((_ppmWorkOrderRescheduleds1!=null) && (_ppmWorkOrderRescheduleds1.Count>0) && !this.MarkedForDeletion)?_ppmWorkOrderRescheduleds1:null);
				info.AddValue("_orderAuditLogs", ((_orderAuditLogs!=null) && (_orderAuditLogs.Count>0) && !this.MarkedForDeletion)?_orderAuditLogs:null);
				info.AddValue("_orderAuthorisations", ((_orderAuthorisations!=null) && (_orderAuthorisations.Count>0) && !this.MarkedForDeletion)?_orderAuthorisations:null);
				info.AddValue("_orderNotes", ((_orderNotes!=null) && (_orderNotes.Count>0) && !this.MarkedForDeletion)?_orderNotes:null);
				info.AddValue("_reportGroupPermissions", ((_reportGroupPermissions!=null) && (_reportGroupPermissions.Count>0) && !this.MarkedForDeletion)?_reportGroupPermissions:null);
				info.AddValue("_rptAuditEventLogs", ((_rptAuditEventLogs!=null) && (_rptAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_rptAuditEventLogs:null);
				info.AddValue("_rptReportRolePermissions", ((_rptReportRolePermissions!=null) && (_rptReportRolePermissions.Count>0) && !this.MarkedForDeletion)?_rptReportRolePermissions:null);
				info.AddValue("_controlRolePermissions", ((_controlRolePermissions!=null) && (_controlRolePermissions.Count>0) && !this.MarkedForDeletion)?_controlRolePermissions:null);
				info.AddValue("_moduleRolePermissions", ((_moduleRolePermissions!=null) && (_moduleRolePermissions.Count>0) && !this.MarkedForDeletion)?_moduleRolePermissions:null);
				info.AddValue("_secMenuRoleRights", ((_secMenuRoleRights!=null) && (_secMenuRoleRights.Count>0) && !this.MarkedForDeletion)?_secMenuRoleRights:null);
				info.AddValue("_secRoleCrwRankMappings", ((_secRoleCrwRankMappings!=null) && (_secRoleCrwRankMappings.Count>0) && !this.MarkedForDeletion)?_secRoleCrwRankMappings:null);
				info.AddValue("_securedUserRoles", ((_securedUserRoles!=null) && (_securedUserRoles.Count>0) && !this.MarkedForDeletion)?_securedUserRoles:null);
				info.AddValue("_vesselCertificateAuditLogs", ((_vesselCertificateAuditLogs!=null) && (_vesselCertificateAuditLogs.Count>0) && !this.MarkedForDeletion)?_vesselCertificateAuditLogs:null);
				info.AddValue("_vesselCertificateLogs", ((_vesselCertificateLogs!=null) && (_vesselCertificateLogs.Count>0) && !this.MarkedForDeletion)?_vesselCertificateLogs:null);
				info.AddValue("_vesselCertLogs", ((_vesselCertLogs!=null) && (_vesselCertLogs.Count>0) && !this.MarkedForDeletion)?_vesselCertLogs:null);
				// This is the last collection key. A collection added to the entity needs a
				// matching line here, with the same null, empty and deletion test, or it will not
				// be written in non-Fast mode.
				info.AddValue("_pOSDigitalNoonVerificationResponses", ((_pOSDigitalNoonVerificationResponses!=null) && (_pOSDigitalNoonVerificationResponses.Count>0) && !this.MarkedForDeletion)?_pOSDigitalNoonVerificationResponses:null);
				// `_module` is a single related entity, not a collection, so there is no Count
				// test. It is written whenever the entity is not marked for deletion, and it may
				// itself be null.
				info.AddValue("_module", (!this.MarkedForDeletion?_module:null));
			}
			// The base class runs after the members above in both modes, so it writes the rest of
			// the entity's state whether or not the block above ran.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new RoleRelations object is created on each call, and its full relation list is
			// returned as is. This method adds no filtering of its own.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RoleRelations().GetAllRelations();
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relations which are
		/// necessary to fetch the related entity of type 'AccCompanyAuditLog' using a relation of type '1:n'. The bucket
		/// object can be used in v2.0 style fetches (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapter.FetchEntityCollection"/>) and
		/// in QuerySpec queries, which are run using <see cref="SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapter.FetchQuery"/></summary>
		/// <returns>A new IRelationPredicateBucket instance which is pre-configured for fetching 1:n related entities of type 'AccCompanyAuditLog'</returns>
		/// <remarks>See remarks of function 'GetRelationInfoAccCompanyAuditLogs' which returns the same, but uses a real Entity instance</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccCompanyAuditLogs()
		{
			// The bucket holds only a predicate; no relations are added to it. That is enough for
			// a 1:n fetch, because the child table carries the role key directly.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter compares the child's RoleIdentifier with this entity's RoleIdentifier,
			// using Equal. For example, a role whose RoleIdentifier is 7 yields a bucket matching
			// AccCompanyAuditLog rows with RoleIdentifier = 7. The value is read when this method
			// runs, so a bucket built before the key is set or changed keeps the older value. Null
			// is passed for the persistence-info argument.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccCompanyAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relations which are
		/// necessary to fetch the related entity of type 'AccountingCompanyMemo' using a relation of type '1:n'. The bucket
		/// object can be used in v2.0 style fetches (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapter.FetchEntityCollection"/>) and
		/// in QuerySpec queries, which are run using <see cref="SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapter.FetchQuery"/></summary>
		/// <returns>A new IRelationPredicateBucket instance which is pre-configured for fetching 1:n related entities of type 'AccountingCompanyMemo'</returns>
		/// <remarks>See remarks of function 'GetRelationInfoAccountingCompanyMemos' which returns the same, but uses a real Entity instance</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccountingCompanyMemos()
		{
			// This builds the same kind of bucket as above, a single Equal predicate with no
			// relations. Here it targets AccountingCompanyMemo rows through that table's
			// RoleIdentifier field.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The compared value is this role's RoleIdentifier at the time of the call. The method
			// is virtual, so a subclass may replace how this filter is built.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountingCompanyMemoFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relations which are
		/// necessary to fetch the related entity of type 'ClientChartAuditLog' using a relation of type '1:n'. The bucket
		/// object can be used in v2.0 style fetches (<see cref="SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapter.FetchEntityCollection"/>) and
		/// in QuerySpec queries, which are run using <see cref="SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapter.FetchQuery"/></summary>
		/// <returns>A new IRelationPredicateBucket instance which is pre-configured for fetching 1:n related entities of type 'ClientChartAuditLog'</returns>
		/// <remarks>See remarks of function 'GetRelationInfoClientChartAuditLogs' which returns the same, but uses a real Entity instance</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoClientChartAuditLogs()
		{
			// This follows the same pattern for ClientChartAuditLog. Each call returns a new
			// bucket, so adding predicates to one result does not affect later calls.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter matches ClientChartAuditLog rows whose RoleIdentifier equals this role's.
			// For instance, with RoleIdentifier 12 only rows holding 12 match, and rows for other
			// roles are excluded by the single Equal predicate.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}
	}
}
