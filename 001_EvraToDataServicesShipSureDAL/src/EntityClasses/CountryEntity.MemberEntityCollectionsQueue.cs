/*
 * Saves and restores a country entity's related-entity collections through a shared FIFO queue.
 * AddToMemberEntityCollectionsQueue pushes the base class's collections and then 44 collection
 * fields in a fixed order. GetFromMemberEntityCollectionsQueue pops them back in exactly that
 * order and casts each one to its field's type. HasPopulatedMemberEntityCollections reports
 * whether any of these fields, or any of the base class's collections, is non-null. The three
 * method bodies must list the fields in the same sequence, because the queue carries no names,
 * only position.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CountryEntity : CommonEntityBase
    {
        /// <summary>
        /// Appends this entity's collections to the caller's queue, after whatever the base class
        /// adds. Null fields are enqueued as null rather than skipped, because Queue&lt;T&gt;
        /// accepts null. This keeps the slot count fixed at 44, so the reading side never shifts
        /// out of step.
        /// </summary>
        protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
        {
            // The base call comes first so the base class's collections sit at the front of the
            // queue. GetFromMemberEntityCollectionsQueue also calls its base first, so the base
            // consumes the same front slots before this class reads its own.
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // Each position here matches the same position in GetFromMemberEntityCollectionsQueue.
            // Adding, removing or reordering a field means making the same change there, or every
            // later field receives the wrong collection.
            collectionsQueue.Enqueue(_bankDetails);
            collectionsQueue.Enqueue(_purposeCodes);
            collectionsQueue.Enqueue(_addressMasters);
            collectionsQueue.Enqueue(_airportCode);
            collectionsQueue.Enqueue(_budgetBidRequests);
            collectionsQueue.Enqueue(_budgetCountryFlagMappings);
            collectionsQueue.Enqueue(_budgetSfMappingCountries);
            collectionsQueue.Enqueue(_catalogSupItems);
            collectionsQueue.Enqueue(_catalogSuppliers);
            collectionsQueue.Enqueue(_entcatalogSupItems);
            collectionsQueue.Enqueue(_entcatalogSuppliers);
            collectionsQueue.Enqueue(_companies);
            collectionsQueue.Enqueue(_companyPayments);
            // _countries holds CountryEntity items, so a country's graph can reference other
            // countries. They are queued like any other collection.
            collectionsQueue.Enqueue(_countries);
            collectionsQueue.Enqueue(_crewTrainingMatricesItemFlag);
            collectionsQueue.Enqueue(_countrySubDivisionISOCodes);
            collectionsQueue.Enqueue(_crewArchiveDocument);
            collectionsQueue.Enqueue(_crewContactDetails);
            collectionsQueue.Enqueue(_crewDocuments);
            collectionsQueue.Enqueue(_crewDocumentArchived);
            collectionsQueue.Enqueue(_crewDocumentMasterLeadTimes);
            collectionsQueue.Enqueue(_crewDocumentTypes);
            collectionsQueue.Enqueue(_crewMedicalHistories);
            collectionsQueue.Enqueue(_crewNextOfKins);
            // These three fields share the type EntityCollection<CrewPersonalDetailEntity>. If
            // their order differed between the two methods, no cast would fail, but the
            // collections would silently land in the wrong fields.
            collectionsQueue.Enqueue(_crewPersonalDetails);
            collectionsQueue.Enqueue(_crewPersonalDetails1);
            collectionsQueue.Enqueue(_crewPersonalDetails2);
            collectionsQueue.Enqueue(_crewRequirements);
            collectionsQueue.Enqueue(_cRWCovidVaccines);
            // _crwTravelCosts and _crwTravelCosts1 share a type, so the same silent mix-up applies
            // if their order drifts between the writer and the reader.
            collectionsQueue.Enqueue(_crwTravelCosts);
            collectionsQueue.Enqueue(_crwTravelCosts1);
            collectionsQueue.Enqueue(_crewTempDocs);
            collectionsQueue.Enqueue(_currencies);
            collectionsQueue.Enqueue(_countryCoastlineCoordinates);
            collectionsQueue.Enqueue(_seaRuleRegions);
            collectionsQueue.Enqueue(_seaRuleRegionCoastCountries);
            collectionsQueue.Enqueue(_pRLPeriodTranAllotmentMappings);
            collectionsQueue.Enqueue(_portAlerts);
            collectionsQueue.Enqueue(_deliveryAddress);
            collectionsQueue.Enqueue(_supplierOrders);
            collectionsQueue.Enqueue(_ports);
            collectionsQueue.Enqueue(_ppmmaker);
            collectionsQueue.Enqueue(_vessels);
            // This is the last of 44 enqueues, and the reader's last dequeue must be this same
            // field.
            collectionsQueue.Enqueue(_crewPersonalDetailsTemps);
        }

        /// <summary>
        /// Rebuilds the collection fields from a queue filled in the order
        /// AddToMemberEntityCollectionsQueue uses. Each Dequeue takes the next slot in turn. A slot
        /// holding a different collection type throws InvalidCastException. A queue with too few
        /// items makes Dequeue throw InvalidOperationException, which leaves the earlier fields
        /// already assigned.
        /// </summary>
        protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
        {
            // The base class reads its own leading slots first, mirroring the base call in the
            // writer. Without this call, the first field here would receive a base collection.
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // A null slot casts to null without error, so a field that was null when written comes
            // back as null. Every field is overwritten, including those that held collections
            // before the call.
            _bankDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BankDetailEntity>)collectionsQueue.Dequeue();
            _purposeCodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurposeCodeEntity>)collectionsQueue.Dequeue();
            _addressMasters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AddressMasterEntity>)collectionsQueue.Dequeue();
            _airportCode = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AirportCodeEntity>)collectionsQueue.Dequeue();
            _budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)collectionsQueue.Dequeue();
            _budgetCountryFlagMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCountryFlagMappingEntity>)collectionsQueue.Dequeue();
            _budgetSfMappingCountries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCountryEntity>)collectionsQueue.Dequeue();
            _catalogSupItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupItemEntity>)collectionsQueue.Dequeue();
            _catalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>)collectionsQueue.Dequeue();
            _entcatalogSupItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity>)collectionsQueue.Dequeue();
            _entcatalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity>)collectionsQueue.Dequeue();
            _companies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyEntity>)collectionsQueue.Dequeue();
            _companyPayments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity>)collectionsQueue.Dequeue();
            _countries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryEntity>)collectionsQueue.Dequeue();
            _crewTrainingMatricesItemFlag = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity>)collectionsQueue.Dequeue();
            _countrySubDivisionISOCodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountrySubDivisionISOCodeEntity>)collectionsQueue.Dequeue();
            _crewArchiveDocument = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewArchiveDocumentEntity>)collectionsQueue.Dequeue();
            _crewContactDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity>)collectionsQueue.Dequeue();
            _crewDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity>)collectionsQueue.Dequeue();
            _crewDocumentArchived = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentArchivedEntity>)collectionsQueue.Dequeue();
            _crewDocumentMasterLeadTimes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMasterLeadTimeEntity>)collectionsQueue.Dequeue();
            _crewDocumentTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentTypeEntity>)collectionsQueue.Dequeue();
            _crewMedicalHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>)collectionsQueue.Dequeue();
            _crewNextOfKins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewNextOfKinEntity>)collectionsQueue.Dequeue();
            _crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
            // _crewPersonalDetails, _crewPersonalDetails1 and _crewPersonalDetails2 are told apart
            // only by position. In this sequence, the 25th, 26th and 27th slots after the base's
            // slots go to them in that order.
            _crewPersonalDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
            _crewPersonalDetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
            _crewRequirements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>)collectionsQueue.Dequeue();
            _cRWCovidVaccines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWCovidVaccineEntity>)collectionsQueue.Dequeue();
            // _crwTravelCosts takes slot 30 and _crwTravelCosts1 slot 31 after the base's slots.
            // Both casts succeed whichever collection arrives, so only the order keeps them
            // straight.
            _crwTravelCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity>)collectionsQueue.Dequeue();
            _crwTravelCosts1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTravelCostEntity>)collectionsQueue.Dequeue();
            _crewTempDocs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>)collectionsQueue.Dequeue();
            _currencies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyEntity>)collectionsQueue.Dequeue();
            _countryCoastlineCoordinates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CountryCoastlineCoordinateEntity>)collectionsQueue.Dequeue();
            _seaRuleRegions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity>)collectionsQueue.Dequeue();
            _seaRuleRegionCoastCountries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionCoastCountryEntity>)collectionsQueue.Dequeue();
            _pRLPeriodTranAllotmentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>)collectionsQueue.Dequeue();
            _portAlerts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortAlertEntity>)collectionsQueue.Dequeue();
            _deliveryAddress = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity>)collectionsQueue.Dequeue();
            _supplierOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>)collectionsQueue.Dequeue();
            _ports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortEntity>)collectionsQueue.Dequeue();
            _ppmmaker = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmmakerEntity>)collectionsQueue.Dequeue();
            _vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
            // The last dequeue. Any items left in the queue after this stay there for the caller.
            _crewPersonalDetailsTemps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>
        /// Returns true when at least one collection field has been created, whether it is empty or
        /// not. An empty but instantiated collection still counts as populated, so this checks that
        /// the field is set, not that the collection has rows.
        /// </summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // Starts false, and each line ORs in one field's null test. The non-short-circuit |=
            // runs every comparison, so the result becomes true as soon as any field is non-null.
            // Example: only _ports set gives false | … | true | … = true.
            bool toReturn = false;
            // This list covers the same 44 fields as the queue methods. A field added to the queue
            // methods but not here would be ignored when deciding whether anything is populated.
            toReturn |= _bankDetails != null;
            toReturn |= _purposeCodes != null;
            toReturn |= _addressMasters != null;
            toReturn |= _airportCode != null;
            toReturn |= _budgetBidRequests != null;
            toReturn |= _budgetCountryFlagMappings != null;
            toReturn |= _budgetSfMappingCountries != null;
            toReturn |= _catalogSupItems != null;
            toReturn |= _catalogSuppliers != null;
            toReturn |= _entcatalogSupItems != null;
            toReturn |= _entcatalogSuppliers != null;
            toReturn |= _companies != null;
            toReturn |= _companyPayments != null;
            toReturn |= _countries != null;
            toReturn |= _crewTrainingMatricesItemFlag != null;
            toReturn |= _countrySubDivisionISOCodes != null;
            toReturn |= _crewArchiveDocument != null;
            toReturn |= _crewContactDetails != null;
            toReturn |= _crewDocuments != null;
            toReturn |= _crewDocumentArchived != null;
            toReturn |= _crewDocumentMasterLeadTimes != null;
            toReturn |= _crewDocumentTypes != null;
            toReturn |= _crewMedicalHistories != null;
            toReturn |= _crewNextOfKins != null;
            toReturn |= _crewPersonalDetails != null;
            toReturn |= _crewPersonalDetails1 != null;
            toReturn |= _crewPersonalDetails2 != null;
            toReturn |= _crewRequirements != null;
            toReturn |= _cRWCovidVaccines != null;
            toReturn |= _crwTravelCosts != null;
            toReturn |= _crwTravelCosts1 != null;
            toReturn |= _crewTempDocs != null;
            toReturn |= _currencies != null;
            toReturn |= _countryCoastlineCoordinates != null;
            toReturn |= _seaRuleRegions != null;
            toReturn |= _seaRuleRegionCoastCountries != null;
            toReturn |= _pRLPeriodTranAllotmentMappings != null;
            toReturn |= _portAlerts != null;
            toReturn |= _deliveryAddress != null;
            toReturn |= _supplierOrders != null;
            toReturn |= _ports != null;
            toReturn |= _ppmmaker != null;
            toReturn |= _vessels != null;
            toReturn |= _crewPersonalDetailsTemps != null;
            // The || short-circuits, so the base class is asked only when none of this class's 44
            // fields is set. If any field here is non-null, true is returned without evaluating
            // the base check.
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }
    }
}
