using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class VesparticularEntity : CommonEntityBase
	{
		/// <summary> Gets the relation object information to the entity through the relation AccountMaster_. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster_()
		{
			// Each call builds a new bucket. A caller can add more predicates or relations to it
			// without affecting later calls.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The account id is compared with AccIdSpareAccountCode, the spare account code
			// column, rather than with a column named after the account itself.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, ComparisonOperator.Equal, AccIdSpareAccountCode));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation Company. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Company is reached through two different columns. This one uses the service default
			// supplier; GetRelationInfoCompany_ uses the spare default supplier. Mixing them up
			// still compiles and returns the other supplier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, CmpIdServiceDefaultSupplier));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation Company_. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This is the spare-supplier counterpart of GetRelationInfoCompany. It compares the
			// same CmpId field, but against CmpIdSpareDefaultSupplier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, CmpIdSpareDefaultSupplier));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation Department. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, null, ComparisonOperator.Equal, DepId));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation PpmAttributeLookup. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Three lookups target the same MlaId field and differ only in the value compared: the
			// alternative number here, the icon type next, and the request status after that.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, MlaIdAlternativeNumber));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation PpmAttributeLookup_. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, MlaIdIconType));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation PpmAttributeLookupRequestStatus. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupRequestStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, MlaIdRequestStatus));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation ParticularType. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoParticularType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ParticularTypeFields.PptId, null, ComparisonOperator.Equal, PptId));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation Ppmmaker. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmmaker()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The maker's key field CmpId is matched against PtrManufacturerId. The names differ,
			// but this pairing is the link between the two records.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmmakerFields.CmpId, null, ComparisonOperator.Equal, PtrManufacturerId));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation Vessel. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The value is read when the method runs. Changing VesId afterwards does not change a
			// bucket that has already been built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, VesId));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation VesselComponent. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The component-group filter matches VesselComponentFields.PgrId against this entity's
			// PgrId, so it reflects the current in-memory value at call time.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, null, ComparisonOperator.Equal, PgrId));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation VesselPartDesignType. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPartDesignType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPartDesignTypeFields.EdtId, null, ComparisonOperator.Equal, EdtId));

			return bucket;
		}


		/// <summary> Gets the relation object information to the entity through the relation IncManReport. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filter points the other way from most of the others: it selects incident
			// reports whose ImrDamage column holds this entity's PtrId, so it may match many rows.
			// It relies on PtrId already having a value. On a new, unsaved entity the filter will
			// not find rows that belong to it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrDamage, null, ComparisonOperator.Equal, PtrId));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation VesParticularExtraInfo. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesParticularExtraInfo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This selects extra-info rows by this entity's own key PtrId, not by a foreign key
			// held on this entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularExtraInfoFields.PtrId, null, ComparisonOperator.Equal, PtrId));

			return bucket;
		}

		/// <summary> Gets the relation object information to the entity through the relation ParticularClasscode. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoParticularClasscode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This selects class-code rows by this entity's own key PtrId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ParticularClasscodeFields.PtrId, null, ComparisonOperator.Equal, PtrId));

			return bucket;
		}

	
		/// <summary>Gets the IEntityFactory2 instance which is related to this entity</summary>
		/// <returns>The IEntityFactory2 for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from EntityFactoryCache2 keyed by type. Repeated calls get the
			// cached instance instead of building a new factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory));
		}

		#region Class Property Declarations
	
		/// <summary> Adds the member collections used to prefetch more entities to the queue passed in. These collections have to be populated
		/// by a derived class or the user themselves by calling InitClassMemberEntityCollection.</summary> 
		/// <param name="collectionsQueue">Queue containing all the entity collections this type has to contain for eager loading.</param> 
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its own collections first, and
			// GetFromMemberEntityCollectionsQueue dequeues them first. This position must stay in
			// step with that method.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Every field is enqueued even when it is null, so the queue length is fixed. The
			// matching Dequeue then restores the null, and the relation stays unloaded.
			collectionsQueue.Enqueue(_catalogEquipments);
			collectionsQueue.Enqueue(_catalogueEquipments);
			collectionsQueue.Enqueue(_defectWorkOrders);
			collectionsQueue.Enqueue(_elbComponentTestDetails);
			collectionsQueue.Enqueue(_elbVesselParameters);
			collectionsQueue.Enqueue(_elbVesselTabs);
			collectionsQueue.Enqueue(_envmanOzonrecords);
			collectionsQueue.Enqueue(_hotelDefectComponentDefectTypes);
			collectionsQueue.Enqueue(_hotelDefectEquipmentServiceLogs);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders__);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders_);
			collectionsQueue.Enqueue(_inspectionTypeComponentMappings);
			collectionsQueue.Enqueue(_vesInspectionSections);
			collectionsQueue.Enqueue(_jsaComponentDetails);
			collectionsQueue.Enqueue(_hierarchyExplorerMappings);
			collectionsQueue.Enqueue(_pPMComponentHierarchyCounts);
			collectionsQueue.Enqueue(_ppmVesParticRunTimes);
			collectionsQueue.Enqueue(_ppmVesParticRuntimeHistories);
			collectionsQueue.Enqueue(_scheduleTasks);
			collectionsQueue.Enqueue(_vesparticularAlternateDetails);
			collectionsQueue.Enqueue(_vesParticularAttributeDetails);
			collectionsQueue.Enqueue(_vesParticularCatalogueMappings);
			collectionsQueue.Enqueue(_vesselPurchaseBaskets);
			collectionsQueue.Enqueue(_vesselPurchaseBaskets1);
			collectionsQueue.Enqueue(_workOrders);
			collectionsQueue.Enqueue(_orderLines);
			collectionsQueue.Enqueue(_orderServiceComponentMappings);
			collectionsQueue.Enqueue(_orderServiceComponentMappings1);
			collectionsQueue.Enqueue(_purchorders);
			collectionsQueue.Enqueue(_inspectionFindings);
			collectionsQueue.Enqueue(_particularSpecificValue);
			collectionsQueue.Enqueue(_vesInventoryEquip);
			collectionsQueue.Enqueue(_vesPerformances);
			collectionsQueue.Enqueue(_vesPerformanceAirCoolers);
			collectionsQueue.Enqueue(_vesPerformanceCylinders);
			collectionsQueue.Enqueue(_vesPerformanceEngineReadings);
			collectionsQueue.Enqueue(_vesPerformanceTurboChargers);
			collectionsQueue.Enqueue(_vesselPerformanceTrials);
			collectionsQueue.Enqueue(_vesselPerformanceTrialEngineParameterDetails);
		    collectionsQueue.Enqueue(_pOSCorrectionCargoDischargeSetupAttributes);
		}

										
		/// <summary>Gets the member collections queued in the data of this entity which are used during the fetch to prefetch more entities. Will not clear
		/// the queue, use ClearCustomState for that.</summary> 
		/// <param name="collectionsQueue">Queue containing all the collections this type has produced to perform prefetch for member collections</param> 
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue in exactly the order AddToMemberEntityCollectionsQueue enqueued, with the
			// base class first in both methods, or each field receives another relation's
			// collection. A type mismatch throws InvalidCastException at the cast. Where several
			// fields share a type (the three HotelDefectWorkOrder collections, the two
			// VesselPurchaseBasket collections and the two OrderServiceComponentMapping
			// collections), a swapped order passes the cast and silently puts rows under the wrong
			// relation.
			_catalogEquipments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity>)collectionsQueue.Dequeue();
			_catalogueEquipments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueEquipmentEntity>)collectionsQueue.Dequeue();
			_defectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_elbComponentTestDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity>)collectionsQueue.Dequeue();
			_elbVesselParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>)collectionsQueue.Dequeue();
			_elbVesselTabs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselTabEntity>)collectionsQueue.Dequeue();
			_envmanOzonrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)collectionsQueue.Dequeue();
			_hotelDefectComponentDefectTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>)collectionsQueue.Dequeue();
			_hotelDefectEquipmentServiceLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>)collectionsQueue.Dequeue();
			// This is one of three collections of the same entity type. Only their position in the
			// queue tells them apart, so their order must mirror the enqueue order exactly.
			_hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_inspectionTypeComponentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeComponentMappingEntity>)collectionsQueue.Dequeue();
			_vesInspectionSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>)collectionsQueue.Dequeue();
			_jsaComponentDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity>)collectionsQueue.Dequeue();
			_hierarchyExplorerMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity>)collectionsQueue.Dequeue();
			_pPMComponentHierarchyCounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMComponentHierarchyCountEntity>)collectionsQueue.Dequeue();
			_ppmVesParticRunTimes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRunTimeEntity>)collectionsQueue.Dequeue();
			_ppmVesParticRuntimeHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRuntimeHistoryEntity>)collectionsQueue.Dequeue();
			_scheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			_vesparticularAlternateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularAlternateDetailEntity>)collectionsQueue.Dequeue();
			_vesParticularAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>)collectionsQueue.Dequeue();
			_vesParticularCatalogueMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity>)collectionsQueue.Dequeue();
			// Same pairing rule as the HotelDefectWorkOrder collections: the two basket
			// collections share a type, so only their order separates them.
			_vesselPurchaseBaskets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>)collectionsQueue.Dequeue();
			_vesselPurchaseBaskets1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>)collectionsQueue.Dequeue();
			_workOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
			_orderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>)collectionsQueue.Dequeue();
			// The two mapping collections share a type, so their order must match the enqueue
			// order.
			_orderServiceComponentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>)collectionsQueue.Dequeue();
			_orderServiceComponentMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>)collectionsQueue.Dequeue();
			_purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
			_inspectionFindings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionFindingEntity>)collectionsQueue.Dequeue();
			_particularSpecificValue = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ParticularSpecificValueEntity>)collectionsQueue.Dequeue();
			_vesInventoryEquip = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEquipEntity>)collectionsQueue.Dequeue();
			_vesPerformances = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity>)collectionsQueue.Dequeue();
			_vesPerformanceAirCoolers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceAirCoolerEntity>)collectionsQueue.Dequeue();
			_vesPerformanceCylinders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceCylinderEntity>)collectionsQueue.Dequeue();
			_vesPerformanceEngineReadings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEngineReadingEntity>)collectionsQueue.Dequeue();
			_vesPerformanceTurboChargers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceTurboChargerEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrials = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrialEngineParameterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>)collectionsQueue.Dequeue();
			// This is the last entry. A collection added to one of the two queue methods must be
			// added at the same position in the other, and also to
			// HasPopulatedMemberEntityCollections.
			_pOSCorrectionCargoDischargeSetupAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has the member collections which have to be prefetched, which is true when one of 
		/// it's collection properties has been populated.</summary> 
		/// <returns>true if there are populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even one holding no entities. That is
			// enough to make prefetching run.
			bool toReturn = false;
			// The |= operator evaluates every comparison; it does not stop at the first non-null
			// field. The result is the same, because each check only reads a field.
			toReturn |= (_catalogEquipments != null);
			toReturn |= (_catalogueEquipments != null);
			toReturn |= (_defectWorkOrders != null);
			toReturn |= (_elbComponentTestDetails != null);
			toReturn |= (_elbVesselParameters != null);
			toReturn |= (_elbVesselTabs != null);
			toReturn |= (_envmanOzonrecords != null);
			toReturn |= (_hotelDefectComponentDefectTypes != null);
			toReturn |= (_hotelDefectEquipmentServiceLogs != null);
			toReturn |= (_hotelDefectWorkOrders != null);
			toReturn |= (_hotelDefectWorkOrders__ != null);
			toReturn |= (_hotelDefectWorkOrders_ != null);
			toReturn |= (_inspectionTypeComponentMappings != null);
			toReturn |= (_vesInspectionSections != null);
			toReturn |= (_jsaComponentDetails != null);
			toReturn |= (_hierarchyExplorerMappings != null);
			toReturn |= (_pPMComponentHierarchyCounts != null);
			toReturn |= (_ppmVesParticRunTimes != null);
			toReturn |= (_ppmVesParticRuntimeHistories != null);
			toReturn |= (_scheduleTasks != null);
			toReturn |= (_vesparticularAlternateDetails != null);
			toReturn |= (_vesParticularAttributeDetails != null);
			toReturn |= (_vesParticularCatalogueMappings != null);
			toReturn |= (_vesselPurchaseBaskets != null);
			toReturn |= (_vesselPurchaseBaskets1 != null);
			toReturn |= (_workOrders != null);
			toReturn |= (_orderLines != null);
			toReturn |= (_orderServiceComponentMappings != null);
			toReturn |= (_orderServiceComponentMappings1 != null);
			toReturn |= (_purchorders != null);
			toReturn |= (_inspectionFindings != null);
			toReturn |= (_particularSpecificValue != null);
			toReturn |= (_vesInventoryEquip != null);
			toReturn |= (_vesPerformances != null);
			toReturn |= (_vesPerformanceAirCoolers != null);
			toReturn |= (_vesPerformanceCylinders != null);
			toReturn |= (_vesPerformanceEngineReadings != null);
			toReturn |= (_vesPerformanceTurboChargers != null);
			toReturn |= (_vesselPerformanceTrials != null);
			toReturn |= (_vesselPerformanceTrialEngineParameterDetails != null);
		    toReturn |= (_pOSCorrectionCargoDischargeSetupAttributes != null);
            // Because || short-circuits, the base class is asked only when none of this entity's
            // collections is set.
            return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		#endregion
	}
}
