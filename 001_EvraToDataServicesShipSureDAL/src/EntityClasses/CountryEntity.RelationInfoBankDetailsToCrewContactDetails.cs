using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Country'.<br/><br/></summary>
	public partial class CountryEntity : CommonEntityBase
		
	{ 



		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related collections are written only when the serializer is not in Fast mode. In
			// Fast mode none of these named values are added here, so the reading side must not
			// expect them.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SerializationOptimization.Fast)
			{  
				// Every related list follows one rule: a null or empty list is written as null,
				// and so is every list of an entity marked for deletion. The reading side
				// therefore has to accept null for each key. Each key string must stay identical
				// to the name used when the value is read back, or that list is lost without an
				// error.
				info.AddValue("_bankDetails", ((_bankDetails!=null) && (_bankDetails.Count>0) && !this.MarkedForDeletion) ? _bankDetails : null);
				info.AddValue("_purposeCodes", ((_purposeCodes!=null) && (_purposeCodes.Count>0) && !this.MarkedForDeletion) ? _purposeCodes : null);
				info.AddValue("_addressMasters", ((_addressMasters!=null) && (_addressMasters.Count>0) && !this.MarkedForDeletion) ? _addressMasters : null);
				info.AddValue("_airportCode", ((_airportCode!=null) && (_airportCode.Count>0) && !this.MarkedForDeletion) ? _airportCode : null);
				info.AddValue("_budgetBidRequests", ((_budgetBidRequests!=null) && (_budgetBidRequests.Count>0) && !this.MarkedForDeletion) ? _budgetBidRequests : null);
				info.AddValue("_budgetCountryFlagMappings", ((_budgetCountryFlagMappings!=null) && (_budgetCountryFlagMappings.Count>0) && !this.MarkedForDeletion) ? _budgetCountryFlagMappings : null);
				info.AddValue("_budgetSfMappingCountries", ((_budgetSfMappingCountries!=null) && (_budgetSfMappingCountries.Count>0) && !this.MarkedForDeletion) ? _budgetSfMappingCountries : null);
				info.AddValue("_catalogSupItems", ((_catalogSupItems!=null) && (_catalogSupItems.Count>0) && !this.MarkedForDeletion) ? _catalogSupItems : null);
				info.AddValue("_catalogSuppliers", ((_catalogSuppliers!=null) && (_catalogSuppliers.Count>0) && !this.MarkedForDeletion) ? _catalogSuppliers : null);
				info.AddValue("_entcatalogSupItems", ((_entcatalogSupItems!=null) && (_entcatalogSupItems.Count>0) && !this.MarkedForDeletion) ? _entcatalogSupItems : null);
				info.AddValue("_entcatalogSuppliers", ((_entcatalogSuppliers!=null) && (_entcatalogSuppliers.Count>0) && !this.MarkedForDeletion) ? _entcatalogSuppliers : null);
				info.AddValue("_companies", ((_companies!=null) && (_companies.Count>0) && !this.MarkedForDeletion) ? _companies : null);
				info.AddValue("_companyPayments", ((_companyPayments!=null) && (_companyPayments.Count>0) && !this.MarkedForDeletion) ? _companyPayments : null);
				// This list holds other Country entities that point back to this one (see
				// GetRelationInfoCountries). Because the list refers to the same type, serializing
				// it also serializes those related countries in turn.
				info.AddValue("_countries", ((_countries!=null) && (_countries.Count>0) && !this.MarkedForDeletion) ? _countries : null);
				info.AddValue("_crewTrainingMatricesItemFlag", ((_crewTrainingMatricesItemFlag!=null) && (_crewTrainingMatricesItemFlag.Count>0) && !this.MarkedForDeletion) ? _crewTrainingMatricesItemFlag : null);
				info.AddValue("_countrySubDivisionISOCodes", ((_countrySubDivisionISOCodes!=null) && (_countrySubDivisionISOCodes.Count>0) && !this.MarkedForDeletion) ? _countrySubDivisionISOCodes : null);
				info.AddValue("_crewArchiveDocument", ((_crewArchiveDocument!=null) && (_crewArchiveDocument.Count>0) && !this.MarkedForDeletion) ? _crewArchiveDocument : null);
				info.AddValue("_crewContactDetails", ((_crewContactDetails!=null) && (_crewContactDetails.Count>0) && !this.MarkedForDeletion) ? _crewContactDetails : null);
				info.AddValue("_crewDocuments", ((_crewDocuments!=null) && (_crewDocuments.Count>0) && !this.MarkedForDeletion) ? _crewDocuments : null);
				info.AddValue("_crewDocumentArchived", ((_crewDocumentArchived!=null) && (_crewDocumentArchived.Count>0) && !this.MarkedForDeletion) ? _crewDocumentArchived : null);
				info.AddValue("_crewDocumentMasterLeadTimes", ((_crewDocumentMasterLeadTimes!=null) && (_crewDocumentMasterLeadTimes.Count>0) && !this.MarkedForDeletion) ? _crewDocumentMasterLeadTimes : null);
				info.AddValue("_crewDocumentTypes", ((_crewDocumentTypes!=null) && (_crewDocumentTypes.Count>0) && !this.MarkedForDeletion) ? _crewDocumentTypes : null);
				info.AddValue("_crewMedicalHistories", ((_crewMedicalHistories!=null) && (_crewMedicalHistories.Count>0) && !this.MarkedForDeletion) ? _crewMedicalHistories : null);
				info.AddValue("_crewNextOfKins", ((_crewNextOfKins!=null) && (_crewNextOfKins.Count>0) && !this.MarkedForDeletion) ? _crewNextOfKins : null);
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails!=null) && (_crewPersonalDetails.Count>0) && !this.MarkedForDeletion) ? _crewPersonalDetails : null);
				// _crewPersonalDetails, _crewPersonalDetails1 and _crewPersonalDetails2 are
				// separate lists and are stored under separate keys. Merging or renaming any of
				// these keys would make them overwrite each other in the SerializationInfo.
				info.AddValue("_crewPersonalDetails1", ((_crewPersonalDetails1!=null) && (_crewPersonalDetails1.Count>0) && !this.MarkedForDeletion) ? _crewPersonalDetails1 : null);
				info.AddValue("_crewPersonalDetails2", ((_crewPersonalDetails2!=null) && (_crewPersonalDetails2.Count>0) && !this.MarkedForDeletion) ? _crewPersonalDetails2 : null);
				info.AddValue("_crewRequirements", ((_crewRequirements!=null) && (_crewRequirements.Count>0) && !this.MarkedForDeletion) ? _crewRequirements : null);
				info.AddValue("_cRWCovidVaccines", ((_cRWCovidVaccines!=null) && (_cRWCovidVaccines.Count>0) && !this.MarkedForDeletion) ? _cRWCovidVaccines : null);
				info.AddValue("_crwTravelCosts", ((_crwTravelCosts!=null) && (_crwTravelCosts.Count>0) && !this.MarkedForDeletion) ? _crwTravelCosts : null);
				// _crwTravelCosts and _crwTravelCosts1 are likewise kept under distinct keys, so
				// each list keeps its own contents.
				info.AddValue("_crwTravelCosts1", ((_crwTravelCosts1!=null) && (_crwTravelCosts1.Count>0) && !this.MarkedForDeletion) ? _crwTravelCosts1 : null);
				info.AddValue("_crewTempDocs", ((_crewTempDocs!=null) && (_crewTempDocs.Count>0) && !this.MarkedForDeletion) ? _crewTempDocs : null);
				info.AddValue("_currencies", ((_currencies!=null) && (_currencies.Count>0) && !this.MarkedForDeletion) ? _currencies : null);
				info.AddValue("_countryCoastlineCoordinates", ((_countryCoastlineCoordinates!=null) && (_countryCoastlineCoordinates.Count>0) && !this.MarkedForDeletion) ? _countryCoastlineCoordinates : null);
				info.AddValue("_seaRuleRegions", ((_seaRuleRegions!=null) && (_seaRuleRegions.Count>0) && !this.MarkedForDeletion) ? _seaRuleRegions : null);
				info.AddValue("_seaRuleRegionCoastCountries", ((_seaRuleRegionCoastCountries!=null) && (_seaRuleRegionCoastCountries.Count>0) && !this.MarkedForDeletion) ? _seaRuleRegionCoastCountries : null);
				info.AddValue("_pRLPeriodTranAllotmentMappings", ((_pRLPeriodTranAllotmentMappings!=null) && (_pRLPeriodTranAllotmentMappings.Count>0) && !this.MarkedForDeletion) ? _pRLPeriodTranAllotmentMappings : null);
				info.AddValue("_portAlerts", ((_portAlerts!=null) && (_portAlerts.Count>0) && !this.MarkedForDeletion) ? _portAlerts : null);
				info.AddValue("_deliveryAddress", ((_deliveryAddress!=null) && (_deliveryAddress.Count>0) && !this.MarkedForDeletion) ? _deliveryAddress : null);
				info.AddValue("_supplierOrders", ((_supplierOrders!=null) && (_supplierOrders.Count>0) && !this.MarkedForDeletion) ? _supplierOrders : null);
				info.AddValue("_ports", ((_ports!=null) && (_ports.Count>0) && !this.MarkedForDeletion) ? _ports : null);
				info.AddValue("_ppmmaker", ((_ppmmaker!=null) && (_ppmmaker.Count>0) && !this.MarkedForDeletion) ? _ppmmaker : null);
				info.AddValue("_vessels", ((_vessels!=null) && (_vessels.Count>0) && !this.MarkedForDeletion) ? _vessels : null);
				info.AddValue("_crewPersonalDetailsTemps", ((_crewPersonalDetailsTemps!=null) && (_crewPersonalDetailsTemps.Count>0) && !this.MarkedForDeletion) ? _crewPersonalDetailsTemps : null);
				// _country holds a single entity rather than a list, so there is no Count check.
				// It is written as-is, including null, unless the entity is marked for deletion,
				// in which case null is written.
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
			}

			// The base class is called after the collections have been added, so it adds its own
			// values to the same SerializationInfo. None of the keys above may repeat a name the
			// base class uses, because AddValue throws on a duplicate name.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of the Country entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new CountryRelations instance is built on every call, so callers get a fresh list
			// that they can change without affecting later calls.
			return new CountryRelations().GetAllRelations(); 
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'BankDetail'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoBankDetails()
		{
			// The filter captures the value of CntId at the moment of the call. If the id is
			// changed later, for example after a save assigns it, this bucket still filters on the
			// old value, so it should be rebuilt after any such change. Each call returns a new
			// bucket, so callers may add further predicates or relations to it without side
			// effects.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(BankDetailFields.CntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'PurposeCode'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoPurposeCodes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(PurposeCodeFields.CntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'AddressMaster'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoAddressMasters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(AddressMasterFields.CntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'AirportCode'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoAirportCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(AirportCodeFields.CntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'BudgetBidRequest'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(BudgetBidRequestFields.CntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'BudgetCountryFlagMapping'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCountryFlagMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(BudgetCountryFlagMappingFields.CntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'BudgetSfMappingCountry'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingCountries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(BudgetSfMappingCountryFields.CntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'CatalogSupItem'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoCatalogSupItems()
		{
			// The match here is on CntIdOrigin, not CntId. Catalog items are linked to the country
			// through their origin field, so items tied to this country by any other field are not
			// returned.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(CatalogSupItemFields.CntIdOrigin.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'CatalogSupplier'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoCatalogSuppliers()
		{
			// The match here is on ExWorksCntId. Only suppliers whose ex-works country is this one
			// are returned.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(CatalogSupplierFields.ExWorksCntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'EntCatalogSupItem'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogSupItems()
		{
			// This uses the same origin-field rule as GetRelationInfoCatalogSupItems, but it
			// targets EntCatalogSupItem.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(EntCatalogSupItemFields.CntIdOrigin.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'EntCatalogSupplier'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogSuppliers()
		{
			// This uses the same ex-works rule as GetRelationInfoCatalogSuppliers, but it targets
			// EntCatalogSupplier.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(EntCatalogSupplierFields.ExWorksCntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'Company'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoCompanies()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(CompanyFields.CntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'CompanyPayment'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoCompanyPayments()
		{
			// Payments are linked through CopPayCntId. For example, with CntId 7, this returns the
			// payments whose CopPayCntId is 7.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(CompanyPaymentFields.CopPayCntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'Country'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoCountries()
		{
			// This is a link from the Country table to itself. It returns the countries whose
			// CntOwningCountry equals this country's CntId, and never this country unless it names
			// itself as its own owning country.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(CountryFields.CntOwningCountry.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'CrewTrainingMatrixItemFlag'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesItemFlag()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(CrewTrainingMatrixItemFlagFields.CntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'CountrySubDivisionISOCode'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoCountrySubDivisionISOCodes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(CountrySubDivisionISOCodeFields.CntId.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'CrewArchiveDocument'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoCrewArchiveDocument()
		{
			// Archived crew documents are linked through CrdCountry rather than a field named
			// CntId.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(CrewArchiveDocumentFields.CrdCountry.Equal(this.CntId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the information on the relation this entity has with the entity 'CrewContactDetail'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the related entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="cntId")]
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(CrewContactDetailFields.CntId.Equal(this.CntId));
			return bucket;
		}
	}
}
