/*
 * Builds the member entity collections of the Vesparticular entity and gathers its related objects
 * by name, for use by the LLBLGen ORM support classes it plugs into.
 * CreateMemberEntityCollectionsQueue works by position: the base class first takes its own flags
 * from requiredQueue, and then each line here takes the next flag and adds either a new typed
 * collection or null, so two queues stay in step only if both sides use the same order.
 * GetRelatedData copies the entity's relation fields into a dictionary keyed by relation name.
 * InitClassMembers runs dependency injection before the completion hook.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vesparticular'.<br/><br/></summary>
	public partial class VesparticularEntity : CommonEntityBase
	{
		/// <summary>CreateMemberEntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">collectionsQueue</param>
		/// <param name="requiredQueue">requiredQueue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The base call must come first. It takes the flags for the base class's own
			// collections from the front of requiredQueue, so the first Dequeue below reads the
			// first flag meant for this class. If this call were moved after the lines below,
			// every collection would be paired with the wrong flag.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line below takes exactly one flag from requiredQueue and adds exactly one item
			// to collectionsQueue. When the flag is true, the item is a new EntityCollection of
			// that entity type, built with the factory that EntityFactoryCache2 returns for it.
			// When the flag is false, the item is null. Example: if the next two flags are true
			// then false, a CatalogEquipmentEntity collection is added first and null takes the
			// CatalogueEquipmentEntity slot. The code that reads collectionsQueue back relies on
			// this order, so a reordered line puts a collection into the wrong slot. If
			// requiredQueue runs out, Queue.Dequeue throws InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogEquipmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogEquipmentEntityFactory))) : null);
			// This is a separate slot from the one above, with its own entity type and factory. It
			// still takes its own flag from requiredQueue even though the type name is close to
			// the previous one.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueEquipmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueEquipmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbComponentTestDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbComponentTestDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselParameterEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselTabEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselTabEntityFactory))) : null);
			// This slot reads one flag like every other line. It is listed here only because its
			// place in the sequence must match the reader's order, as with every line in this
			// method.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectComponentDefectTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectComponentDefectTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectEquipmentServiceLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectEquipmentServiceLogEntityFactory))) : null);
			// The same entity type, HotelDefectWorkOrderEntity, fills three slots in a row. Each
			// slot is a separate collection with its own flag, so none of the three lines can be
			// merged or removed without shifting every slot that follows.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null);
			// From here on, the slots keep the same one-flag, one-item rule. Adding a new relation
			// means adding a line at the matching position, not just at the end.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeComponentMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeComponentMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionSectionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaComponentDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaComponentDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HierarchyExplorerMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HierarchyExplorerMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMComponentHierarchyCountEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMComponentHierarchyCountEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesParticRunTimeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesParticRunTimeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesParticRuntimeHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesParticRuntimeHistoryEntityFactory))) : null);
			// A false flag still moves the queue forward by one item, because null is enqueued.
			// Every slot therefore takes up a position whether or not its collection is created.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ScheduleTaskEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularAlternateDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularAlternateDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesParticularAttributeDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularAttributeDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesParticularCatalogueMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularCatalogueMappingEntityFactory))) : null);
			// VesselPurchaseBasketEntity fills two slots in a row. Each has its own flag and its
			// own new collection instance, so the two never share a list.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPurchaseBasketEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPurchaseBasketEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPurchaseBasketEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPurchaseBasketEntityFactory))) : null);
			// Only the type argument and the factory type change from line to line. Both must name
			// the same entity, because the factory produces the items the collection holds.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderLineEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory))) : null);
			// OrderServiceComponentMappingEntity takes two slots here, mirroring the two
			// OrderServiceComponentMappings keys in GetRelatedData. Removing one line would leave
			// every later slot one position early.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderServiceComponentMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderServiceComponentMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderServiceComponentMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderServiceComponentMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionFindingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularSpecificValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ParticularSpecificValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryEquipEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEquipEntityFactory))) : null);
			// The VesPerformance group takes five slots in a row. Each still reads its own flag,
			// so the group adds five items to collectionsQueue whatever the flags say.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceAirCoolerEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceAirCoolerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceCylinderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceCylinderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceEngineReadingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceEngineReadingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceTurboChargerEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceTurboChargerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPerformanceTrialEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialEngineParameterDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPerformanceTrialEngineParameterDetailEntityFactory))) : null);
			// This is the last slot of this class, 41 in all after the base call. Callers must
			// therefore queue at least the base class's flags plus 41 more before calling.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSCorrectionCargoDischargeSetupAttributeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCorrectionCargoDischargeSetupAttributeEntityFactory))) : null);
		}

		/// <summary> Gets the dependent related entities and collections and returns them in a dictionary during
		/// PrefetchPathCustomProperty prefetch execution.</summary>
		/// <remarks>Is implemented only if there are dependent relations which can be prefetched, otherwise not emitted.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// A new dictionary is built on each call, so a caller that changes the returned
			// dictionary does not affect the entity's fields. The values are the field references
			// themselves, not copies of the data.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Keys are relation names and values are the fields that back them. Dictionary.Add
			// throws ArgumentException on a repeated key, so each key here must stay unique, which
			// is why related names carry suffixes such as an underscore or a digit.
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("AccountMaster", _accountMaster);
			// AccountMaster and AccountMaster_ are separate keys that read two different fields.
			// The trailing underscore is part of the key string and must match exactly whatever
			// looks the key up.
			toReturn.Add("AccountMaster_", _accountMaster_);
			toReturn.Add("Company", _company);
			toReturn.Add("Company_", _company_);
			toReturn.Add("Department", _department);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookup_", _ppmAttributeLookup_);
			toReturn.Add("PpmAttributeLookupRequestStatus", _ppmAttributeLookupRequestStatus);
			toReturn.Add("ParticularType", _particularType);
			toReturn.Add("Ppmmaker", _ppmmaker);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("VesselPartDesignType", _vesselPartDesignType);
			// From this line the values are the collection fields, whose types match the slots
			// created in CreateMemberEntityCollectionsQueue. The order of entries does not matter
			// for lookup by key, unlike the order of slots in the queue method.
			toReturn.Add("CatalogEquipments", _catalogEquipments);
			toReturn.Add("CatalogueEquipments", _catalogueEquipments);
			toReturn.Add("DefectWorkOrders", _defectWorkOrders);
			toReturn.Add("ElbComponentTestDetails", _elbComponentTestDetails);
			toReturn.Add("ElbVesselParameters", _elbVesselParameters);
			toReturn.Add("ElbVesselTabs", _elbVesselTabs);
			toReturn.Add("EnvmanOzonrecords", _envmanOzonrecords);
			toReturn.Add("HotelDefectComponentDefectTypes", _hotelDefectComponentDefectTypes);
			toReturn.Add("HotelDefectEquipmentServiceLogs", _hotelDefectEquipmentServiceLogs);
			// The three HotelDefectWorkOrders keys read three different fields. The key with two
			// underscores is added before the key with one, which matters only to code that
			// enumerates the dictionary, not to lookups by key.
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("HotelDefectWorkOrders__", _hotelDefectWorkOrders__);
			toReturn.Add("HotelDefectWorkOrders_", _hotelDefectWorkOrders_);
			toReturn.Add("InspectionTypeComponentMappings", _inspectionTypeComponentMappings);
			toReturn.Add("VesInspectionSections", _vesInspectionSections);
			toReturn.Add("JsaComponentDetails", _jsaComponentDetails);
			toReturn.Add("HierarchyExplorerMappings", _hierarchyExplorerMappings);
			toReturn.Add("PPMComponentHierarchyCounts", _pPMComponentHierarchyCounts);
			toReturn.Add("PpmVesParticRunTimes", _ppmVesParticRunTimes);
			toReturn.Add("PpmVesParticRuntimeHistories", _ppmVesParticRuntimeHistories);
			toReturn.Add("ScheduleTasks", _scheduleTasks);
			toReturn.Add("VesparticularAlternateDetails", _vesparticularAlternateDetails);
			toReturn.Add("VesParticularAttributeDetails", _vesParticularAttributeDetails);
			toReturn.Add("VesParticularCatalogueMappings", _vesParticularCatalogueMappings);
			toReturn.Add("VesselPurchaseBaskets", _vesselPurchaseBaskets);
			// VesselPurchaseBaskets1 and OrderServiceComponentMappings1 below use a digit rather
			// than an underscore to stay unique. Each reads its own field.
			toReturn.Add("VesselPurchaseBaskets1", _vesselPurchaseBaskets1);
			toReturn.Add("WorkOrders", _workOrders);
			toReturn.Add("OrderLines", _orderLines);
			toReturn.Add("OrderServiceComponentMappings", _orderServiceComponentMappings);
			toReturn.Add("OrderServiceComponentMappings1", _orderServiceComponentMappings1);
			toReturn.Add("Purchorders", _purchorders);
			toReturn.Add("InspectionFindings", _inspectionFindings);
			// ParticularSpecificValue and VesInventoryEquip have no plural suffix, unlike their
			// neighbours. Code that looks them up must use these exact strings.
			toReturn.Add("ParticularSpecificValue", _particularSpecificValue);
			toReturn.Add("VesInventoryEquip", _vesInventoryEquip);
			toReturn.Add("VesPerformances", _vesPerformances);
			toReturn.Add("VesPerformanceAirCoolers", _vesPerformanceAirCoolers);
			toReturn.Add("VesPerformanceCylinders", _vesPerformanceCylinders);
			toReturn.Add("VesPerformanceEngineReadings", _vesPerformanceEngineReadings);
			toReturn.Add("VesPerformanceTurboChargers", _vesPerformanceTurboChargers);
			toReturn.Add("VesselPerformanceTrials", _vesselPerformanceTrials);
			toReturn.Add("VesselPerformanceTrialEngineParameterDetails", _vesselPerformanceTrialEngineParameterDetails);
			toReturn.Add("POSCorrectionCargoDischargeSetupAttributes", _pOSCorrectionCargoDischargeSetupAttributes);
			// These last three keys come after the collection entries. Like every value here, they
			// are passed through as the field holds them, with no check for null.
			toReturn.Add("IncManReport", _incManReport);
			toReturn.Add("VesParticularExtraInfo", _vesParticularExtraInfo);
			toReturn.Add("ParticularClasscode", _particularClasscode);
			// The result holds one entry for each Add call above. No key is added on condition, so
			// every key is always present, even when its value is null.
			return toReturn;
		}

		/// <summary>
		/// Sets up the class members by calling PerformDependencyInjection and then
		/// OnInitClassMembersComplete. The order lets the completion hook see any values that
		/// injection has set.
		/// </summary>
		private void InitClassMembers()
		{
			// This runs before the hook on the next line. Any code in the hook that relies on
			// injected members would see them unset if the two calls were swapped.
			PerformDependencyInjection();
			// This is the last step of member setup, so a partial implementation of this hook can
			// run after injection has finished.
			OnInitClassMembersComplete();
		}
	}
}
