/*
 * Supplies the relation plumbing for the CrewPersonalDetailsTemp entity on top of LLBLGen Pro's
 * CommonEntityBase. It builds the 35 related entity collections in a fixed order driven by a queue
 * of flags, and reports every related reference and collection by member name. It fills static
 * per-field custom property tables for the entity's 37 fields. It also links and unlinks the
 * Company, Country and CRWOBAttributeLookup references through base sync calls. Those calls share
 * the private reference fields _company, _country and _cRWOBAttributeLookup, which GetRelatedData
 * reads, and each setup always clears the old link before storing the new one.
 */
using System;
using System.ComponentModel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetailsTemp'.<br/><br/></summary>
	[Serializable]
	public partial class CrewPersonalDetailsTempEntity : CommonEntityBase
	{
		/// <summary>Creates the member entity collections, one per related collection, in the order requested.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// Creation of IEntityCollections based on the relations this entity has
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line takes one flag from requiredQueue and adds either a new collection or
			// null, so position matters: the nth flag decides the nth collection. The base call
			// above runs first and takes its own flags, so the caller's queue must hold the base's
			// flags followed by exactly these 35, in this order. If the queue runs short,
			// Queue.Dequeue throws InvalidOperationException part way through, leaving
			// collectionsQueue partly filled. Each collection gets the factory for its element
			// type from EntityFactoryCache2, keyed by the factory's Type.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTempDocEntityFactory))) : null);
			// This line and the next both build CRWOBAppraisalEntity collections. They fill two
			// separate positions, matching the two appraisal members listed in GetRelatedData, so
			// neither can be removed or merged without shifting every later flag.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalCommentsDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTeamCrewDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignCrewListEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanGarbrecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInadportheaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManDetAccReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetAccReportEntityFactory))) : null);
			// A second IncManDetAccReportEntity collection; its slot lines up with the
			// IncManDetAccReportsPlanningAuthBy member rather than IncManDetAccReports.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManDetAccReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetAccReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManDetIncReportWitnessEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetIncReportWitnessEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManDetPassAccReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetPassAccReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))) : null);
			// This and the two following lines add three more IncManReportEntity slots after the
			// one above. Together the four match IncManReports, IncManReportsAreaSupervisor,
			// IncManReportsObsraisedBy and IncManReportsReportedTo, in that order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MedManReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MedManReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectCrewListEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectCrewListEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectEquipmentServiceLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectTaskBreakDownEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectTaskBreakDownEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewListEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory))) : null);
			// The second JsaJobDetailEntity slot, matching the JsaJobDetailsWorkAuthority member.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaTaskBreakDownEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaTaskBreakDownEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocTaskBreakDownEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSDigitalNoonVerificationResponseEntityFactory))) : null);
			// Last of the 35 slots. Adding a relation means adding a line here, a matching flag in
			// the caller's requiredQueue, and an entry in GetRelatedData, all at the same
			// position.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestMasterListEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in a Dictionary, where the Key value is the name of the related member in this object.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// The dictionary is built fresh on each call, so callers may change it without
			// affecting the entity. The values are the entity's own reference and collection
			// fields, not copies of them.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Six single-entity references come first. Each may be null when no related entity is
			// set, and Add stores null without complaint.
			toReturn.Add("Company", _company);
			toReturn.Add("Country", _country);
			toReturn.Add("CRWOBAttributeLookup", _cRWOBAttributeLookup);
			// This key differs from "CRWOBAttributeLookup" above only in letter case and the
			// trailing underscore. The default string comparer of Dictionary is case-sensitive, so
			// both keys are kept. Renaming either key so that they collide would make Add throw
			// ArgumentException.
			toReturn.Add("CrwobattributeLookup_", _crwobattributeLookup_);
			toReturn.Add("PortSignOffPort", _portSignOffPort);
			toReturn.Add("PortSignOnPort", _portSignOnPort);
			// The remaining 35 keys are collection members and follow the same order as the
			// collections built in CreateMemberEntityCollectionsQueue.
			toReturn.Add("CrewTempDocs", _crewTempDocs);
			toReturn.Add("CRWOBAppraisals", _cRWOBAppraisals);
			toReturn.Add("Crwobappraisals_", _crwobappraisals_);
			toReturn.Add("CRWOBAppraisalCommentsDetails", _cRWOBAppraisalCommentsDetails);
			toReturn.Add("CRWOBTeamCrewDetails", _cRWOBTeamCrewDetails);
			toReturn.Add("VesDrillCampaignCrewLists", _vesDrillCampaignCrewLists);
			toReturn.Add("EnvmanAdvnotificationheaders", _envmanAdvnotificationheaders);
			toReturn.Add("EnvmanGarbrecords", _envmanGarbrecords);
			toReturn.Add("EnvmanInadportheaders", _envmanInadportheaders);
			toReturn.Add("EnvmanOilheaders", _envmanOilheaders);
			toReturn.Add("EnvmanOzonrecords", _envmanOzonrecords);
			toReturn.Add("EnvmanSewagerecords", _envmanSewagerecords);
			toReturn.Add("IncManDetAccReports", _incManDetAccReports);
			// Second of the two IncManDetAccReport collections; it uses a distinct key so both can
			// sit in the dictionary.
			toReturn.Add("IncManDetAccReportsPlanningAuthBy", _incManDetAccReportsPlanningAuthBy);
			toReturn.Add("IncManDetIncReportWitnesses", _incManDetIncReportWitnesses);
			toReturn.Add("IncManDetPassAccReports", _incManDetPassAccReports);
			toReturn.Add("IncManReports", _incManReports);
			toReturn.Add("IncManReportsAreaSupervisor", _incManReportsAreaSupervisor);
			toReturn.Add("IncManReportsObsraisedBy", _incManReportsObsraisedBy);
			toReturn.Add("IncManReportsReportedTo", _incManReportsReportedTo);
			toReturn.Add("MedManReports", _medManReports);
			toReturn.Add("HotelDefectCrewLists", _hotelDefectCrewLists);
			toReturn.Add("HotelDefectEquipmentServiceLogs", _hotelDefectEquipmentServiceLogs);
			toReturn.Add("HotelDefectTaskBreakDowns", _hotelDefectTaskBreakDowns);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("JsaCrewLists", _jsaCrewLists);
			toReturn.Add("JsaJobDetails", _jsaJobDetails);
			toReturn.Add("JsaJobDetailsWorkAuthority", _jsaJobDetailsWorkAuthority);
			toReturn.Add("JsaTaskBreakDowns", _jsaTaskBreakDowns);
			toReturn.Add("MocTaskBreakDowns", _mocTaskBreakDowns);
			toReturn.Add("PPMLandingFormDetails", _pPMLandingFormDetails);
			toReturn.Add("Inspections", _inspections);
			toReturn.Add("POSPortPlanningActivities", _pOSPortPlanningActivities);
			toReturn.Add("POSDigitalNoonVerificationResponses", _pOSDigitalNoonVerificationResponses);
			toReturn.Add("WorkAndRestMasterLists", _workAndRestMasterLists);
			// 41 entries in total, 6 references plus 35 collections.
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs first so that the completion hook below sees any injected members.
			PerformDependencyInjection();

			// A hook that runs after the members are set up. It is called last so that anything it
			// does works on a fully initialised entity.
			OnInitClassMembersComplete();

		}

		/// <summary>Sets up the property value hashtables for the 2 custom property hashtables available.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static tables are replaced outright, so calling this again discards anything
			// added earlier. _customProperties is left empty here.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			// Outer key is a field name and the value is that field's own property table; 37
			// fields are registered below.
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// A new dictionary is created before every Add. If one instance were reused, all
			// fields would share and edit the same table.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Keys must be unique: adding a field name a second time throws ArgumentException and
			// leaves the setup unfinished.
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtAgencyName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtApplicableForWorkAndRest", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtDob", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtDocExpiryDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtDocIdentificationNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtDocIssuedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtEmailId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtEndDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtForename", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtGender", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtIsAccessToShipsure", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtIsIncludeInImocrewList", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtMiddleNames", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtPid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtPlaceOfBirth", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtSeamanNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtStartDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtSuppliedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtSurname", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdDocumentType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdSupplyType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtIdSignOff", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtIdSignOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Field names are used exactly as the entity defines them. The lookup is
			// case-sensitive, so "Rowguid" only matches a request with this exact casing.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIdSource", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reference is passed to the base while _company still holds it, which is why the
			// field is cleared only afterwards. The int array names CmpId as the foreign-key field
			// tied to this relation, and resetFKFields decides whether the base should reset it. A
			// new handler delegate is built here, and it compares equal to the one created in
			// SetupSyncCompany because both bind the same method on this instance.
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CrewPersonalDetailsTemps", resetFKFields, new int[] { (int)CrewPersonalDetailsTempFieldIndex.CmpId } );
			// Cleared after the base call so that GetRelatedData and later setups see no company.
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reference comparison: passing the already-linked entity does nothing, so the handler
			// is never registered twice for the same company. With both values null, nothing
			// happens either.
			if(_company!=relatedEntity)
			{
				// The old link is removed first, with signalling and foreign-key reset turned on,
				// so the previous company stops sending notifications before the new one is wired.
				DesetupSyncCompany(true, true);
				// A non-null entity of any type other than CompanyEntity makes this cast throw
				// InvalidCastException, after the old link has already been removed.
				_company = (CompanyEntity)relatedEntity;
				// Registers OnCompanyPropertyChanged on the new company under the "Company" member
				// name. The empty string array passes no property names to the base.
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which flow up from the related entity indicated</summary>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Every property name falls to the default branch, so change notifications from the
			// linked company lead to no action here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _country</summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as DesetupSyncCompany, with CntId as the foreign-key field. The base
			// receives _country before it is set to null on the next line.
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "CrewPersonalDetailsTemps", resetFKFields, new int[] { (int)CrewPersonalDetailsTempFieldIndex.CntId } );
			_country = null;
		}

		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Returns without change when the same country instance is passed again, avoiding a
			// duplicate handler.
			if(_country!=relatedEntity)
			{
				// Unhooks any previous country, signalling it and resetting CntId, before the
				// field is overwritten.
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				// Wires the new country under the "Country" member with OnCountryPropertyChanged.
				// A wrong type would already have failed at the cast above.
				base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which flow up from the related entity indicated</summary>
		private void OnCountryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No case matches any property name, so country notifications are received but
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _cRWOBAttributeLookup</summary>
		private void DesetupSyncCRWOBAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The foreign key for this relation is OblIdDocumentType, not a field named after the
			// lookup. As with the others, the base gets the current reference before the field is
			// nulled.
			base.PerformDesetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.CRWOBAttributeLookupEntityUsingOblIdDocumentTypeStatic, true, signalRelatedEntity, "CrewPersonalDetailsTemps", resetFKFields, new int[] { (int)CrewPersonalDetailsTempFieldIndex.OblIdDocumentType } );
			_cRWOBAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Identity check: relinking the same lookup entity is a no-op, and swapping in a
			// different one goes through a full unlink and relink.
			if(_cRWOBAttributeLookup!=relatedEntity)
			{
				// The old lookup is unlinked first, so at most one handler is registered from this
				// member at a time.
				DesetupSyncCRWOBAttributeLookup(true, true);
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)relatedEntity;
				// The relation passed is the one built on OblIdDocumentType. This keeps the member
				// distinct from the similarly named CrwobattributeLookup_ member reported by
				// GetRelatedData.
				base.PerformSetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailsTempRelations.CRWOBAttributeLookupEntityUsingOblIdDocumentTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which flow up from the related entity indicated</summary>
		private void OnCRWOBAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default branch exists, so no lookup property change triggers any work in
			// this entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	}
}
