/*
 * Extends the generated LLBLGen Pro adapter entity for CrewPersonalDetailsTemp with relation
 * filters, factory lookup and handling of its related collections. Each GetRelationInfo method
 * builds a new predicate bucket that matches one related entity type against a key value read from
 * this entity. AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue move the
 * 35 collection fields in and out of a shared queue. They depend on both methods using exactly the
 * same order. HasPopulatedMemberEntityCollections reports whether any of those fields, or any
 * collection held by the base class, has been assigned.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPersonalDetailsTemp'.<br/><br/>
	/// </summary>
	public partial class CrewPersonalDetailsTempEntity : CommonEntityBase
	{
		/// <summary>
		/// Creates a new predicate bucket to fetch the related entities of type 'WorkAndRestMasterListEntity'.<br/><br/>
		/// </summary>
		/// <returns>the predicate bucket with the relation filter</returns>		
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkAndRestMasterLists() 
		{
			// A new bucket is created on every call, so callers can add their own predicates to it
			// without affecting later calls.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects WorkAndRestMasterList rows whose CrwIdTp equals this entity's CrwIdTp as
			// read when this method runs. Here the related rows point back to this entity, unlike
			// the Company, Country, lookup and port filters below.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkAndRestMasterListFields.CrwIdTp, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}

		/// <summary>
		/// Creates a new predicate bucket to fetch the related entity of type 'CompanyEntity'.<br/><br/>
		/// </summary>
		/// <returns>the predicate bucket with the relation filter</returns>		
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany() 
		{
			// Works in the opposite direction from the WorkAndRestMasterLists filter. It matches
			// the related Company's own CmpId against the CmpId stored on this entity, so the
			// result is at most the one Company that this entity points to.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// If CmpId is changed on this entity after the bucket is built, the bucket is not
			// rebuilt; call the method again to get a filter that uses the new value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>
		/// Creates a new predicate bucket to fetch the related entity of type 'CountryEntity'.<br/><br/>
		/// </summary>
		/// <returns>the predicate bucket with the relation filter</returns>		
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCountry() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Same pattern as the Company filter: the related Country's CntId is compared with the
			// CntId held by this entity.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));
			return bucket;
		}

		/// <summary>
		/// Creates a new predicate bucket to fetch the related entity of type 'CRWOBAttributeLookupEntity'.<br/><br/>
		/// </summary>
		/// <returns>the predicate bucket with the relation filter</returns>		
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWOBAttributeLookup() 
		{
			// This method and GetRelationInfoCrwobattributeLookup_ both target
			// CRWOBAttributeLookup.OblId. They differ only in the local field that supplies the
			// value; this one uses OblIdDocumentType.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Take care to pass OblIdDocumentType here and not OblIdSupplyType. Both produce a
			// valid predicate of the same shape, so a mix-up would return the wrong lookup row
			// without any error.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OblIdDocumentType));
			return bucket;
		}

		/// <summary>
		/// Creates a new predicate bucket to fetch the related entity of type 'CRWOBAttributeLookupEntity'.<br/><br/>
		/// </summary>
		/// <returns>the predicate bucket with the relation filter</returns>		
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrwobattributeLookup_() 
		{
			// Second relation to the same lookup type, this time driven by OblIdSupplyType. When
			// both fields hold the same id, the two buckets fetch the same lookup row.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OblIdSupplyType));
			return bucket;
		}

		/// <summary>
		/// Creates a new predicate bucket to fetch the related entity of type 'PortEntity'.<br/><br/>
		/// </summary>
		/// <returns>the predicate bucket with the relation filter</returns>		
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortSignOffPort() 
		{
			// Sign-off port relation: the related Port's PrtId is matched against this entity's
			// PrtIdSignOff.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PrtIdSignOff));
			return bucket;
		}

		/// <summary>
		/// Creates a new predicate bucket to fetch the related entity of type 'PortEntity'.<br/><br/>
		/// </summary>
		/// <returns>the predicate bucket with the relation filter</returns>		
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortSignOnPort() 
		{
			// Sign-on port relation: same Port type and key as the sign-off filter, but the value
			// comes from PrtIdSignOn, so the two can resolve to different ports.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PrtIdSignOn));
			return bucket;
		}


		/// <summary>
		/// Creates the entity factory for entities of this type
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() 
		{
			// The factory is looked up in EntityFactoryCache2 by the
			// CrewPersonalDetailsTempEntityFactory type, so this method does not construct a
			// factory itself.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory));
		}

		/// <summary>
		/// Adds the member entity collections in a queue, which are related to this entity with a 1:n or 1:1, PK side, so entities which are FK side.
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its collections first. GetFromMemberEntityCollectionsQueue
			// also calls its base first, so the base entries are consumed before any of the fields
			// below are dequeued.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// From here the order of the Enqueue calls is a contract with the Dequeue calls in
			// GetFromMemberEntityCollectionsQueue. A new collection must be added at the same
			// position in both methods. Fields that are still null are enqueued as null, which
			// keeps every later position aligned.
			collectionsQueue.Enqueue(_crewTempDocs);
			// The next two fields both hold CRWOBAppraisal collections. Only their position in the
			// queue tells them apart when the queue is read back.
			collectionsQueue.Enqueue(_cRWOBAppraisals);
			collectionsQueue.Enqueue(_crwobappraisals_);
			collectionsQueue.Enqueue(_cRWOBAppraisalCommentsDetails);
			collectionsQueue.Enqueue(_cRWOBTeamCrewDetails);
			collectionsQueue.Enqueue(_vesDrillCampaignCrewLists);
			collectionsQueue.Enqueue(_envmanAdvnotificationheaders);
			collectionsQueue.Enqueue(_envmanGarbrecords);
			collectionsQueue.Enqueue(_envmanInadportheaders);
			collectionsQueue.Enqueue(_envmanOilheaders);
			collectionsQueue.Enqueue(_envmanOzonrecords);
			collectionsQueue.Enqueue(_envmanSewagerecords);
			// Two IncManDetAccReport collections follow, the second for the planning-authorised-by
			// relation. Swapping them here without swapping them in the reader would silently
			// exchange their contents.
			collectionsQueue.Enqueue(_incManDetAccReports);
			collectionsQueue.Enqueue(_incManDetAccReportsPlanningAuthBy);
			collectionsQueue.Enqueue(_incManDetIncReportWitnesses);
			collectionsQueue.Enqueue(_incManDetPassAccReports);
			// Four consecutive IncManReport collections (general, area supervisor, observation
			// raised by, reported to) share one element type. A misordering among them causes no
			// cast error, only misassigned data.
			collectionsQueue.Enqueue(_incManReports);
			collectionsQueue.Enqueue(_incManReportsAreaSupervisor);
			collectionsQueue.Enqueue(_incManReportsObsraisedBy);
			collectionsQueue.Enqueue(_incManReportsReportedTo);
			collectionsQueue.Enqueue(_medManReports);
			collectionsQueue.Enqueue(_hotelDefectCrewLists);
			collectionsQueue.Enqueue(_hotelDefectEquipmentServiceLogs);
			collectionsQueue.Enqueue(_hotelDefectTaskBreakDowns);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders);
			collectionsQueue.Enqueue(_jsaCrewLists);
			// Two JsaJobDetail collections, the second for the work-authority relation, are again
			// told apart only by position.
			collectionsQueue.Enqueue(_jsaJobDetails);
			collectionsQueue.Enqueue(_jsaJobDetailsWorkAuthority);
			collectionsQueue.Enqueue(_jsaTaskBreakDowns);
			collectionsQueue.Enqueue(_mocTaskBreakDowns);
			collectionsQueue.Enqueue(_pPMLandingFormDetails);
			collectionsQueue.Enqueue(_inspections);
			collectionsQueue.Enqueue(_pOSPortPlanningActivities);
			collectionsQueue.Enqueue(_pOSDigitalNoonVerificationResponses);
			// This is the last entry. If more entries follow it,
			// GetFromMemberEntityCollectionsQueue must dequeue them after _workAndRestMasterLists
			// as well.
			collectionsQueue.Enqueue(_workAndRestMasterLists);
		}

		/// <summary>
		/// Gets the member entity collections from the queue passed in, which are related to this entity with a 1:n or 1:1, PK side, so entities which are FK side. The Queue should contain the entity collection instances in the same
		/// order as they are enqueued in AddToMemberEntityCollectionsQueue. The default implementation performs a dynamic cast.
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Dequeues the base class's entries first, mirroring
			// AddToMemberEntityCollectionsQueue, so the first Dequeue below gets the item that was
			// enqueued as _crewTempDocs.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each Dequeue is cast straight to the field's collection type. If the order differs
			// from the writer's, this cast fails with InvalidCastException when the element types
			// differ, but it succeeds silently when they match. A null entry casts to null and
			// leaves the field unassigned, as it was when enqueued.
			_crewTempDocs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTempDocEntity>)collectionsQueue.Dequeue();
			_cRWOBAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalEntity>)collectionsQueue.Dequeue();
			// Gets the second CRWOBAppraisal entry, which matches _crwobappraisals_ being enqueued
			// right after _cRWOBAppraisals.
			_crwobappraisals_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalEntity>)collectionsQueue.Dequeue();
			_cRWOBAppraisalCommentsDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalCommentsDetailEntity>)collectionsQueue.Dequeue();
			_cRWOBTeamCrewDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamCrewDetailEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignCrewListEntity>)collectionsQueue.Dequeue();
			_envmanAdvnotificationheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity>)collectionsQueue.Dequeue();
			_envmanGarbrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbrecordEntity>)collectionsQueue.Dequeue();
			_envmanInadportheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportheaderEntity>)collectionsQueue.Dequeue();
			_envmanOilheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilheaderEntity>)collectionsQueue.Dequeue();
			_envmanOzonrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity>)collectionsQueue.Dequeue();
			_envmanSewagerecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity>)collectionsQueue.Dequeue();
			_incManDetAccReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetAccReportEntity>)collectionsQueue.Dequeue();
			// Must stay directly after _incManDetAccReports, matching the writer, because both
			// casts accept the same element type.
			_incManDetAccReportsPlanningAuthBy = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetAccReportEntity>)collectionsQueue.Dequeue();
			_incManDetIncReportWitnesses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetIncReportWitnessEntity>)collectionsQueue.Dequeue();
			_incManDetPassAccReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetPassAccReportEntity>)collectionsQueue.Dequeue();
			_incManReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>)collectionsQueue.Dequeue();
			// The three IncManReport fields from here on are filled in writer order. If that order
			// is changed on only one side, the area supervisor, observation and reported-to
			// collections are swapped without any exception.
			_incManReportsAreaSupervisor = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>)collectionsQueue.Dequeue();
			_incManReportsObsraisedBy = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>)collectionsQueue.Dequeue();
			_incManReportsReportedTo = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>)collectionsQueue.Dequeue();
			_medManReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MedManReportEntity>)collectionsQueue.Dequeue();
			_hotelDefectCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectCrewListEntity>)collectionsQueue.Dequeue();
			_hotelDefectEquipmentServiceLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectEquipmentServiceLogEntity>)collectionsQueue.Dequeue();
			_hotelDefectTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectTaskBreakDownEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_jsaCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewListEntity>)collectionsQueue.Dequeue();
			_jsaJobDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity>)collectionsQueue.Dequeue();
			_jsaJobDetailsWorkAuthority = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity>)collectionsQueue.Dequeue();
			_jsaTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaTaskBreakDownEntity>)collectionsQueue.Dequeue();
			_mocTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocTaskBreakDownEntity>)collectionsQueue.Dequeue();
			_pPMLandingFormDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity>)collectionsQueue.Dequeue();
			_inspections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionEntity>)collectionsQueue.Dequeue();
			_pOSPortPlanningActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity>)collectionsQueue.Dequeue();
			_pOSDigitalNoonVerificationResponses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSDigitalNoonVerificationResponseEntity>)collectionsQueue.Dequeue();
			// Last Dequeue. If the queue holds fewer entries than expected, Queue.Dequeue throws
			// InvalidOperationException at the first missing position.
			_workAndRestMasterLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkAndRestMasterListEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>
		/// Determines whether this entity has any of its non-recursive member entity collections populated.
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Populated here means assigned, not non-empty. A field that holds an empty collection
			// instance still makes the result true.
			bool toReturn = false;
			toReturn |= _crewTempDocs != null;
			toReturn |= _cRWOBAppraisals != null;
			toReturn |= _crwobappraisals_ != null;
			toReturn |= _cRWOBAppraisalCommentsDetails != null;
			toReturn |= _cRWOBTeamCrewDetails != null;
			toReturn |= _vesDrillCampaignCrewLists != null;
			toReturn |= _envmanAdvnotificationheaders != null;
			toReturn |= _envmanGarbrecords != null;
			toReturn |= _envmanInadportheaders != null;
			toReturn |= _envmanOilheaders != null;
			toReturn |= _envmanOzonrecords != null;
			toReturn |= _envmanSewagerecords != null;
			toReturn |= _incManDetAccReports != null;
			toReturn |= _incManDetAccReportsPlanningAuthBy != null;
			toReturn |= _incManDetIncReportWitnesses != null;
			toReturn |= _incManDetPassAccReports != null;
			toReturn |= _incManReports != null;
			toReturn |= _incManReportsAreaSupervisor != null;
			toReturn |= _incManReportsObsraisedBy != null;
			toReturn |= _incManReportsReportedTo != null;
			toReturn |= _medManReports != null;
			toReturn |= _hotelDefectCrewLists != null;
			toReturn |= _hotelDefectEquipmentServiceLogs != null;
			toReturn |= _hotelDefectTaskBreakDowns != null;
			toReturn |= _hotelDefectWorkOrders != null;
			toReturn |= _jsaCrewLists != null;
			toReturn |= _jsaJobDetails != null;
			toReturn |= _jsaJobDetailsWorkAuthority != null;
			toReturn |= _jsaTaskBreakDowns != null;
			toReturn |= _mocTaskBreakDowns != null;
			toReturn |= _pPMLandingFormDetails != null;
			toReturn |= _inspections != null;
			toReturn |= _pOSPortPlanningActivities != null;
			toReturn |= _pOSDigitalNoonVerificationResponses != null;
			toReturn |= _workAndRestMasterLists != null;
			// The base class check runs only when every field above is null, because || stops once
			// toReturn is true. Either source alone is enough to return true.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}
