/*
 * Builds filter buckets for one role. Each bucket selects the rows of another table whose
 * role-referencing column equals this role's RoleIdentifier. Every method takes the same three
 * steps: it creates a fresh RelationPredicateBucket, adds one FieldCompareValuePredicate with the
 * Equal operator, and returns the bucket without running a query. The only state read is this
 * entity's RoleIdentifier, taken when the method is called, so the identifier should be set before
 * a bucket is requested. Some tables refer to roles through several columns, such as
 * CurrencyHistory and the rescheduling tables, and each of those columns gets its own method and
 * its own bucket.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Role'.<br/><br/>
	/// 
	/// </summary>
	public partial class RoleEntity : CommonEntityBase
	{
		/// <summary> Retrieves all related entities of type 'BudgetAuditLogEntity' using relation 'FK_BudgetAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetAuditLogs()
		{
			// Each call makes a new bucket instead of sharing one. A caller can therefore add more
			// predicates or relations to the returned bucket without changing what the next call
			// returns.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate reads as BudgetAuditLog.RoleIdentifier = this.RoleIdentifier. For a
			// role whose RoleIdentifier is 7, using this bucket in a fetch limits the result to
			// audit log rows with 7 in that column. The null second argument passes no persistence
			// info, so mapping the field to a column is left to whatever code runs the bucket.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			// Only the filter is returned and nothing is fetched here. No relation is added
			// because the compared field belongs to the related table itself, so the filter needs
			// no join back to the role table.
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'BudgetChartTemplateDetMappingSecurityRoleEntity' using relation 'FK_BudgetChartTemplateDetMappingSecurityRole_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetChartTemplateDetMappingSecurityRoles()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Follows the same pattern as the budget audit log bucket but targets the
			// chart-template-detail-to-security-role mapping rows, whose foreign key column is
			// also named RoleIdentifier.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetMappingSecurityRoleFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'CatalogAuditLogEntity' using relation 'FK_CatalogAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The related column here is CalRoleIdentifier, not RoleIdentifier. When adding a
			// similar method, do not assume the related table's field name from this entity's
			// property name.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogAuditLogFields.CalRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'CatalogueAuditLogEntity' using relation 'FK_CatalogueAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogueAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// CatalogueAuditLogFields and CatalogAuditLogFields are separate field classes that
			// both have a CalRoleIdentifier column. Swapping one for the other would build a valid
			// bucket that filters the other table.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueAuditLogFields.CalRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'EntCatalogAuditLogEntity' using relation 'FK_EntCatalogAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntCatalogAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// On the EntCatalogAuditLog table the role is held in the Ecl-prefixed column. The
			// comparison value is still this role's RoleIdentifier.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogAuditLogFields.EclRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'CompanyAuditLogEntity' using relation 'FK_CompanyAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompanyAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The fields come from CmpAuditLogFields. The bucket filters the table those fields
			// map to, whatever entity name the summary gives, so a rename on either side needs the
			// other checked.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'CompanyBankAuditLogEntity' using relation 'FK_CompanyBankAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompanyBankAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Compares the plain RoleIdentifier column again. One role can match many bank audit
			// log rows, and for a role with no matching rows the bucket still builds but a fetch
			// with it returns no rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyBankAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'CompanyVettingTitleAuditLogEntity' using relation 'FK_CompanyVettingTitleAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompanyVettingTitleAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate expression holds only this one condition. Any predicate a caller later
			// adds with PredicateExpression.Add is joined to it with AND, so it can only narrow
			// the vetting title audit log rows selected.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyVettingTitleAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'ControllerAuditLogEntity' using relation 'FK_ControllerAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoControllerAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Controller audit log rows are matched by equality only. Under SQL comparison rules,
			// a row whose RoleIdentifier column is NULL matches no role's bucket.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ControllerAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'CrewDetailsChangeLogEntity' using relation 'FK_CrewDetailsChangeLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDetailsChangeLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// On CrewDetailsChangeLog the compared column is CloUserRoleIdentifier. The value
			// compared is this role's RoleIdentifier, as in every method here.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDetailsChangeLogFields.CloUserRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'CrewTrainingMatrixComplianceDetailsChangeLogEntity' using relation 'FK_CrewTrainingMatrixComplianceDetailsChangeLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesComplianceDetailsChangeLog()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The method name ends in the singular ChangeLog where the others end in a plural. The
			// filter itself matches CdlUserRoleIdentifier on the training matrix compliance change
			// log.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixComplianceDetailsChangeLogFields.CdlUserRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'CurrencyHistoryEntity' using relation 'FK_CurrencyHistory_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCurrencyHistories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// CurrencyHistory refers to roles through three columns, and this bucket covers only
			// CrhAuthorisedByRoleIdentifier. If one row names this role in all three columns, each
			// of the three buckets returns that row.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyHistoryFields.CrhAuthorisedByRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'CurrencyHistoryEntity' using relation 'FK_CurrencyHistory_Role1'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCurrencyHistories_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The second CurrencyHistory bucket, keyed on CrhCreatedByRoleIdentifier. Its method
			// name differs from the authorised-by variant only by the trailing underscore, so
			// check the name carefully when calling it.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyHistoryFields.CrhCreatedByRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'CurrencyHistoryEntity' using relation 'FK_CurrencyHistory_Role2'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCurrencyHistories__()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The third CurrencyHistory bucket, keyed on CrhUpdatedByRoleIdentifier, with two
			// underscores in its name. To match this role in any of the three columns, a caller
			// must join the three predicates with OR or merge separate fetches.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyHistoryFields.CrhUpdatedByRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'DefectWorkOrderRescheduledEntity' using relation 'FK_DefectWorkOrderRescheduled_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrderRescheduleds()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches DorApprovedByRoleIdentifier on the defect work order reschedule table. The
			// requested-by column of the same table has its own method, whose name ends in 1.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderRescheduledFields.DorApprovedByRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'DefectWorkOrderRescheduledEntity' using relation 'FK_DefectWorkOrderRescheduled_Role1'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrderRescheduleds1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches DorRequestedByRoleIdentifier and pairs with the approved-by bucket above. A
			// role that both requested and approved the same reschedule appears in both results.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderRescheduledFields.DorRequestedByRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'FnAuxFlagMaintainanceAuditLogEntity' using relation 'FK_FNAuxFlagMaintainanceAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNAuxFlagMaintainanceAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// FNAuxFlagMaintainanceAuditLogFields is used as spelled in the field class, and the
			// compared column is RoleIdentifier. The method name's casing follows the field class,
			// not the entity type in the summary.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAuxFlagMaintainanceAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'FnfixedAssetAuditLogEntity' using relation 'FK_FNFixedAssetAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnfixedAssetAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Fixed asset audit log rows are filtered on RoleIdentifier. No ordering or paging is
			// set in the bucket; both are left to the fetch that uses it.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfixedAssetAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'FnglreportDefinitionAuditLogEntity' using relation 'FK_FNGLReportDefinitionAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnglreportDefinitionAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Report definition audit log rows are matched on their RoleIdentifier column, using
			// the same single-equality filter as the other audit log buckets.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnglreportDefinitionAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'GeneralLedgerAuditLogEntity' using relation 'FK_GLAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The general ledger audit log compares RoleIdentifier. The relation named in the
			// summary is FK_GLAuditLog_Role, while the field class is GeneralLedgerAuditLogFields.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'GeneralLedgerMemoEntity' using relation 'FK_GLMemo_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerMemos()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// General ledger memo rows are filtered by RoleIdentifier. A role that owns no memos
			// still gets a valid bucket, and a fetch with it returns no rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerMemoFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'GeneralLedgerNoteEntity' using relation 'FK_GLNote_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerNotes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The field class is GeneralLedgerNotesFields, plural, while the entity in the summary
			// is GeneralLedgerNoteEntity. The compared column is RoleIdentifier.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerNotesFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'GeneralLedgerTransactionEntity' using relation 'FK_GLTransaction_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactions()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// General ledger transactions are matched on RoleIdentifier. This table can hold many
			// rows per role, so callers that fetch with this bucket may want to add paging at
			// fetch time.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerTransactionFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'HotelDefectWorkOrderRescheduledEntity' using relation 'FK_HotelDefectWorkOrderRescheduled_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrderRescheduleds()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The hotel defect reschedule table has two role columns. This bucket uses
			// HdrApprovedByRoleIdentifier, and the requested-by column is covered by the method
			// whose name ends in 1.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderRescheduledFields.HdrApprovedByRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'HotelDefectWorkOrderRescheduledEntity' using relation 'FK_HotelDefectWorkOrderRescheduled_Role1'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrderRescheduleds1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches HdrRequestedByRoleIdentifier and mirrors the non-hotel requested-by bucket,
			// using the Hdr prefix instead of Dor.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderRescheduledFields.HdrRequestedByRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'OperatingChartAuditLogEntity' using relation 'FK_OperatingChartAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOperatingChartAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Operating chart audit log rows are selected by RoleIdentifier equality, with no
			// other condition in the bucket.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OperatingChartAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'VesDrillCampaignRescheduledEntity' using relation 'FK_VesDrillCampaignRescheduled_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesDrillCampaignRescheduledsApprovedBy()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// For the drill campaign reschedule table, the two role columns are told apart by
			// ApprovedBy and RequestedBy suffixes in the method names rather than digits. This one
			// compares VdrApprovedByRoleIdentifier.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignRescheduledFields.VdrApprovedByRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'VesDrillCampaignRescheduledEntity' using relation 'FK_VesDrillCampaignRescheduled_Role1'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesDrillCampaignRescheduledsRequestedBy()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Compares VdrRequestedByRoleIdentifier. Together with the approved-by bucket, it
			// covers both role columns of this table.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignRescheduledFields.VdrRequestedByRoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'VesselSalesInvoiceAuditLogEntity' using relation 'FK_VesselSalesInvoiceAuditLog_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselSalesInvoiceAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Vessel sales invoice audit log rows are matched on RoleIdentifier, following the
			// same single-predicate pattern as the other audit log buckets.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselSalesInvoiceAuditLogFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'VettingCategorySignOffRoleEntity' using relation 'FK_VettingCategorySignOffRole_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVettingCategorySignOffRoles()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Sign-off role rows for vetting categories are filtered by their RoleIdentifier
			// column, so the result holds only rows assigned to this role.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingCategorySignOffRoleFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'VettingRequestEntity' using relation 'FK_VettingRequest_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVettingRequests()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// On VettingRequest the role is stored in SignOffRoleId. The column name does not
			// follow the RoleIdentifier pattern, but it is still compared with this role's
			// RoleIdentifier.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingRequestFields.SignOffRoleId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'VettingTemplateEntity' using relation 'FK_VettingTemplate_Role'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVettingTemplates()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// On VettingTemplate the compared column is SubmittedByRoleId. As with every method
			// here, the bucket is returned unexecuted for the caller to pass to a fetch.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingTemplateFields.SubmittedByRoleId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}
	}
}
