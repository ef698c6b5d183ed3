using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Company'.<br/><br/>
	/// </summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>Retrieves the related entities of type 'VesselManagementDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetailsContractCompany()
		{
			// A fresh bucket is built on every call, so callers may add predicates or relations to
			// it without affecting later calls.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Each bucket holds exactly one equality predicate, and the comparison value is read
			// from the entity when the method runs. A bucket built before CmpId is set or changed
			// keeps the old value. The null second argument means the field is matched without an
			// object alias, so callers that alias VesselManagementDetail in a join must add their
			// own predicate.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenContractCompany, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselManagementDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetailsGroupEffectiveClient()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This uses the same VesselManagementDetail table as the other four role filters, but
			// a different column. A company can appear in several roles on one row, so the results
			// of these five methods can overlap.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenGroupEffectiveClient, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselManagementDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetailBeneficiaryOwner()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches rows where this company is in the WelnerenBenOwner column only. Rows naming it as
			// owner or registered owner are returned by the neighbouring methods instead.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenBenOwner, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselManagementDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetailVesselOwner()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenOwner, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselManagementDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetailVesselRegisteredOwner()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Registered owner uses WelnerenRegOwner, which is kept separate from WelnerenOwner used just
			// above. Merging the two filters would change which rows each prefetch returns.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenRegOwner, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselOfficeServiceEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselOfficeServices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The office-service, vessel-user, crew, contract and supplier filters below all
			// follow one rule: the child column named CmpId must equal this company's CmpId. A new
			// CompanyEntity whose key has not yet been assigned yields a filter that matches no
			// existing children.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselOfficeServiceFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VesselUserEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUsers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSVesselPrimaryCharterDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPOSVesselPrimaryCharterDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The three charter-detail filters differ only in which company column they compare:
			// CmpIdTcclient here, then CmpIdTcdocholder, then CmpIdTcenergyMajor. The numbered
			// method names of the next two carry no meaning beyond that.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVesselPrimaryCharterDetailFields.CmpIdTcclient, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSVesselPrimaryCharterDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPosvesselPrimaryCharterDetails1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on CmpIdTcdocholder. The method name ending in 1 does not say which role it
			// is, so the field here is what defines it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVesselPrimaryCharterDetailFields.CmpIdTcdocholder, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'POSVesselPrimaryCharterDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPosvesselPrimaryCharterDetails2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on CmpIdTcenergyMajor. As with the previous method, the suffix 2 only tells
			// it apart from its siblings.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVesselPrimaryCharterDetailFields.CmpIdTcenergyMajor, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewPersonalDetailsTempEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CountryEntity', using a relation of type 'n:1'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Unlike the other filters here, this one compares the Country key against this
			// entity's own CntId, not CmpId, so it finds the single country this company points
			// to. If CntId is null, the predicate compares against null and the filter matches no
			// country row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'AcccompanyEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The accounting-company filter is keyed on CmpCoyId, not CmpId. Swapping in CmpId
			// would silently match accounting companies by the wrong key, because both values are
			// compared only by value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CmpCoyId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'VessaccompEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessaccomp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This one compares against the VccCmpid column rather than a column named CmpId. It
			// is still matched to this company's CmpId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessaccompFields.VccCmpid, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'ContractSupplierEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoContractSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ContractSupplierFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'PurchSupplierCategoryMappingEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPurchSupplierCategoryMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchSupplierCategoryMappingFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'SupplierAssessmentEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierAssessment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierAssessmentFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'SupplierCommodityEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierCommodity()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierCommodityFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InspectionOMVScreeningEntity', using a relation of type '1:n'</summary>
		/// <returns>A predicate relation object ready to use in a prefetch path element</returns>
		/// <remarks>See also GeneralDAO.FetchEntityCollection(), GeneralDAO.FetchQuery() and DataAccessAdapter.FetchEntityCollection()</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionOMVScreening()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The screening rows hold the company key in OmvCmpId, and this filter matches that
			// column to this company's CmpId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionOMVScreeningFields.OmvCmpId, null, ComparisonOperator.Equal, this.CmpId));
				
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is fetched from a shared cache keyed by factory type, so repeated calls
			// return the cached instance rather than building a new one. Overriding this in a
			// subclass changes which entities the adapter creates on fetch.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory));
		}
	}
}
