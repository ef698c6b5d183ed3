/*
 * Defines part of the adapter-style Country entity: it supplies the empty related collections that
 * a recursive save needs, exposes every related entity and collection by name, builds the
 * per-field custom-property tables, and keeps the owning-country reference wired to this entity.
 * CreateMemberEntityCollectionsQueue works by position only: for each relation slot it takes one
 * flag from requiredQueue and puts either a new collection or null onto collectionsQueue, so the
 * slot order must match whatever filled requiredQueue. The _country field is shared by
 * SetupSyncCountry, DesetupSyncCountry and GetRelatedData. InitClassEmpty sets the fields and
 * validator and then runs InitClassMembers, between the OnInitializing and OnInitialized hooks.
 */
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Country'.<br/><br/></summary>
	public partial class CountryEntity : CommonEntityBase
	{
		/// <summary>Creates the entity member collections queue to save, recursively.</summary>
		/// <param name="collectionsQueue">Queue to add the member collections to.</param>
		/// <param name="requiredQueue">Queue which indicates requirement of members.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{	
			// The base call runs first, so whatever the base class takes from or adds to the two
			// queues comes before this class's slots, and the base entries sit ahead of them in
			// collectionsQueue.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line pairs one Dequeue with one Enqueue. A true flag yields an empty
			// EntityCollection built from the cached factory for that entity type, and a false
			// flag enqueues null as a placeholder so later positions stay aligned. For example,
			// flags true then false give a BankDetail collection followed by null for the
			// PurposeCode slot. This method takes 44 flags, and Dequeue on an empty Queue<bool>
			// throws InvalidOperationException, so requiredQueue must still hold at least 44
			// entries after the base call.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BankDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurposeCodeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurposeCodeEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AddressMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AddressMasterEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AirportCodeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AirportCodeEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCountryFlagMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCountryFlagMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCountryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingCountryEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSupItemEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSupplierEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogSupItemEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogSupplierEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyPaymentEntityFactory))) : null));
			// This slot holds a collection of CountryEntity, the same type as this class, and
			// lines up with the "Countries" entry in GetRelatedData and the "Countries" name
			// passed when the owning-country link is torn down.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixItemFlagEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountrySubDivisionISOCodeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountrySubDivisionISOCodeEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewArchiveDocumentEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentArchivedEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMasterLeadTimeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMasterLeadTimeEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentTypeEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMedicalHistoryEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewNextOfKinEntityFactory))) : null));
			// Three slots in a row use CrewPersonalDetailEntity, matching CrewPersonalDetails,
			// CrewPersonalDetails1 and CrewPersonalDetails2 in GetRelatedData. Only their position
			// tells them apart, so swapping or removing one shifts every later slot onto the wrong
			// relation.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequirementEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWCovidVaccineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWCovidVaccineEntityFactory))) : null));
			// Two slots in a row share CrwTravelCostEntity, matching CrwTravelCosts and
			// CrwTravelCosts1. As with the crew personal detail slots, the relation is known only
			// by position.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTravelCostEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTravelCostEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTempDocEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryCoastlineCoordinateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryCoastlineCoordinateEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionCoastCountryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionCoastCountryEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranAllotmentMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortAlertEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortAlertEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DeliveryAddressEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmmakerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmmakerEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))) : null));
		}
		
		/// <summary>Gets a Dictionary with as key the name of a related entity or member entity collection and as value the related entity or the collection.</summary>
		/// <returns>The map filled with the related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The keys are relation member names and the values are the current backing fields,
			// single references and collections alike. Dictionary.Add throws ArgumentException on
			// a repeated key, so a new relation needs a name not already used here.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// "Country" is the single owning-country reference. It holds null after
			// DesetupSyncCountry runs, so callers must allow a null value under this key.
			toReturn.Add("Country", _country);
			toReturn.Add("BankDetails", _bankDetails);
			toReturn.Add("PurposeCodes", _purposeCodes);
			toReturn.Add("AddressMasters", _addressMasters);
			toReturn.Add("AirportCode", _airportCode);
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			toReturn.Add("BudgetCountryFlagMappings", _budgetCountryFlagMappings);
			toReturn.Add("BudgetSfMappingCountries", _budgetSfMappingCountries);
			toReturn.Add("CatalogSupItems", _catalogSupItems);
			toReturn.Add("CatalogSuppliers", _catalogSuppliers);
			toReturn.Add("EntcatalogSupItems", _entcatalogSupItems);
			toReturn.Add("EntcatalogSuppliers", _entcatalogSuppliers);
			toReturn.Add("Companies", _companies);
			toReturn.Add("CompanyPayments", _companyPayments);
			toReturn.Add("Countries", _countries);
			toReturn.Add("CrewTrainingMatricesItemFlag", _crewTrainingMatricesItemFlag);
			toReturn.Add("CountrySubDivisionISOCodes", _countrySubDivisionISOCodes);
			toReturn.Add("CrewArchiveDocument", _crewArchiveDocument);
			toReturn.Add("CrewContactDetails", _crewContactDetails);
			toReturn.Add("CrewDocuments", _crewDocuments);
			toReturn.Add("CrewDocumentArchived", _crewDocumentArchived);
			toReturn.Add("CrewDocumentMasterLeadTimes", _crewDocumentMasterLeadTimes);
			toReturn.Add("CrewDocumentTypes", _crewDocumentTypes);
			toReturn.Add("CrewMedicalHistories", _crewMedicalHistories);
			toReturn.Add("CrewNextOfKins", _crewNextOfKins);
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			// Numbered suffixes name further relations to the same target type. They appear in the
			// same order as the repeated CrewPersonalDetailEntity slots in the collections queue.
			toReturn.Add("CrewPersonalDetails1", _crewPersonalDetails1);
			toReturn.Add("CrewPersonalDetails2", _crewPersonalDetails2);
			toReturn.Add("CrewRequirements", _crewRequirements);
			toReturn.Add("CRWCovidVaccines", _cRWCovidVaccines);
			toReturn.Add("CrwTravelCosts", _crwTravelCosts);
			toReturn.Add("CrwTravelCosts1", _crwTravelCosts1);
			toReturn.Add("CrewTempDocs", _crewTempDocs);
			toReturn.Add("Currencies", _currencies);
			toReturn.Add("CountryCoastlineCoordinates", _countryCoastlineCoordinates);
			toReturn.Add("SeaRuleRegions", _seaRuleRegions);
			toReturn.Add("SeaRuleRegionCoastCountries", _seaRuleRegionCoastCountries);
			toReturn.Add("PRLPeriodTranAllotmentMappings", _pRLPeriodTranAllotmentMappings);
			toReturn.Add("PortAlerts", _portAlerts);
			toReturn.Add("DeliveryAddress", _deliveryAddress);
			toReturn.Add("SupplierOrders", _supplierOrders);
			toReturn.Add("Ports", _ports);
			toReturn.Add("Ppmmaker", _ppmmaker);
			toReturn.Add("Vessels", _vessels);
			toReturn.Add("CrewPersonalDetailsTemps", _crewPersonalDetailsTemps);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so anything
			// OnInitClassMembersComplete does can already rely on the injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Method which initializes the hashtables for the custom properties and the custom properties per field.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static dictionaries are created again on every call and replace any earlier
			// ones. This discards all previously stored custom properties, both entity-level and
			// field-level.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// A new inner dictionary is created before each Add, so every field name gets its own
			// empty table rather than sharing one instance. Adding the same field name twice would
			// throw ArgumentException.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntContinent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntEumember", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntFaxPrefix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntIsAlertAdded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntIsoa2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntIsoa3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntIsonum3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntLocalPrefix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntNatDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntNearestcmo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntOwningCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntPschighRisk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntRequiresflagcertification", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntTelexCom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntTelexPrefix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntTelexStd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntWorldRegion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CwgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VatText", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation passed here links CntId to CntOwningCountry, so _country is the country
			// that owns this one, and "Countries" is the member name on the other side of the
			// link. When resetFKFields is true, the listed index tells the base to reset
			// CntOwningCountry. Setting _country to null afterwards means SetupSyncCountry and
			// GetRelatedData see the link as cleared.
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCountryRelations.CountryEntityUsingCntIdCntOwningCountryStatic, true, signalRelatedEntity, "Countries", resetFKFields, new int[] { (int)CountryFieldIndex.CntOwningCountry } );
			_country = null;
		}
		
		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// This is a reference comparison, so assigning the entity already held does nothing.
			// That avoids unsubscribing and resubscribing the handler and resetting the foreign
			// key to no purpose.
			if(_country!=relatedEntity)
			{		
				// The old link is torn down before the new value is stored. Both flags are true,
				// so the previous related entity is signalled and CntOwningCountry is reset before
				// the new reference is wired up.
				DesetupSyncCountry(true, true);
				// The cast throws InvalidCastException if relatedEntity is a non-null entity of
				// some other type. In that case _country has already been cleared by the line
				// above.
				_country = (CountryEntity)relatedEntity;
				// This registers OnCountryPropertyChanged for the newly assigned entity through
				// the same owning-country relation that DesetupSyncCountry uses, so later teardown
				// matches this setup.
				base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCountryRelations.CountryEntityUsingCntIdCntOwningCountryStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary> Event handler for the PropertyChanged event. This event handler is a fall-back event handler for all events fired by related entities. </summary>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The only case is default, so no property change on the owning country leads to any
			// action. A named case added here would react to that property only.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CountryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before any state is assigned. When no fields are passed in,
			// CreateFields supplies them, so Fields is never left at the null argument.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			// The validator is assigned before InitClassMembers, so both the injection step and
			// the completion hook run with Fields and Validator already set.
			this.Validator = validator;
			
			InitClassMembers();
			
			// OnInitialized runs last, after fields, validator and member initialization are all
			// in place.
			OnInitialized();
		}

		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CountryRelations Relations
		{
			// Every read of this property builds a new CountryRelations instance. Nothing is
			// cached, and two reads never return the same object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CountryRelations(); }
		}

	}
}
