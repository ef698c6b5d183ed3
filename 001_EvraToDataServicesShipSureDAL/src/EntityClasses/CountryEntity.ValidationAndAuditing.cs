using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Country'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class CountryEntity : CommonEntityBase
	{
		#region Class Property Declarations
		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BankDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity> BankDetails { get { return GetOrCreateEntityCollection<BankDetailEntity, BankDetailEntityFactory>("Country", true, false, ref _bankDetails); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PurposeCodeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurposeCodeEntity> PurposeCodes { get { return GetOrCreateEntityCollection<PurposeCodeEntity, PurposeCodeEntityFactory>("Country", true, false, ref _purposeCodes); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(AddressMasterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AddressMasterEntity> AddressMasters { get { return GetOrCreateEntityCollection<AddressMasterEntity, AddressMasterEntityFactory>("Country", true, false, ref _addressMasters); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(AirportCodeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AirportCodeEntity> AirportCode { get { return GetOrCreateEntityCollection<AirportCodeEntity, AirportCodeEntityFactory>("Country", true, false, ref _airportCode); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> BudgetBidRequests { get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, BudgetBidRequestEntityFactory>("Country", true, false, ref _budgetBidRequests); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetCountryFlagMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCountryFlagMappingEntity> BudgetCountryFlagMappings { get { return GetOrCreateEntityCollection<BudgetCountryFlagMappingEntity, BudgetCountryFlagMappingEntityFactory>("Country", true, false, ref _budgetCountryFlagMappings); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetSfMappingCountryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCountryEntity> BudgetSfMappingCountries { get { return GetOrCreateEntityCollection<BudgetSfMappingCountryEntity, BudgetSfMappingCountryEntityFactory>("Country", true, false, ref _budgetSfMappingCountries); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CatalogSupItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupItemEntity> CatalogSupItems { get { return GetOrCreateEntityCollection<CatalogSupItemEntity, CatalogSupItemEntityFactory>("Country", true, false, ref _catalogSupItems); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CatalogSupplierEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity> CatalogSuppliers { get { return GetOrCreateEntityCollection<CatalogSupplierEntity, CatalogSupplierEntityFactory>("Country", true, false, ref _catalogSuppliers); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EntCatalogSupItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity> EntcatalogSupItems { get { return GetOrCreateEntityCollection<EntCatalogSupItemEntity, EntCatalogSupItemEntityFactory>("Country", true, false, ref _entcatalogSupItems); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EntCatalogSupplierEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity> EntcatalogSuppliers { get { return GetOrCreateEntityCollection<EntCatalogSupplierEntity, EntCatalogSupplierEntityFactory>("Country", true, false, ref _entcatalogSuppliers); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CompanyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyEntity> Companies { get { return GetOrCreateEntityCollection<CompanyEntity, CompanyEntityFactory>("Country", true, false, ref _companies); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CompanyPaymentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity> CompanyPayments { get { return GetOrCreateEntityCollection<CompanyPaymentEntity, CompanyPaymentEntityFactory>("Country", true, false, ref _companyPayments); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CountryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryEntity> Countries { get { return GetOrCreateEntityCollection<CountryEntity, CountryEntityFactory>("Country", true, false, ref _countries); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixItemFlagEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity> CrewTrainingMatricesItemFlag { get { return GetOrCreateEntityCollection<CrewTrainingMatrixItemFlagEntity, CrewTrainingMatrixItemFlagEntityFactory>("Country", true, false, ref _crewTrainingMatricesItemFlag); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CountrySubDivisionISOCodeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountrySubDivisionISOCodeEntity> CountrySubDivisionISOCodes { get { return GetOrCreateEntityCollection<CountrySubDivisionISOCodeEntity, CountrySubDivisionISOCodeEntityFactory>("Country", true, false, ref _countrySubDivisionISOCodes); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewArchiveDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity> CrewArchiveDocument { get { return GetOrCreateEntityCollection<CrewArchiveDocumentEntity, CrewArchiveDocumentEntityFactory>("Country", true, false, ref _crewArchiveDocument); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewContactDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity> CrewContactDetails { get { return GetOrCreateEntityCollection<CrewContactDetailEntity, CrewContactDetailEntityFactory>("Country", true, false, ref _crewContactDetails); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity> CrewDocuments { get { return GetOrCreateEntityCollection<CrewDocumentEntity, CrewDocumentEntityFactory>("Country", true, false, ref _crewDocuments); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewDocumentArchivedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity> CrewDocumentArchived { get { return GetOrCreateEntityCollection<CrewDocumentArchivedEntity, CrewDocumentArchivedEntityFactory>("Country", true, false, ref _crewDocumentArchived); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewDocumentMasterLeadTimeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMasterLeadTimeEntity> CrewDocumentMasterLeadTimes { get { return GetOrCreateEntityCollection<CrewDocumentMasterLeadTimeEntity, CrewDocumentMasterLeadTimeEntityFactory>("Country", true, false, ref _crewDocumentMasterLeadTimes); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewDocumentTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentTypeEntity> CrewDocumentTypes { get { return GetOrCreateEntityCollection<CrewDocumentTypeEntity, CrewDocumentTypeEntityFactory>("Country", true, false, ref _crewDocumentTypes); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewMedicalHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity> CrewMedicalHistories { get { return GetOrCreateEntityCollection<CrewMedicalHistoryEntity, CrewMedicalHistoryEntityFactory>("Country", true, false, ref _crewMedicalHistories); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewNextOfKinEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity> CrewNextOfKins { get { return GetOrCreateEntityCollection<CrewNextOfKinEntity, CrewNextOfKinEntityFactory>("Country", true, false, ref _crewNextOfKins); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails { get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("Country", true, false, ref _crewPersonalDetails); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails1 { get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("Country1", true, false, ref _crewPersonalDetails1); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails2 { get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("Country2", true, false, ref _crewPersonalDetails2); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewRequirementEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity> CrewRequirements { get { return GetOrCreateEntityCollection<CrewRequirementEntity, CrewRequirementEntityFactory>("Country", true, false, ref _crewRequirements); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CRWCovidVaccineEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWCovidVaccineEntity> CRWCovidVaccines { get { return GetOrCreateEntityCollection<CRWCovidVaccineEntity, CRWCovidVaccineEntityFactory>("Country", true, false, ref _cRWCovidVaccines); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrwTravelCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity> CrwTravelCosts { get { return GetOrCreateEntityCollection<CrwTravelCostEntity, CrwTravelCostEntityFactory>("Country", true, false, ref _crwTravelCosts); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrwTravelCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity> CrwTravelCosts1 { get { return GetOrCreateEntityCollection<CrwTravelCostEntity, CrwTravelCostEntityFactory>("Country1", true, false, ref _crwTravelCosts1); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewTempDocEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity> CrewTempDocs { get { return GetOrCreateEntityCollection<CrewTempDocEntity, CrewTempDocEntityFactory>("Country", true, false, ref _crewTempDocs); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CurrencyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyEntity> Currencies { get { return GetOrCreateEntityCollection<CurrencyEntity, CurrencyEntityFactory>("Country", true, false, ref _currencies); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CountryCoastlineCoordinateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryCoastlineCoordinateEntity> CountryCoastlineCoordinates { get { return GetOrCreateEntityCollection<CountryCoastlineCoordinateEntity, CountryCoastlineCoordinateEntityFactory>("Country", true, false, ref _countryCoastlineCoordinates); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(SeaRuleRegionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity> SeaRuleRegions { get { return GetOrCreateEntityCollection<SeaRuleRegionEntity, SeaRuleRegionEntityFactory>("Country", true, false, ref _seaRuleRegions); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(SeaRuleRegionCoastCountryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionCoastCountryEntity> SeaRuleRegionCoastCountries { get { return GetOrCreateEntityCollection<SeaRuleRegionCoastCountryEntity, SeaRuleRegionCoastCountryEntityFactory>("Country", true, false, ref _seaRuleRegionCoastCountries); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PRLPeriodTranAllotmentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity> PRLPeriodTranAllotmentMappings { get { return GetOrCreateEntityCollection<PRLPeriodTranAllotmentMappingEntity, PRLPeriodTranAllotmentMappingEntityFactory>("Country", true, false, ref _pRLPeriodTranAllotmentMappings); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PortAlertEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortAlertEntity> PortAlerts { get { return GetOrCreateEntityCollection<PortAlertEntity, PortAlertEntityFactory>("Country", true, false, ref _portAlerts); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(DeliveryAddressEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity> DeliveryAddress { get { return GetOrCreateEntityCollection<DeliveryAddressEntity, DeliveryAddressEntityFactory>("Country", true, false, ref _deliveryAddress); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(SupplierOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity> SupplierOrders { get { return GetOrCreateEntityCollection<SupplierOrderEntity, SupplierOrderEntityFactory>("Country", true, false, ref _supplierOrders); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PortEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortEntity> Ports { get { return GetOrCreateEntityCollection<PortEntity, PortEntityFactory>("Country", true, false, ref _ports); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PpmmakerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmmakerEntity> Ppmmaker { get { return GetOrCreateEntityCollection<PpmmakerEntity, PpmmakerEntityFactory>("Country", true, false, ref _ppmmaker); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> Vessels { get { return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("Country", true, false, ref _vessels); } }


		/// <summary> The relation object which represents the associated entities as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailsTempEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity> CrewPersonalDetailsTemps { get { return GetOrCreateEntityCollection<CrewPersonalDetailsTempEntity, CrewPersonalDetailsTempEntityFactory>("Country", true, false, ref _crewPersonalDetailsTemps); } }



		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null will be returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get	{ return _country; }
			set
			{
				// While deserializing, the relation is wired directly rather than through the
				// navigator, so the reverse "Countries" collection is not touched while the object
				// graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					// Outside deserialization the navigator also keeps the related country's
					// "Countries" collection in step, removing this entity from the previous
					// country's collection and adding it to the new one's.
					SetSingleRelatedEntityNavigator(value, "Countries", "Country", _country, true);
				}
			}
		}

		#endregion


		#region Custom Entity code

		/// <summary> Gets a value indicating whether this object instance is in a hierarchy of types</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Country is a standalone type with no supertype or subtypes, so the framework needs
			// no type filtering when fetching it.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether this instance is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		
		/// <summary> Gets the type value of this instance in the type hierarchy. (ORM Helper property)</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// A fixed value identifying this entity type to the framework, the same for every
			// instance.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity;}
		}
		

		#region Custom Entity methods

		/// <summary>Method called from the constructor to let subclasses set up the event handlers required for entity validation handling</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the flag actually flips, so repeated validations with
                // the same outcome do not notify listeners again.
                if (_isValid != value)
                {
                    _isValid = value;
                    // Without subscribers the flag is simply stored.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            // Each rule returns null or an empty string to pass, or an error message for the field
            // named by its key. Every rule runs; a failing rule does not stop the ones after it.
            foreach (var kvp in _validationRules)
            {
                string error = kvp.Value.Invoke();

                if (!string.IsNullOrEmpty(error))
                {
                    SetEntityFieldError(kvp.Key, error, false);
                    // Raising the change for the field lets bound UI pick up the new error text.
                    OnPropertyChanged(kvp.Key);
                }
            }

            // The entity counts as valid only when no field errors remain at all. This includes
            // errors set through SetRelatedEntityFieldError or by earlier runs, because this
            // method only adds errors and never clears them.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The service is resolved on every save. If no IContextUserService is registered with
            // the locator, the lookup throws and the save fails.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped, including names that carry a prefix.
            foreach (var name in Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert. Updated fields, below, are stamped on
                // every save, including the first one, so a new row gets both.
                if (IsNew)
                {
                    if (name.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps whatever value it
                        // already has instead of being set to null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (name.EndsWith("CreatedOn"))
                    {
                        // Local server time, not UTC, so stored values depend on the server's time
                        // zone.
                        Fields[name].CurrentValue = System.DateTime.Now;
                    }
                }

                // This runs for both new and existing entities, so every save overwrites the
                // last-updated user.
                if (name.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                // Set on every save, including the insert, so on a new row it matches CreatedOn to
                // within the same loop.
                if (name.EndsWith("UpdatedOn"))
                {
                    Fields[name].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set this before saving to keep the audit values supplied by the caller; it applies to
        /// every later save of this instance until reset.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// The order matters. Audit fields are filled first, so rules that check them see the final
        /// values. Validation runs next. The key is generated last, so a save that fails validation
        /// never asks the generator for a key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When bypassed, any audit values the caller set are left as they are and saved as
            // given.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                StringBuilder allfieldnames = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
                    {
                        allfieldnames.Append(Environment.NewLine);
                        allfieldnames.Append(kvp.Value);
                    }
                }

                // Throwing here stops the save. The message lists every field error, one per line,
                // after the fixed heading.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
                                                       "Please review the following errors - " + Environment.NewLine +
                                                       allfieldnames.ToString(), this);
            }

            //If its a new entity with a single string primary key that has no value
            //and uses the standard identifier, generate the next key and set it.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var providerToLookforIdentifier = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // Entities the generator does not classify as using the standard
                            // identifier are saved with a null key, and that key is left to the
                            // database or the caller.
                            if (providerToLookforIdentifier.IsEvraToStandardIdentifier(this))
                            {
                                var nextnumber = providerToLookforIdentifier.GeneratePrimaryKey(this);

                                // The key is written before the insert runs, so the saved row and
                                // the in-memory entity carry the same value.
                                PrimaryKeyFields[0].CurrentValue = nextnumber;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets code outside the entity, such as checks on related records, record an error against
        /// a field. That error stays in the field error list, so the next ValidateThis call and the
        /// next save fail until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
		
		#endregion

    }
}
