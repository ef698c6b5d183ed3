/*
 * Builds the related-collection plumbing, initialization steps and static metadata for an LLBLGen
 * Pro entity class. CreateMemberEntityCollectionsQueue and GetRelatedData walk the same 40 related
 * collections in the same order. The first turns a queue of flags into empty typed collections or
 * null placeholders, one per slot. The second reports the entity's current member collections by
 * name. InitClassEmpty installs fields and a validator and then calls InitClassMembers, with hooks
 * before and after each stage. SetupCustomPropertyHashtables fills the static dictionaries that
 * CustomProperties exposes, and Relations builds a new relations object on every read.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EnvmanAttributeLookup'.<br/><br/>
	/// 
	/// </summary>
	public partial class EnvmanAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Collection queue used when fetching the object graph for this entity instance.</param>
		/// <param name="requiredQueue">Required queue used when fetching the object graph for this entity instance.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base class runs first, so its slots come before this class's slots in both
			// queues. Each slot of this class then consumes exactly one flag from requiredQueue
			// and adds exactly one entry to collectionsQueue, so the pairing is purely positional.
			// Reordering, adding or removing a line shifts every later slot onto the wrong flag
			// and the wrong collection type. If requiredQueue holds fewer flags than the base plus
			// these 40 slots need, Dequeue throws InvalidOperationException.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A true flag creates an empty collection bound to the RENTEVIAAuditLog entity
			// factory. A false flag enqueues null, so the slot still exists and later positions
			// keep their alignment. For example, flags true, false, false for the first three
			// slots yield a collection, null, null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RENTEVIAAuditLogEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RENTEVIAAuditLogEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RENTEVIAAuditLogEntityFactory))) : null);
			// RenteviaDetail appears twice in a row because this entity is related to it through two
			// different relations. Each gets its own slot, matching the RenteviaDetails and RenteviaDetails_
			// entries in GetRelatedData.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaDetailEntityFactory))) : null);
			// The factory comes from EntityFactoryCache2, which is keyed by factory type. The cast
			// to the concrete factory type must match the collection's generic type; mismatching
			// them fails at run time, not at compile time.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaDetailEntityFactory))) : null);
			// The single-relation slots from RenteviaEquipmentDetail through RenteviaTankDetail
			// follow the same pattern: one flag, then one collection or null. Their order matches
			// the corresponding keys in GetRelatedData.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaEquipmentDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaEquipmentDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaEquipmentDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaLatLongDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaLatLongDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaLatLongDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaTankDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaTankDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaTankDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionalDetailLibraryEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdditionalDetailLibraryEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdditionalDetailLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbageDescriptionEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanGarbageDescriptionEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanGarbageDescriptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbrecordEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanGarbrecordEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanGarbrecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportheaderEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInadportheaderEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInadportheaderEntityFactory))) : null);
			// Four consecutive slots share the EnvmanInternalWasteDischarge type because four
			// distinct relations lead to it. They line up with EnvmanInternalWasteDischarges, then
			// MethodApplied, SourceType and ToTankType in GetRelatedData. Since the four
			// collections have the same type, a swapped order would not cause a type error; it
			// would silently attach rows to the wrong relation.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInternalWasteDischargeEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInternalWasteDischargeEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInternalWasteDischargeEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInternalWasteDischargeEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory))) : null);
			// These two slots of the same type match EnvmanlogbookDistanceRules and
			// EnvmanlogbookDistanceRules1, in that order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanlogbookDistanceRuleEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanlogbookDistanceRuleEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanlogbookDistanceRuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanlogbookDistanceRuleEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanlogbookDistanceRuleEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanlogbookDistanceRuleEntityFactory))) : null);
			// These three ENVMANLogbookSignOffDetail slots match ENVMANLogbookSignOffDetails,
			// EnvmanlogbookSignOffDetailsAnnexure and EnvmanlogbookSignOffDetailsStatus, in that
			// order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffDetailEntityFactory))) : null);
			// These three ENVMANLogbookSignOffStatusDetail slots match the Annexure, LogbookType
			// and Status keys of the same prefix in GetRelatedData, in that order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffStatusDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffStatusDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffStatusDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffStatusDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffStatusDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffStatusDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffStatusDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffStatusDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffStatusDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilheaderEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilitmEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilitmEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilitmEntityFactory))) : null);
			// These three EnvmanOzonrecord slots match the keys EnvmanOzonrecords,
			// EnvmanOzonrecords_ and EnvmanOzonrecords__. The trailing underscores are what tell
			// these same-typed relations apart.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))) : null);
			// These two EnvmanRectype slots match EnvmanRectypes and EnvmanRectypesAnnexure.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanRectypeEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanRectypeEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanRectypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanRectypeEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanRectypeEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanRectypeEntityFactory))) : null);
			// These three EnvmanSewagerecord slots match EnvmanSewagerecords, EnvmanSewagerecords_
			// and EnvmanSewagerecords__, in that order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))) : null);
			// These two SeaRuleRegion slots match SeaRuleRegions and SeaRuleRegions_.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionEntityFactory))) : null);
			// The remaining single-relation slots, from SeaRuleRegionWasteDischargeDistance
			// through SeaWasteDischargeType, each consume one flag in the same order as their
			// GetRelatedData keys.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionWasteDischargeDistanceEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionWasteDischargeDistanceEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionWasteDischargeDistanceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionWasteDischargeMappingEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionWasteDischargeMappingEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionWasteDischargeMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaWasteCategoryRegionEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaWasteCategoryRegionEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaWasteCategoryRegionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaWasteDischargeTypeEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaWasteDischargeTypeEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaWasteDischargeTypeEntityFactory))) : null);
			// PosBunker is the 40th and last slot of this class. After this line, requiredQueue
			// has lost exactly 40 more flags than the base consumed. Any flags still left belong
			// to whatever caller consumes the queue next.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosBunkerEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects</summary>
		/// <returns>Dictionary with per name (key) the related data object (value)</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// The map is rebuilt on every call, so callers get a fresh dictionary each time. Its
			// values are the member field references themselves, and any field that currently
			// holds null is stored as a null value. The 40 keys follow the same order as the 40
			// slots in CreateMemberEntityCollectionsQueue.
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Dictionary.Add throws ArgumentException on a repeated key. Every key here must
			// therefore be unique, which is why relations that share a target type get a suffix
			// such as an underscore, a digit or a role word.
			toReturn.Add("RENTEVIAAuditLogs", _renteViaAuditLogs);
			toReturn.Add("RenteviaDetails", _renteviaDetails);
			toReturn.Add("RenteviaDetails_", _renteviaDetails_);
			toReturn.Add("RenteviaEquipmentDetails", _renteviaEquipmentDetails);
			toReturn.Add("RenteviaLatLongDetails", _renteviaLatLongDetails);
			toReturn.Add("RenteviaTankDetails", _renteviaTankDetails);
			toReturn.Add("EnvmanAdditionalDetailLibraries", _envmanAdditionalDetailLibraries);
			toReturn.Add("EnvmanAdvnotificationheaders", _envmanAdvnotificationheaders);
			toReturn.Add("EnvmanGarbageDescriptions", _envmanGarbageDescriptions);
			toReturn.Add("EnvmanGarbrecords", _envmanGarbrecords);
			toReturn.Add("EnvmanInadportheaders", _envmanInadportheaders);
			// These four keys correspond to the four EnvmanInternalWasteDischarge slots. Each key
			// is paired with its own field, so the three suffixed relations keep separate
			// collections from the plain one.
			toReturn.Add("EnvmanInternalWasteDischarges", _envmanInternalWasteDischarges);
			toReturn.Add("EnvmanInternalWasteDischargesMethodApplied", _envmanInternalWasteDischargesMethodApplied);
			toReturn.Add("EnvmanInternalWasteDischargesSourceType", _envmanInternalWasteDischargesSourceType);
			toReturn.Add("EnvmanInternalWasteDischargesToTankType", _envmanInternalWasteDischargesToTankType);
			// The suffix 1 is the only thing that separates the second distance-rule relation from
			// the first. Each key points at a different field.
			toReturn.Add("EnvmanlogbookDistanceRules", _envmanlogbookDistanceRules);
			toReturn.Add("EnvmanlogbookDistanceRules1", _envmanlogbookDistanceRules1);
			// The key and field spelling differ in case from the neighbouring entries. These
			// strings are looked up by exact, case-sensitive match, so they must stay as written.
			toReturn.Add("ENVMANLogbookSignOffDetails", _eNVMANLogbookSignOffDetails);
			toReturn.Add("EnvmanlogbookSignOffDetailsAnnexure", _envmanlogbookSignOffDetailsAnnexure);
			toReturn.Add("EnvmanlogbookSignOffDetailsStatus", _envmanlogbookSignOffDetailsStatus);
			toReturn.Add("EnvmanlogbookSignOffStatusDetailsAnnexure", _envmanlogbookSignOffStatusDetailsAnnexure);
			toReturn.Add("EnvmanlogbookSignOffStatusDetailsLogbookType", _envmanlogbookSignOffStatusDetailsLogbookType);
			toReturn.Add("EnvmanlogbookSignOffStatusDetailsStatus", _envmanlogbookSignOffStatusDetailsStatus);
			toReturn.Add("EnvmanOilheaders", _envmanOilheaders);
			toReturn.Add("EnvmanOilitms", _envmanOilitms);
			// The empty, single and double underscore keys map to three separate EnvmanOzonrecord
			// fields in slot order.
			toReturn.Add("EnvmanOzonrecords", _envmanOzonrecords);
			toReturn.Add("EnvmanOzonrecords_", _envmanOzonrecords_);
			toReturn.Add("EnvmanOzonrecords__", _envmanOzonrecords__);
			toReturn.Add("EnvmanRectypes", _envmanRectypes);
			toReturn.Add("EnvmanRectypesAnnexure", _envmanRectypesAnnexure);
			toReturn.Add("EnvmanSewagerecords", _envmanSewagerecords);
			toReturn.Add("EnvmanSewagerecords_", _envmanSewagerecords_);
			toReturn.Add("EnvmanSewagerecords__", _envmanSewagerecords__);
			// SeaRuleRegions_ is the second relation to the same entity type and is stored in its
			// own field.
			toReturn.Add("SeaRuleRegions", _seaRuleRegions);
			toReturn.Add("SeaRuleRegions_", _seaRuleRegions_);
			toReturn.Add("SeaRuleRegionWasteDischargeDistances", _seaRuleRegionWasteDischargeDistances);
			toReturn.Add("SeaRuleRegionWasteDischargeMappings", _seaRuleRegionWasteDischargeMappings);
			toReturn.Add("SeaWasteCategoryRegions", _seaWasteCategoryRegions);
			toReturn.Add("SeaWasteDischargeTypes", _seaWasteDischargeTypes);
			// PosBunkers is the 40th key, matching the last slot in
			// CreateMemberEntityCollectionsQueue.
			toReturn.Add("PosBunkers", _posBunkers);
			// The dictionary goes back to the caller without any copy of the collections, so
			// changing a returned collection changes the entity's own member.
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook. Code in
			// OnInitClassMembersComplete can therefore rely on anything the injection step sets on
			// this instance.
			this.PerformDependencyInjection();

			// This hook is the last step of member initialization and runs after injection on
			// every call.
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both static dictionaries are replaced outright, not cleared. A second call swaps in
			// new, empty instances, and any references handed out earlier keep the old ones. The
			// type-level dictionary gets no entries here.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			// The outer dictionary maps a field name to that field's own dictionary of custom
			// properties.
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets a newly created inner dictionary. Because fieldHashtable is
			// reassigned before every Add, no two fields share an inner instance, and adding a
			// property to one field cannot leak into another.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Adding a name twice would throw ArgumentException, so each of the 15 field names
			// appears exactly once.
			_fieldsCustomProperties.Add("EalCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalEquipmentImage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalLookupCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalParam1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalSortOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalVectorImage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Rowguid is the 15th and last field registered. Every inner dictionary is left empty,
			// so a lookup by any of these names finds an entry but no properties.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initialize the datastructures.</summary>
		/// <param name="validator">The validator object for this EnvmanAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing runs before Fields is assigned, so code in that hook cannot depend on
			// the fields being present.
			OnInitializing();
			// A null fields argument falls back to CreateFields(), so the entity always has a
			// field set after this line. When the caller supplies fields, that object is used as
			// given.
			base.Fields = fields ?? CreateFields();
			// The validator is assigned exactly as passed, and a null value is not replaced by a
			// default.
			base.Validator = validator;
			// Member initialization, including dependency injection, runs only after Fields and
			// Validator are set, so the injection step can use both.
			InitClassMembers();


			// OnInitialized runs last, after fields, validator and injected members are all in
			// place.
			OnInitialized();
		}

		/// <summary>Returns a new EnvmanAttributeLookupRelations object which holds the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvmanAttributeLookupRelations Relations
		{
			// Each read returns a new relations object, so callers never share one instance and
			// repeated reads allocate each time.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvmanAttributeLookupRelations(); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// Returns the shared static dictionary itself rather than a copy, so any change a
			// caller makes is seen by all instances. Its contents are whatever
			// SetupCustomPropertyHashtables last installed.
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RENTEVIAAuditLog' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRENTEVIAAuditLogs
		{
			// This builds a new element on every access, so each prefetch path gets its own
			// collection. Index [0] takes the first relation registered for "RENTEVIAAuditLogs" and
			// assumes at least one exists; an empty result would throw. The 0 means no row limit,
			// and the nulls leave filter, sort, relations and exclusions unset.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RENTEVIAAuditLogEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RENTEVIAAuditLogEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RENTEVIAAuditLogEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("RENTEVIAAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEntity, 0, null, null, null, null, "RENTEVIAAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RenteviaDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRenteviaDetails
		{
			// Only the first relation for "RenteviaDetails" is used, so this path prefetches through
			// that relation alone and not through the second one exposed as RenteviaDetails_.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaDetailEntity>((global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaDetailEntityFactory)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("RenteviaDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, 0, null, null, null, null, "RenteviaDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	}
}
