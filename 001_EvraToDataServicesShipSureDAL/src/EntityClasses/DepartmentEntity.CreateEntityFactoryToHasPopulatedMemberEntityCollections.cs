using System.Collections;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Department'.<br/><br/>
	/// <br/>Functionality for entities of this type, is mainly defined in the base class EntityBase and it's base classes. Look 
	/// into the class hierarchy for further details</summary>
	public partial class DepartmentEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
        /// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// ENTPURCHPARTICULAR. </summary>
        /// <returns>IRelationPredicateBucket with related ENTPURCHPARTICULAR entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULARs()
		{
            // The filter compares only the foreign key column with this entity's DepId, so it
            // brings in the related rows without a join.
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ENTPURCHPARTICULARFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// PurchasingTracker. </summary>
        /// <returns>IRelationPredicateBucket with related PurchasingTracker entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchasingTrackers()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(PurchasingTrackerFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// Purchorder. </summary>
        /// <returns>IRelationPredicateBucket with related Purchorder entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorders()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(PurchorderFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// UserDetail. </summary>
        /// <returns>IRelationPredicateBucket with related UserDetail entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetails()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(UserDetailFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// Fleet. </summary>
        /// <returns>IRelationPredicateBucket with related Fleet entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFleets()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(FleetFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// FleetDepartment. </summary>
        /// <returns>IRelationPredicateBucket with related FleetDepartment entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFleetDepartments()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(FleetDepartmentFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// POSPortPlanningActivity. </summary>
        /// <returns>IRelationPredicateBucket with related POSPortPlanningActivity entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSPortPlanningActivities()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(POSPortPlanningActivityFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// Vesparticular. </summary>
        /// <returns>IRelationPredicateBucket with related Vesparticular entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticulars()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesparticularFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// VesparticularTemplate. </summary>
        /// <returns>IRelationPredicateBucket with related VesparticularTemplate entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticularTemplates()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesparticularTemplateFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// VesselComponent. </summary>
        /// <returns>IRelationPredicateBucket with related VesselComponent entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponents()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesselComponentFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// VesselResponsibilityType. </summary>
        /// <returns>IRelationPredicateBucket with related VesselResponsibilityType entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityTypes()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesselResponsibilityTypeFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// VesselUser. </summary>
        /// <returns>IRelationPredicateBucket with related VesselUser entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUsers()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesselUserFields.DepId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// CrewMedicalHistory. </summary>
        /// <returns>IRelationPredicateBucket with related CrewMedicalHistory entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMedicalHistory()
		{
            // Here the department key is matched against MedDepartmentId rather than a DepId
            // column, because that is the foreign key this relation uses.
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewMedicalHistoryFields.MedDepartmentId == this.DepId);
            return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, filled with a relation predicate which contains the relation from this entity to
        /// Inspection. </summary>
        /// <returns>IRelationPredicateBucket with related Inspection entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspection()
		{
            // Inspections refer to the department through VstDepId, so that column is compared
            // with DepId instead.
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(InspectionFields.VstDepId == this.DepId);
            return bucket;
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Creates a new DepartmentEntity object using the DepartmentEntityFactory.</summary>
		/// <returns>A new, empty DepartmentEntity object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from the shared cache keyed by its type, so no new factory
			// object is built each time an entity needs one.
			return EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue. Used by the inheritance mechanism.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			// Every collection must be enqueued here in exactly the order
			// GetFromMemberEntityCollectionsQueue dequeues it, because the queue carries no names
			// and values are matched only by position.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fNHOBMasterInvTemplates);
			collectionsQueue.Enqueue(_invoiceAccCompanyAPInhOrigins);
			collectionsQueue.Enqueue(_invoiceHeaders);
			collectionsQueue.Enqueue(_invoiceHeaderTemporaries);
			collectionsQueue.Enqueue(_vessInvoiceHeaderTemporaries);
			collectionsQueue.Enqueue(_companyContacts);
			collectionsQueue.Enqueue(_crewCostCentres);
			collectionsQueue.Enqueue(_crewPlanningPoolVesselRules);
			collectionsQueue.Enqueue(_crewRank);
			collectionsQueue.Enqueue(_vesDrillCampaignCrewLists);
			collectionsQueue.Enqueue(_hotelDefectAutoAssignOffices);
			collectionsQueue.Enqueue(_hotelDefectAutoAssignVessels);
			collectionsQueue.Enqueue(_hotelDefectCrewLists);
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrders);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders);
			collectionsQueue.Enqueue(_jsaCrewLists);
			collectionsQueue.Enqueue(_mocCrewLists);
			collectionsQueue.Enqueue(_scheduleTasks);
			collectionsQueue.Enqueue(_workOrders);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTasks);
			collectionsQueue.Enqueue(_eNTPurchOrders);
			collectionsQueue.Enqueue(_eNTPURCHPARTICULARs);
			collectionsQueue.Enqueue(_purchasingTrackers);
			collectionsQueue.Enqueue(_purchorders);
			collectionsQueue.Enqueue(_userDetails);
			collectionsQueue.Enqueue(_fleets);
			collectionsQueue.Enqueue(_fleetDepartments);
			collectionsQueue.Enqueue(_pOSPortPlanningActivities);
			collectionsQueue.Enqueue(_vesparticulars);
			collectionsQueue.Enqueue(_vesparticularTemplates);
			collectionsQueue.Enqueue(_vesselComponents);
			collectionsQueue.Enqueue(_vesselResponsibilityTypes);
			collectionsQueue.Enqueue(_vesselUsers);
		}
		
		/// <summary> Gets the member collections from the collections queue. Used by the inheritance mechanism.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
			// The base call has to run first so that it consumes the entries its own enqueue put
			// at the front of the queue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The order of these assignments has to match the Enqueue calls one for one, with the
			// first dequeued value belonging to the first collection enqueued after the base
			// entries.
			_fNHOBMasterInvTemplates = (EntityCollection<FNHOBMasterInvTemplateEntity>)collectionsQueue.Dequeue();
			_invoiceAccCompanyAPInhOrigins = (EntityCollection<InvoiceAccCompanyAPInhOriginEntity>)collectionsQueue.Dequeue();
			_invoiceHeaders = (EntityCollection<InvoiceHeaderEntity>)collectionsQueue.Dequeue();
			_invoiceHeaderTemporaries = (EntityCollection<InvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
			_vessInvoiceHeaderTemporaries = (EntityCollection<VessInvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
			_companyContacts = (EntityCollection<CompanyContactEntity>)collectionsQueue.Dequeue();
			_crewCostCentres = (EntityCollection<CrewCostCentreEntity>)collectionsQueue.Dequeue();
			_crewPlanningPoolVesselRules = (EntityCollection<CrewPlanningPoolVesselRuleEntity>)collectionsQueue.Dequeue();
			_crewRank = (EntityCollection<CrewRankEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignCrewLists = (EntityCollection<VesDrillCampaignCrewListEntity>)collectionsQueue.Dequeue();
			_hotelDefectAutoAssignOffices = (EntityCollection<HotelDefectAutoAssignOfficeEntity>)collectionsQueue.Dequeue();
			_hotelDefectAutoAssignVessels = (EntityCollection<HotelDefectAutoAssignVesselEntity>)collectionsQueue.Dequeue();
			_hotelDefectCrewLists = (EntityCollection<HotelDefectCrewListEntity>)collectionsQueue.Dequeue();
			_hotelDefectReportWorkOrders = (EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_jsaCrewLists = (EntityCollection<JsaCrewListEntity>)collectionsQueue.Dequeue();
			_mocCrewLists = (EntityCollection<MocCrewListEntity>)collectionsQueue.Dequeue();
			_scheduleTasks = (EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			_workOrders = (EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
			_pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			_eNTPurchOrders = (EntityCollection<ENTPurchOrderEntity>)collectionsQueue.Dequeue();
			_eNTPURCHPARTICULARs = (EntityCollection<ENTPURCHPARTICULAREntity>)collectionsQueue.Dequeue();
			_purchasingTrackers = (EntityCollection<PurchasingTrackerEntity>)collectionsQueue.Dequeue();
			_purchorders = (EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
			_userDetails = (EntityCollection<UserDetailEntity>)collectionsQueue.Dequeue();
			_fleets = (EntityCollection<FleetEntity>)collectionsQueue.Dequeue();
			_fleetDepartments = (EntityCollection<FleetDepartmentEntity>)collectionsQueue.Dequeue();
			_pOSPortPlanningActivities = (EntityCollection<POSPortPlanningActivityEntity>)collectionsQueue.Dequeue();
			_vesparticulars = (EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
			_vesparticularTemplates = (EntityCollection<VesparticularTemplateEntity>)collectionsQueue.Dequeue();
			_vesselComponents = (EntityCollection<VesselComponentEntity>)collectionsQueue.Dequeue();
			_vesselResponsibilityTypes = (EntityCollection<VesselResponsibilityTypeEntity>)collectionsQueue.Dequeue();
			_vesselUsers = (EntityCollection<VesselUserEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether the entity has populated any of the member entity collections.</summary>
		/// <returns>True if the entity has any entity collections with entities, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections() {
			// A collection counts as present as soon as its field is non-null, even if it holds no
			// entities, so this returns true for a created but empty collection.
			bool toReturn = false;
			toReturn |= (_fNHOBMasterInvTemplates != null);
			toReturn |= (_invoiceAccCompanyAPInhOrigins != null);
			toReturn |= (_invoiceHeaders != null);
			toReturn |= (_invoiceHeaderTemporaries != null);
			toReturn |= (_vessInvoiceHeaderTemporaries != null);
			toReturn |= (_companyContacts != null);
			toReturn |= (_crewCostCentres != null);
			toReturn |= (_crewPlanningPoolVesselRules != null);
			toReturn |= (_crewRank != null);
			toReturn |= (_vesDrillCampaignCrewLists != null);
			toReturn |= (_hotelDefectAutoAssignOffices != null);
			toReturn |= (_hotelDefectAutoAssignVessels != null);
			toReturn |= (_hotelDefectCrewLists != null);
			toReturn |= (_hotelDefectReportWorkOrders != null);
			toReturn |= (_hotelDefectWorkOrders != null);
			toReturn |= (_jsaCrewLists != null);
			toReturn |= (_mocCrewLists != null);
			toReturn |= (_scheduleTasks != null);
			toReturn |= (_workOrders != null);
			toReturn |= (_pMSLibraryScheduleTasks != null);
			toReturn |= (_eNTPurchOrders != null);
			toReturn |= (_eNTPURCHPARTICULARs != null);
			toReturn |= (_purchasingTrackers != null);
			toReturn |= (_purchorders != null);
			toReturn |= (_userDetails != null);
			toReturn |= (_fleets != null);
			toReturn |= (_fleetDepartments != null);
			toReturn |= (_pOSPortPlanningActivities != null);
			toReturn |= (_vesparticulars != null);
			toReturn |= (_vesparticularTemplates != null);
			toReturn |= (_vesselComponents != null);
			toReturn |= (_vesselResponsibilityTypes != null);
			toReturn |= (_vesselUsers != null);
			// If none of these collections exist, the result comes only from the base class, which
			// reports its own collections.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}
