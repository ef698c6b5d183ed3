/*
 * Maps a country record in an LLBLGen Pro data layer, holding one collection field for each
 * related entity type and a single CountryEntity reference in _country. Static dictionaries for
 * custom properties are built once by the static constructor and shared by every instance. Each
 * public constructor calls InitClassEmpty, with an optional validator or field set, and two of
 * them then assign the primary key. The serialization constructor does not call InitClassEmpty: it
 * rebuilds the related collections and _country from SerializationInfo, but only when
 * serialization optimization is not Fast. It then re-subscribes to _country's AfterSave event and
 * calls FixupDeserialization. When the CntOwningCountry foreign key field changes,
 * PerformDesyncSetupFKFieldChange calls DesetupSyncCountry; every other field index goes to the
 * base class.
 */
using System;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Country'.</summary>
	public partial class CountryEntity : CommonEntityBase
	{
		/// <summary>
		/// Related-entity collections, one field per relation. The serialization constructor reads
		/// each field back under a string key equal to its field name, so renaming a field means
		/// changing that literal key too.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity> _bankDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurposeCodeEntity> _purposeCodes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AddressMasterEntity> _addressMasters;
		/// <summary>
		/// The name is singular but the field is a collection like the others, and it is restored
		/// under the key "_airportCode".
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AirportCodeEntity> _airportCode;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCountryFlagMappingEntity> _budgetCountryFlagMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCountryEntity> _budgetSfMappingCountries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupItemEntity> _catalogSupItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity> _catalogSuppliers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity> _entcatalogSupItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity> _entcatalogSuppliers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyEntity> _companies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity> _companyPayments;
		/// <summary>
		/// Holds entities of this same CountryEntity type, and it is separate from the single
		/// _country reference declared further down.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryEntity> _countries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity> _crewTrainingMatricesItemFlag;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountrySubDivisionISOCodeEntity> _countrySubDivisionISOCodes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity> _crewArchiveDocument;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity> _crewContactDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity> _crewDocuments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity> _crewDocumentArchived;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMasterLeadTimeEntity> _crewDocumentMasterLeadTimes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentTypeEntity> _crewDocumentTypes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity> _crewMedicalHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity> _crewNextOfKins;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		/// <summary>
		/// _crewPersonalDetails, _crewPersonalDetails1 and _crewPersonalDetails2 all hold
		/// CrewPersonalDetailEntity but are distinct fields, each serialized under its own key.
		/// They are not interchangeable, and the numeric suffix is the only thing that tells them
		/// apart.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity> _crewRequirements;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWCovidVaccineEntity> _cRWCovidVaccines;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity> _crwTravelCosts;
		/// <summary>
		/// A second collection of CrewTravelCostEntity alongside _crwTravelCosts, restored under
		/// its own key "_crwTravelCosts1".
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity> _crwTravelCosts1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity> _crewTempDocs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyEntity> _currencies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryCoastlineCoordinateEntity> _countryCoastlineCoordinates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity> _seaRuleRegions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionCoastCountryEntity> _seaRuleRegionCoastCountries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity> _pRLPeriodTranAllotmentMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortAlertEntity> _portAlerts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity> _deliveryAddress;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity> _supplierOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortEntity> _ports;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmmakerEntity> _ppmmaker;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> _vessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity> _crewPersonalDetailsTemps;
		/// <summary>
		/// The one single-entity reference in this class. On deserialization it gets an AfterSave
		/// subscription, and changing the CntOwningCountry field leads to DesetupSyncCountry being
		/// called for it.
		/// </summary>
		private CountryEntity _country;
		/// <summary>
		/// Static, so it is shared by all CountryEntity instances and filled once by
		/// SetupCustomPropertyHashtables from the static constructor.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Static two-level map from a string key to an inner string-to-string dictionary, built at
		/// the same time as _customProperties.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
		private bool _isValid;

		/// <summary>Marks this country as active.</summary>
		public void ActivateCountryDetail()
		{
			// Only assigns through the CntActive property, so whatever change tracking that setter
			// does applies here. Nothing in this method saves the entity.
			CntActive = true;
		}

		/// <summary>Marks this country as inactive.</summary>
		public void DeactivateCountryDetail()
		{
			// Counterpart of ActivateCountryDetail and just as minimal: it assigns false through
			// CntActive and does not save.
			CntActive = false;
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CountryEntity()
		{
			// A static constructor runs once, before the first instance is created or any static
			// member is used. That guarantees the shared custom-property dictionaries exist before
			// any instance code can read them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a string key to a function that returns a string. The field initializer fills it
		/// for every constructor, and the serialization constructor then replaces it with a new
		/// empty dictionary.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CountryEntity"/> class.</summary>
		public CountryEntity():base("CountryEntity")
		{
			// Passing null for both arguments means no custom validator and the default empty
			// field set.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CountryEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity, instead of the default empty fields object.</param>
		/// <remarks>Only useful in entity inheritance scenarios. When an entity within an inheritance structure is to be
		/// used as USING type, meaning the query result objects are typed using this type but the actual result objects
		/// are of a subtype, an inheritance relation can break, which can be solved by passing a field collection object
		/// containing less fields than full, e.g. to emulate an entity of a higher level in the hierarchy.</remarks>
		public CountryEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CountryEntity")
		{
			// Passes the supplied field set in place of the default; the validator stays null.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CountryEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IValidator.</summary>
		/// <param name="validator">The custom validator object for this CountryEntity</param>
		public CountryEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CountryEntity")
		{
			// Keeps the default field set but attaches the given validator.
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CountryEntity"/> class.</summary>
		/// <param name="cntId">PK value for Country which data should be fetched into this Country object</param>
		public CountryEntity(System.String cntId):base("CountryEntity")
		{
			// The key must be assigned after InitClassEmpty, because the fields the CntId property
			// writes into are set up by that call. The constructor only stores the key and does
			// not read from the database itself.
			InitClassEmpty(null, null);
			this.CntId = cntId;
		}

		/// <summary>Initializes a new instance of the <see cref="CountryEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IValidator.</summary>
		/// <param name="cntId">PK value for Country which data should be fetched into this Country object</param>
		/// <param name="validator">The custom validator object for this CountryEntity</param>
		public CountryEntity(System.String cntId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CountryEntity")
		{
			// Same order as the key-only constructor: initialize with the validator first, then
			// assign CntId into the prepared fields.
			InitClassEmpty(validator, null);
			this.CntId = cntId;
		}

		/// <summary>Constructor which is used for DataBinding purposes.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CountryEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This constructor skips InitClassEmpty and relies on base(info, context) for the
			// entity's own state. It still creates a fresh, empty rule dictionary here.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// When optimization is Fast, none of the related fields below are read here. They keep
			// their default null, and FixupDeserialization is not called from this constructor.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// SerializationInfo.GetValue looks up a named entry and converts it to the given
				// type, and the cast then narrows the result. A key absent from the stream makes
				// GetValue throw a SerializationException, so every key read here must have been
				// written when the entity was serialized.
				_bankDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>)info.GetValue("_bankDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>));
				_purposeCodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurposeCodeEntity>)info.GetValue("_purposeCodes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurposeCodeEntity>));
				_addressMasters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AddressMasterEntity>)info.GetValue("_addressMasters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AddressMasterEntity>));
				_airportCode = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AirportCodeEntity>)info.GetValue("_airportCode", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AirportCodeEntity>));
				_budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>));
				_budgetCountryFlagMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCountryFlagMappingEntity>)info.GetValue("_budgetCountryFlagMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCountryFlagMappingEntity>));
				_budgetSfMappingCountries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCountryEntity>)info.GetValue("_budgetSfMappingCountries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCountryEntity>));
				_catalogSupItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupItemEntity>)info.GetValue("_catalogSupItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupItemEntity>));
				_catalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>)info.GetValue("_catalogSuppliers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>));
				_entcatalogSupItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity>)info.GetValue("_entcatalogSupItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity>));
				_entcatalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity>)info.GetValue("_entcatalogSuppliers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity>));
				_companies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyEntity>)info.GetValue("_companies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyEntity>));
				_companyPayments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity>)info.GetValue("_companyPayments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity>));
				_countries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryEntity>)info.GetValue("_countries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryEntity>));
				_crewTrainingMatricesItemFlag = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity>)info.GetValue("_crewTrainingMatricesItemFlag", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity>));
				_countrySubDivisionISOCodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountrySubDivisionISOCodeEntity>)info.GetValue("_countrySubDivisionISOCodes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountrySubDivisionISOCodeEntity>));
				_crewArchiveDocument = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity>)info.GetValue("_crewArchiveDocument", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity>));
				_crewContactDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity>)info.GetValue("_crewContactDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity>));
				_crewDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity>)info.GetValue("_crewDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity>));
				_crewDocumentArchived = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity>)info.GetValue("_crewDocumentArchived", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity>));
				_crewDocumentMasterLeadTimes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMasterLeadTimeEntity>)info.GetValue("_crewDocumentMasterLeadTimes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMasterLeadTimeEntity>));
				_crewDocumentTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentTypeEntity>)info.GetValue("_crewDocumentTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentTypeEntity>));
				_crewMedicalHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>)info.GetValue("_crewMedicalHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>));
				_crewNextOfKins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>)info.GetValue("_crewNextOfKins", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>));
				_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewRequirements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>)info.GetValue("_crewRequirements", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>));
				_cRWCovidVaccines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWCovidVaccineEntity>)info.GetValue("_cRWCovidVaccines", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWCovidVaccineEntity>));
				_crwTravelCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity>)info.GetValue("_crwTravelCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity>));
				_crwTravelCosts1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity>)info.GetValue("_crwTravelCosts1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity>));
				_crewTempDocs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>)info.GetValue("_crewTempDocs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>));
				_currencies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyEntity>)info.GetValue("_currencies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyEntity>));
				_countryCoastlineCoordinates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryCoastlineCoordinateEntity>)info.GetValue("_countryCoastlineCoordinates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryCoastlineCoordinateEntity>));
				_seaRuleRegions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity>)info.GetValue("_seaRuleRegions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity>));
				_seaRuleRegionCoastCountries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionCoastCountryEntity>)info.GetValue("_seaRuleRegionCoastCountries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionCoastCountryEntity>));
				_pRLPeriodTranAllotmentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>)info.GetValue("_pRLPeriodTranAllotmentMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>));
				_portAlerts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortAlertEntity>)info.GetValue("_portAlerts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortAlertEntity>));
				_deliveryAddress = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity>)info.GetValue("_deliveryAddress", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity>));
				_supplierOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>)info.GetValue("_supplierOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>));
				_ports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortEntity>)info.GetValue("_ports", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortEntity>));
				_ppmmaker = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmmakerEntity>)info.GetValue("_ppmmaker", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmmakerEntity>));
				_vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_vessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				_crewPersonalDetailsTemps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>)info.GetValue("_crewPersonalDetailsTemps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>));
				// Can come back null when no country was referenced at serialization time, which
				// is why the next step is guarded.
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					// Reconnects OnEntityAfterSave to the restored country so this entity hears
					// about that country being saved. Without the null check above, a missing
					// reference would throw a NullReferenceException.
					_country.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				// Runs last inside the non-Fast branch, after every collection and _country has
				// been assigned, so the fixup sees the fully restored object graph. It uses the
				// shared field info provider from FieldInfoProviderSingleton.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The integer index is cast to CountryFieldIndex, and only CntOwningCountry has its
			// own case. For example, a change to CntOwningCountry goes to DesetupSyncCountry,
			// while a change to any other foreign key field falls to the default branch.
			switch((CountryFieldIndex)fieldIndex)
			{
				case CountryFieldIndex.CntOwningCountry:
					// Handles a change to the owning-country key by calling DesetupSyncCountry
					// with the flags true and false, which acts on the _country reference held by
					// this entity.
					DesetupSyncCountry(true, false);
					break;
				default:
					// Every field index other than CntOwningCountry is handed to the base
					// implementation unchanged, so the desync behaviour for those fields lives
					// there.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	}
}
