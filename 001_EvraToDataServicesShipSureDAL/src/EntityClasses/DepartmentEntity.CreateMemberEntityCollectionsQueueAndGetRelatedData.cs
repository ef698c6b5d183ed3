/*
 * Supplies the Department entity's part of several LLBLGen Pro framework hooks.
 * CreateMemberEntityCollectionsQueue pairs one flag from requiredQueue with each related
 * collection type and queues either a fresh collection or null; its order must match the order the
 * flags were queued in. GetRelatedData exposes the member collections and two single related
 * entities under fixed names. InitClassEmpty sets fields and validator and then runs the member
 * initialisation and hooks, while the SetupSync/DesetupSync pairs keep the _crewMedicalHistory and
 * _inspection fields in step with the property-changed handlers hooked onto them.
 * SetupCustomPropertyHashtables fills static tables that every Department instance shares.
 */
using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Department'.<br/><br/></summary>
	public partial class DepartmentEntity : CommonEntityBase
	{
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue to add fetchers to.</param>
		/// <param name="requiredQueue">The list which indicates whether a query for a fetcher has to be build.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base class takes its own flags from requiredQueue first, so this call must stay
			// before the Enqueue lines. The two queues are matched by position only, so moving it
			// after them would pair the wrong flags with these collection types.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each of the 33 lines here takes one flag and adds one entry. When the flag is true,
			// the entry is a fresh, empty typed collection built from that type's cached factory;
			// when it is false, the entry is null. For example, if the first flag left after the
			// base call is false, the FNHOBMasterInvTemplate slot gets null and the next flag
			// decides the InvoiceAccCompanyAPInhOrigin slot. Dequeue throws
			// InvalidOperationException if requiredQueue runs out, so the caller must queue a flag
			// for every line.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceAccCompanyAPInhOriginEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceAccCompanyAPInhOriginEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceHeaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VessInvoiceHeaderTemporaryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyContactEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyContactEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCostCentreEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCostCentreEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningPoolVesselRuleEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselRuleEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignCrewListEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignCrewListEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignOfficeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignOfficeEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignVesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignVesselEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectCrewListEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectCrewListEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewListEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewListEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocCrewListEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocCrewListEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ScheduleTaskEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPURCHPARTICULAREntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchasingTrackerEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchasingTrackerEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FleetEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetDepartmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FleetDepartmentEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselResponsibilityTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselResponsibilityTypeEntityFactory))) : null));
			// This is the last slot. Adding, removing or reordering any line above shifts every
			// later position, so the change must match the order in which requiredQueue was
			// filled.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselUserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselUserEntityFactory))) : null));
		}
		
		/// <summary>Gets a dictionary with all the related data related to this entity instance, which can be fetched with dynamic queries. The hashmap returned will contain one or more of the following elements: a list of datasets instance (typed), a list of entity collections (typed), a list of entities (typed).</summary>
		/// <returns>Dictionary with one or more of the following elements: a list of datasets instance (typed), list of entity collections (typed), list of entities (typed)</returns>
		/// <remarks>Not all hashmap elements are always filled.</remarks>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// A new dictionary is built on each call, so callers can add or remove keys without
			// touching this entity. The values are the entity's own member references, so changing
			// a collection through the dictionary changes the entity's collection.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Keys must stay unique, because Dictionary.Add throws ArgumentException on a
			// duplicate key. Values are added even when null, so a key is present whether or not
			// that related data was ever loaded.
			toReturn.Add("FNHOBMasterInvTemplates", _fNHOBMasterInvTemplates);
			toReturn.Add("InvoiceAccCompanyAPInhOrigins", _invoiceAccCompanyAPInhOrigins);
			toReturn.Add("InvoiceHeaders", _invoiceHeaders);
			toReturn.Add("InvoiceHeaderTemporaries", _invoiceHeaderTemporaries);
			toReturn.Add("VessInvoiceHeaderTemporaries", _vessInvoiceHeaderTemporaries);
			toReturn.Add("CompanyContacts", _companyContacts);
			toReturn.Add("CrewCostCentres", _crewCostCentres);
			toReturn.Add("CrewPlanningPoolVesselRules", _crewPlanningPoolVesselRules);
			// This key is written without the plural ending the others use, so code reading the
			// dictionary must ask for "CrewRank" exactly as written here.
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("VesDrillCampaignCrewLists", _vesDrillCampaignCrewLists);
			toReturn.Add("HotelDefectAutoAssignOffices", _hotelDefectAutoAssignOffices);
			toReturn.Add("HotelDefectAutoAssignVessels", _hotelDefectAutoAssignVessels);
			toReturn.Add("HotelDefectCrewLists", _hotelDefectCrewLists);
			toReturn.Add("HotelDefectReportWorkOrders", _hotelDefectReportWorkOrders);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("JsaCrewLists", _jsaCrewLists);
			toReturn.Add("MocCrewLists", _mocCrewLists);
			toReturn.Add("ScheduleTasks", _scheduleTasks);
			toReturn.Add("WorkOrders", _workOrders);
			toReturn.Add("PMSLibraryScheduleTasks", _pMSLibraryScheduleTasks);
			toReturn.Add("ENTPurchOrders", _eNTPurchOrders);
			toReturn.Add("ENTPURCHPARTICULARs", _eNTPURCHPARTICULARs);
			toReturn.Add("PurchasingTrackers", _purchasingTrackers);
			toReturn.Add("Purchorders", _purchorders);
			toReturn.Add("UserDetails", _userDetails);
			toReturn.Add("Fleets", _fleets);
			toReturn.Add("FleetDepartments", _fleetDepartments);
			toReturn.Add("POSPortPlanningActivities", _pOSPortPlanningActivities);
			toReturn.Add("Vesparticulars", _vesparticulars);
			toReturn.Add("VesparticularTemplates", _vesparticularTemplates);
			toReturn.Add("VesselComponents", _vesselComponents);
			toReturn.Add("VesselResponsibilityTypes", _vesselResponsibilityTypes);
			toReturn.Add("VesselUsers", _vesselUsers);
			// The last two entries hold single related entities rather than collections. These are
			// the fields managed by the SetupSync and DesetupSync methods below, so each value is
			// one entity or null. The result has 35 entries in all: 33 collections plus these two.
			toReturn.Add("CrewMedicalHistory", _crewMedicalHistory);
			toReturn.Add("Inspection", _inspection);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Runs before the completion hook, so anything set up here is already in place when
			// OnInitClassMembersComplete runs.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding Custom Property support.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are static and shared by every Department instance. Calling this method
			// again replaces both dictionaries with new empty ones, dropping anything added to
			// them since. _customProperties gets no entries here.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			// Reassigned before each Add so that every field name gets its own dictionary
			// instance. Reusing one instance would make all 19 fields share one set of custom
			// properties.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Add throws ArgumentException if a field name repeats, so each of the 19 names must
			// appear only once.
			_fieldsCustomProperties.Add("DepActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepAppraisedept", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepIsHotelMaintenance", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepIsValidApinvoice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepIsValidForEntity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepIsValidPo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepIsValidSupern", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepIsvalidsupt", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepPcngroup", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepSeq", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepShortcode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepUsedInMarine", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepVessel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Rowguid is registered the same way as the Dep-prefixed fields, with its own empty
			// table.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewMedicalHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMedicalHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks OnCrewMedicalHistoryPropertyChanged from the current related entity, using
			// the CrewMedicalHistory name, the relation on MedDepartmentId and the DepId field
			// index; "Department" names the other side, and signalRelatedEntity is passed through.
			// A freshly created delegate can still remove the earlier subscription because .NET
			// delegate equality compares target and method, not the delegate instance.
			this.PerformDesetupSyncRelatedEntity(_crewMedicalHistory, new PropertyChangedEventHandler( OnCrewMedicalHistoryPropertyChanged ), "CrewMedicalHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDepartmentRelations.CrewMedicalHistoryEntityUsingMedDepartmentIdStatic, false, signalRelatedEntity, "Department", false, new int[] { (int)DepartmentFieldIndex.DepId } );		
			// Cleared only after the desetup call, which needs the old reference to know what to
			// unhook. From here on, the entity holds no CrewMedicalHistory until
			// SetupSyncCrewMedicalHistory assigns one.
			_crewMedicalHistory = null;
		}
		

		/// <summary>setups the sync logic for member _crewMedicalHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMedicalHistory(IEntityCore relatedEntity)
		{
			// This is a reference comparison: passing the instance already held does nothing,
			// which avoids unhooking and re-hooking the same handler. Any other value, including
			// null when an entity is held, goes through the full swap below.
			if(_crewMedicalHistory!=relatedEntity)
			{		
				// The old entity is released first, with both flags true, so its handler is
				// removed while the field still points at it. Assigning first would lose that
				// reference and leave the old handler attached.
				DesetupSyncCrewMedicalHistory(true, true);
				// The cast throws InvalidCastException if relatedEntity is a different entity
				// type. A null reference casts to null without error.
				_crewMedicalHistory = (CrewMedicalHistoryEntity)relatedEntity;
				// Hooks the handler onto the new entity under the same name and relation used when
				// unhooking it; the empty string array passes no field names.
				this.PerformSetupSyncRelatedEntity(_crewMedicalHistory, new PropertyChangedEventHandler( OnCrewMedicalHistoryPropertyChanged ), "CrewMedicalHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDepartmentRelations.CrewMedicalHistoryEntityUsingMedDepartmentIdStatic, false, new string[] {  } );
			}
		}
		

		/// <summary>Event handler for property changed events on member _crewMedicalHistory</summary>
		/// <param name="sender">Sender sending the event</param>
		/// <param name="e">Eventargs object received</param>
		private void OnCrewMedicalHistoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No case is listed, so every property name falls to default and no change on the
			// related entity leads to any action. The handler's reference is what the setup and
			// desetup calls attach and detach.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Removes the sync logic for member _inspection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspection(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same steps as for CrewMedicalHistory, but with the relation on Inspection's
			// VstDepId; the DepId index again names this entity's side of the link.
			this.PerformDesetupSyncRelatedEntity(_inspection, new PropertyChangedEventHandler( OnInspectionPropertyChanged ), "Inspection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDepartmentRelations.InspectionEntityUsingVstDepIdStatic, false, signalRelatedEntity, "Department", false, new int[] { (int)DepartmentFieldIndex.DepId } );		
			// Set to null only after the desetup call has used the old reference.
			_inspection = null;
		}
		

		/// <summary>setups the sync logic for member _inspection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspection(IEntityCore relatedEntity)
		{
			// Same guard as SetupSyncCrewMedicalHistory: the instance already held is a no-op, and
			// any other value replaces the current one.
			if(_inspection!=relatedEntity)
			{		
				DesetupSyncInspection(true, true);
				// Throws InvalidCastException for a non-null entity that is not an
				// InspectionEntity.
				_inspection = (InspectionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_inspection, new PropertyChangedEventHandler( OnInspectionPropertyChanged ), "Inspection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDepartmentRelations.InspectionEntityUsingVstDepIdStatic, false, new string[] {  } );
			}
		}
		

		/// <summary>Event handler for property changed events on member _inspection</summary>
		/// <param name="sender">Sender sending the event</param>
		/// <param name="e">Eventargs object received</param>
		private void OnInspectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// As in the CrewMedicalHistory handler, only the default case exists, so no property
			// change on the related inspection triggers work here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DepartmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Runs before Fields and Validator are set by this method.
			OnInitializing();

			// When the fields argument is null, CreateFields builds a new set; otherwise the given
			// set is used as is. Fields must be in place before InitClassMembers and OnInitialized
			// run below. For example, InitClassEmpty(null, null) ends with new fields and a null
			// validator.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Initialize members
			InitClassMembers();

			// Runs last, after fields, validator and members have all been set.
			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.DepartmentRelations Relations
		{
			// Builds a new DepartmentRelations object on every read, so no instance is shared
			// between callers.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DepartmentRelations(); }	
		}

		/// <summary>Collection of all entity custom property hashtables.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// Returns the static dictionary itself, so any change made through it is seen by every
			// Department entity.
			get { return _customProperties;}
		}

		/// <summary> The FNHOBMasterInvTemplates property of the Entity Department<br/><br/></summary>
		/// <remarks>Returns prefetch path element which will load the related entity of type 'FNHOBMasterInvTemplates' which has to be custom specified.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNHOBMasterInvTemplates
		{
			// Builds a new prefetch element and a new empty FNHOBMasterInvTemplate collection on
			// every read, so each query gets its own. It takes the first relation that
			// GetRelationsForField returns for this name, the Department and
			// FNHOBMasterInvTemplate entity type ids, and 0 with four nulls for the remaining
			// options. It marks the relation as one-to-many, so many templates can be loaded per
			// department.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBMasterInvTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, 0, null, null, null, null, "FNHOBMasterInvTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> The InvoiceAccCompanyAPInhOrigins property of the Entity Department<br/><br/></summary>
		/// <remarks>Returns prefetch path element which will load the related entity of type 'InvoiceAccCompanyAPInhOrigins' which has to be custom specified.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInvoiceAccCompanyAPInhOrigins
		{
			// Built the same way as PrefetchPathFNHOBMasterInvTemplates, with
			// InvoiceAccCompanyAPInhOrigin as the loaded type. The same name is used both to look
			// up the relation and as the property to fill.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceAccCompanyAPInhOriginEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceAccCompanyAPInhOriginEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceAccCompanyAPInhOrigins")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAccCompanyAPInhOriginEntity, 0, null, null, null, null, "InvoiceAccCompanyAPInhOrigins", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> The InvoiceHeaders property of the Entity Department<br/><br/></summary>
		/// <remarks>Returns prefetch path element which will load the related entity of type 'InvoiceHeaders' which has to be custom specified.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInvoiceHeaders
		{
			// Same pattern for InvoiceHeaders. The string passed to GetRelationsForField and the
			// property name are the same text, so renaming one without the other would pair this
			// property with a different relation lookup.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceHeaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	}
}
