/*
 * Supplies the relation plumbing of the Port entity: it builds one typed child collection per
 * relation from a queue of flags, exposes every related-entity field by name in a dictionary, runs
 * member initialization hooks in order, and sets up empty custom-property dictionaries per field.
 * The collection queue and the related-data dictionary walk the relations in the same sequence, so
 * the two lists stay aligned. The only per-instance state touched directly is the _country
 * reference, which SetupSyncCountry and DesetupSyncCountry attach and detach. SetupSyncCountry
 * always tears down the old link before wiring the new one.
 */
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Port'.<br/><br/></summary>
	public partial class PortEntity : CommonEntityBase
	{
		/// <summary>Creates the collections for the collections it will contain.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base class gets the same two queues first, so whatever it dequeues or enqueues
			// comes ahead of this entity's own entries. Each line below then takes exactly one
			// flag, 44 in all, so requiredQueue must still hold at least 44 flags after the base
			// call. Queue.Dequeue throws InvalidOperationException once it is empty.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
					// Queue position is the only thing tying a flag to a relation, so flag n
					// decides entry n. With flags true, false, the first entry is a new
					// CatalogSupplier collection built from the cached factory and the second is
					// null.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSupplierEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyPortEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyPortEntityFactory))) : null);
		
					// The same element type can appear more than once in a row. Each line still
					// consumes its own flag and produces a separate collection. Here the two
					// CrewAppraisal entries line up with the CrewAppraisals and CrewAppraisals1
					// keys in GetRelatedData.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))) : null);
		
					// This is the second CrewAppraisal slot. Merging it with the line above would
					// shift every later flag by one position, pairing each remaining flag with the
					// wrong relation.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewLineupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewLineupEntityFactory))) : null);
		
					// The two CrewServiceDetail slots follow the order of the
					// CrewServiceDetailsDisport and CrewServiceDetailsLoadPort keys in
					// GetRelatedData.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))) : null);
		
					// This is the second CrewServiceDetail slot, kept distinct so each relation
					// gets its own collection instance or null.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwportAirportMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwportAirportMappingEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwVesselDefaultStopEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwVesselDefaultStopEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortExtenstionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortExtenstionEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PositionListAssumptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PositionListAssumptionEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAccountDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountDetailEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaDetailEntityFactory))) : null);
		
					// This starts a run of five EnvmanAdvnotificationheader slots, the longest
					// repeat in the method. They match, in order, EnvmanAdvnotificationheaders,
					// then the LastDelPort, LastPort, NextDelPort and NextPort variants in
					// GetRelatedData.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))) : null);
		
					// This is the second of the five header slots. Its flag is consumed even when
					// the result is null, so the count of Dequeue calls stays fixed whatever the
					// flags are.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))) : null);
		
					// After the header run the types change again with no further repeats until
					// the Purchorder pair. The single-slot relations each take exactly one flag.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationrecordEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInadportheaderEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortAlertEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortAlertEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortServiceEntityFactory))) : null);
		
					// There are two Purchorder slots, matching the Purchorder and Purchorder1
					// keys.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))) : null);
		
					// The two PURCHSmartSplitApplicableVessel slots match keys that differ only in
					// case and a trailing underscore. They are distinct because dictionary keys
					// compare case-sensitively by default.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHSmartSplitApplicableVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHSmartSplitApplicableVesselEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHSmartSplitApplicableVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHSmartSplitApplicableVesselEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory))) : null);
		
					// There are two EUMRVVoyageDetail slots, matching EUMRVVoyageDetails and
					// EumrvvoyageDetails1.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVoyageDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVVoyageDetailEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVoyageDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVVoyageDetailEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InsuranceClaimsEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InsuranceClaimsEntityFactory))) : null);
		
					// The two Poslist slots line up with PoslistFromPorts and then PoslistPortTo,
					// in that order.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PoslistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PoslistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDryDockIwsdetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDryDockIwsdetailEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))) : null);
		
					// There are two Voyage slots, matching Voyages and Voyages1.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VoyageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VoyageEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VoyageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VoyageEntityFactory))) : null);
		
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailsTempEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))) : null);
		
					// This is the last queued slot and the 44th flag consumed. Any flags left in
					// requiredQueue after this line are not read by this method.
					collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailsTempEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))) : null);
		}

		/// <summary>Creates the related data of this entity in a dictionary, indexed by fieldname.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
				// The dictionary holds 56 entries. Country comes first, then 44 keys in the same
				// order as the collection slots built above, then 11 further keys for which that
				// method creates no collection.
				System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
				// Fields are added as they currently stand, so any field that has not been filled
				// shows up as a null value under its key rather than being left out.
				// Dictionary.Add throws ArgumentException on a repeated key, so every key here
				// must stay unique.
				toReturn.Add("Country", _country);
				// The keys from here through CrewPersonalDetailsTempSignOnPort mirror the type
				// order of CreateMemberEntityCollectionsQueue one for one. When adding a relation,
				// keep both lists in the same position.
				toReturn.Add("CatalogSuppliers", _catalogSuppliers);
				toReturn.Add("CompanyPorts", _companyPorts);
				toReturn.Add("CrewAppraisals", _crewAppraisals);
				// The numeric suffix is the only difference from the key above. Both fields are
				// stored separately even though they share an element type.
				toReturn.Add("CrewAppraisals1", _crewAppraisals1);
				toReturn.Add("CrwLineUps", _crwLineUps);
				toReturn.Add("CrewServiceDetailsDisport", _crewServiceDetailsDisport);
				toReturn.Add("CrewServiceDetailsLoadPort", _crewServiceDetailsLoadPort);
				toReturn.Add("CrwportAirportMappings", _crwportAirportMappings);
				toReturn.Add("CrwVesselDefaultStops", _crwVesselDefaultStops);
				toReturn.Add("PortExtenstions", _portExtenstions);
				toReturn.Add("PositionListAssumptions", _positionListAssumptions);
				toReturn.Add("CRWOBAccountDetails", _cRWOBAccountDetails);
				toReturn.Add("RenteviaDetails", _renteviaDetails);
				toReturn.Add("EnvmanAdvnotificationheaders", _envmanAdvnotificationheaders);
				toReturn.Add("EnvmanAdvnotificationheadersLastDelPort", _envmanAdvnotificationheadersLastDelPort);
				toReturn.Add("EnvmanAdvnotificationheadersLastPort", _envmanAdvnotificationheadersLastPort);
				toReturn.Add("EnvmanAdvnotificationheadersNextDelPort", _envmanAdvnotificationheadersNextDelPort);
				toReturn.Add("EnvmanAdvnotificationheadersNextPort", _envmanAdvnotificationheadersNextPort);
				toReturn.Add("EnvmanAdvnotificationrecords", _envmanAdvnotificationrecords);
				toReturn.Add("EnvmanInadportheaders", _envmanInadportheaders);
				toReturn.Add("EnvmanInternalWasteDischarges", _envmanInternalWasteDischarges);
				toReturn.Add("EnvmanOilheaders", _envmanOilheaders);
				toReturn.Add("EnvmanOzonrecords", _envmanOzonrecords);
				toReturn.Add("EnvmanSewagerecord", _envmanSewagerecord);
				toReturn.Add("PPMLandingFormDetails", _pPMLandingFormDetails);
				toReturn.Add("PortAlerts", _portAlerts);
				toReturn.Add("PortServices", _portServices);
				toReturn.Add("Purchorder", _purchorder);
				toReturn.Add("Purchorder1", _purchorder1);
				toReturn.Add("PURCHSmartSplitApplicableVessels", _pURCHSmartSplitApplicableVessels);
				// This key differs from PURCHSmartSplitApplicableVessels only in casing and the
				// trailing underscore. Renaming either one to match the other would make Add
				// throw.
				toReturn.Add("PurchsmartSplitApplicableVessels_", _purchsmartSplitApplicableVessels_);
				toReturn.Add("SupplierOrders", _supplierOrders);
				toReturn.Add("EUMRVVoyageDetails", _eUMRVVoyageDetails);
				// This is paired with EUMRVVoyageDetails above. The two keys differ in casing and
				// suffix, and both stay distinct under the default ordinal comparer.
				toReturn.Add("EumrvvoyageDetails1", _eumrvvoyageDetails1);
				toReturn.Add("InsuranceClaims", _insuranceClaims);
				toReturn.Add("InsuranceClaims_", _insuranceClaims_);
				toReturn.Add("PoslistFromPorts", _poslistFromPorts);
				toReturn.Add("PoslistPortTo", _poslistPortTo);
				toReturn.Add("VesDryDockIwsdetails", _vesDryDockIwsdetails);
				toReturn.Add("Vessels", _vessels);
				toReturn.Add("Voyages", _voyages);
				toReturn.Add("Voyages1", _voyages1);
				// These two entries close the run that matches the collection queue. The keys
				// after them have no counterpart slot in the queue method.
				toReturn.Add("CrewPersonalDetailsTempSignOffPort", _crewPersonalDetailsTempSignOffPort);
				toReturn.Add("CrewPersonalDetailsTempSignOnPort", _crewPersonalDetailsTempSignOnPort);
				// This begins the 11 trailing keys that CreateMemberEntityCollectionsQueue never
				// builds collections for. Their values come straight from whatever the fields
				// hold.
				toReturn.Add("IncManDetAccReport", _incManDetAccReport);
				toReturn.Add("IncManDetAccReport1", _incManDetAccReport1);
				toReturn.Add("IncManDetPassAccReport", _incManDetPassAccReport);
				toReturn.Add("IncManDetPassAccReport1", _incManDetPassAccReport1);
				toReturn.Add("IncManDetPassAccReport2", _incManDetPassAccReport2);
				toReturn.Add("IncManReport", _incManReport);
				toReturn.Add("Inspection", _inspection);
				toReturn.Add("Inspection1", _inspection1);
				toReturn.Add("Posseapassage", _posseapassage);
				toReturn.Add("Posseapassage1", _posseapassage1);
				toReturn.Add("Vescertificate", _vescertificate);
				// Each call returns a freshly built dictionary. Adding or removing keys in it does
				// not change the entity's fields, although the values are the same object
				// references the fields hold.
				return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the completion hook. Anything OnInitClassMembersComplete does
			// therefore sees members already set by PerformDependencyInjection.
			PerformDependencyInjection();

			
			// This is the last step, so a hook that relies on injected members works only while it
			// stays after the injection call.
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are static and are replaced outright. Calling this method again
			// throws away any custom properties added since the last call. The entity-level
			// dictionary is left empty.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			// This maps each field name to its own dictionary of custom properties. There are 23
			// field names, each starting with no properties.
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// A new dictionary is created for every field, so the fields never share one. Reusing
			// one instance would make a property added for one field appear on all of them.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Add throws ArgumentException on a repeated field name, so each name may appear only
			// once in this list.
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlaIdLocationType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtEndDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtImoNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtIsAlertAdded", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtIsServiceMapped", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtLatDegree", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtLatIndicator", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtLatMin", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtLongDegree", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtLongIndicator", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtLongMin", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtLrhub", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtStartDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtState", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtUnctad", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Rowguid is the last of the 23 field entries. Any field without an entry here has no
			// custom-property dictionary at all.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}



		/// <summary> Removes the sync logic for member _country</summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// The current _country is passed before it is cleared, so the base detaches the old
			// entity. The new PropertyChangedEventHandler equals the one built in SetupSyncCountry
			// because delegate equality compares target and method. The CntId index array names
			// the foreign-key field that resetFKFields controls. signalRelatedEntity and
			// resetFKFields are passed through as given.
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "Ports", resetFKFields, new int[] { (int)PortFieldIndex.CntId } );
			// The field is cleared only after the base call has received the old reference. After
			// this the entity holds no Country until SetupSyncCountry assigns one.
			_country = null;
		}

		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// With an interface-typed operand this is a reference comparison. Passing the instance
			// already held does nothing: no teardown, no new handler and no foreign-key reset.
			if(_country!=relatedEntity)
			{
				// The old link is always torn down first, with signalling and foreign-key reset
				// both on. This happens even when _country is already null, and it leaves _country
				// null.
				DesetupSyncCountry(true, true);
				// If relatedEntity is not a CountryEntity the cast throws InvalidCastException. By
				// then the teardown above has already run, so _country is left null. A null
				// argument casts to null without error.
				_country = (CountryEntity)relatedEntity;
				// The new entity is wired with a fresh handler for the same method, which
				// DesetupSyncCountry can later match. The empty string array is passed through as
				// given.
				base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}	
	}
}
