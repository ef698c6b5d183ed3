using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Company'.<br/><br/>
	/// 
	/// </summary>
    public partial class CompanyEntity : CommonEntityBase
    {
		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyContacts()
		{
			// Each call builds a new bucket, so a caller may add further predicates or relations
			// to it without changing buckets handed out elsewhere. The bucket holds no relations,
			// only a single compare on the child table, so an update or delete run with it touches
			// that one table.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// this.CmpId is read when the method runs and passed in as a value. Changing the
			// entity's key afterwards does not change a bucket built earlier. The null argument
			// means no alias for the child entity, which fits a bucket with no joins. Only rows
			// whose CmpId equals this company's key match.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyContactFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyPayments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern as the contacts bucket, on the payment table's CmpId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyPaymentFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyVettingDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the vetting detail table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyVettingDetailFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyVettingTitleAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the vetting title audit log table. The filter covers all of this
			// company's log rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyVettingTitleAuditLogFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompservs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the Compserv table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompservFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompServStagings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the staging table. This is a separate table from Compserv, so
			// clearing one leaves the other untouched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompServStagingFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVettingRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the vetting request table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VettingRequestFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyAttributeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the attribute mapping table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyAttributeMappingFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyPorts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the company port table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyPortFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAgentDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the crew agent detail table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAgentDetailFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewClientUserMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the client user map table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewClientUserMapFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractingCompanies()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on CccConCmpCmpId, not a CmpId column. Crew contracting company rows point
			// to a company through two columns, and this method covers only this one. The rows
			// linked through CccOwnerCmpId come from GetRelationInfoCrewContractingCompanies1. A
			// caller that wants every linked row must use both buckets.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractingCompanyFields.CccConCmpCmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractingCompanies1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Second filter over the same table as GetRelationInfoCrewContractingCompanies, here
			// on CccOwnerCmpId. A row whose two columns both hold this company matches both
			// buckets. A delete run with each bucket in turn then finds nothing left to remove on
			// the second pass.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractingCompanyFields.CccOwnerCmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractSigningManagers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the contract signing manager table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractSigningManagerFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewHOBReportRules()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the report rule table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewHOBReportRuleFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleCompanies()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on CmpId only. Any other company column that table may hold is not part of
			// this filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleCompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewLineup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The company key is compared against LnpAgent, so this bucket selects crew lineup
			// rows that name this company in that column. The table has no CmpId field here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewLineupFields.LnpAgent, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Crew personal detail rows refer to a company through several columns. This one
			// filters on CrwCrewManagementOff only. The sibling methods cover CrwCrewSupplyOffice,
			// CrwOwnerPool, CrwShipManagementOff, CrwSecondedOffice, CrwSourceId and
			// Crw3rdPartyAgent. Each bucket matches on one column, so a row can turn up in more
			// than one bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwCrewManagementOff, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same table as GetRelationInfoCrewPersonalDetails, matched on CrwCrewSupplyOffice
			// instead.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwCrewSupplyOffice, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same table, matched on CrwOwnerPool.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwOwnerPool, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same table, matched on CrwShipManagementOff.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwShipManagementOff, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailCoordinatingOffice()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The method name says CoordinatingOffice, but the filter is on CrwSecondedOffice. The
			// field used here decides which rows are hit.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwSecondedOffice, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailDirectEmployment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The method name says DirectEmployment, but the filter is on CrwSourceId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwSourceId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsThirdPartyAgent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same table, matched on Crw3rdPartyAgent.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.Crw3rdPartyAgent, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalNote()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Notes are matched through CrnOffice, not a CmpId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalNoteFields.CrnOffice, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Crew service detail rows refer to a company through two columns. This method filters
			// on SetCrwCmpId only. GetRelationInfoCrewServiceDetail, with the near-identical name,
			// filters on SetVesClient. Calling one of the two by mistake targets a different set
			// of rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetCrwCmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the same table as GetRelationInfoCrewServiceDetails, but on SetVesClient.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetVesClient, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetailExtensions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Extension rows are matched on ExtCrewManagementOff.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailExtensionFields.ExtCrewManagementOff, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingNeeds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the training need table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingNeedFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselBerthAccesses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the berth access table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselBerthAccessFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCrewTrackers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the user crew tracker table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserCrewTrackerFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalFormMappedClients()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern, on the appraisal form client mapping table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFormMappedClientFields.CmpId, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

		/// <summary> Gets all related data objects, stored in the referenced entity collections, for 'CompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to call the delete or update routines on the Data Access Adapter with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationheaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Notification headers are matched on CmpIdPortAgency. That is the only company column
			// this file filters on for that table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdvnotificationheaderFields.CmpIdPortAgency, null, ComparisonOperator.Equal, this.CmpId ));
			return bucket;
		}

    }
}
