/*
 * Rebuilds this entity's related-entity collection fields from a queue of collections and reports
 * whether any of those fields is set. The restore method lets the base class dequeue its own
 * entries first, then takes exactly 40 more, casting each to the collection type of the field it
 * fills. The check method reads the same 40 fields, so both methods depend on one shared list of
 * members. Queue order is first-in first-out, so the dequeue order here must match the order in
 * which the caller filled the queue, slot for slot.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EnvmanAttributeLookup'.
	/// </summary>
	public partial class EnvmanAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Gets the complete collection of EntityCollections which are already fetched into this instance, but are related to this instance.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// MemberEntitycollection code.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeuing starts only after the base call, because the base class takes the front of
			// the queue. If the queue runs out before the last field, Dequeue throws
			// InvalidOperationException. If a slot holds a collection of another element type, the
			// explicit cast throws InvalidCastException. A null slot simply leaves the field null.
			this._renteViaAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RENTEVIAAuditLogEntity>)collectionsQueue.Dequeue();
			// Each field takes exactly one slot in sequence. Adding, removing or moving a field
			// here shifts every later field onto its neighbour's slot, so the enqueuing side has
			// to change in the same way.
			this._renteviaDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>)collectionsQueue.Dequeue();
			// The trailing-underscore field is a second collection of the same element type, for a
			// different relation; it must stay in its own queue slot after _renteviaDetails.
			this._renteviaDetails_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>)collectionsQueue.Dequeue();
			// From this point on, every remaining field is filled in the same positional way. No
			// field is looked up by name or by relation.
			this._renteviaEquipmentDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaEquipmentDetailEntity>)collectionsQueue.Dequeue();
			this._renteviaLatLongDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaLatLongDetailEntity>)collectionsQueue.Dequeue();
			this._renteviaTankDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaTankDetailEntity>)collectionsQueue.Dequeue();
			this._envmanAdditionalDetailLibraries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdditionalDetailLibraryEntity>)collectionsQueue.Dequeue();
			this._envmanAdvnotificationheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)collectionsQueue.Dequeue();
			this._envmanGarbageDescriptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity>)collectionsQueue.Dequeue();
			this._envmanGarbrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>)collectionsQueue.Dequeue();
			this._envmanInadportheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>)collectionsQueue.Dequeue();
			this._envmanInternalWasteDischarges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)collectionsQueue.Dequeue();
			// This line and the next two have the same element type as
			// _envmanInternalWasteDischarges. If two of these four lines were swapped, each cast
			// would still succeed and no error would show, but the collections would land on the
			// wrong relations.
			this._envmanInternalWasteDischargesMethodApplied = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)collectionsQueue.Dequeue();
			this._envmanInternalWasteDischargesSourceType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)collectionsQueue.Dequeue();
			this._envmanInternalWasteDischargesToTankType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)collectionsQueue.Dequeue();
			this._envmanlogbookDistanceRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanlogbookDistanceRuleEntity>)collectionsQueue.Dequeue();
			// _envmanlogbookDistanceRules and _envmanlogbookDistanceRules1 share a type. Their
			// relative order is the only thing that tells them apart.
			this._envmanlogbookDistanceRules1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanlogbookDistanceRuleEntity>)collectionsQueue.Dequeue();
			this._eNVMANLogbookSignOffDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>)collectionsQueue.Dequeue();
			// Together with the line before and the line after, this forms a group of three fields
			// typed ENVMANLogbookSignOffDetailEntity. The group's internal order has to stay
			// fixed, and so do the next three, typed ENVMANLogbookSignOffStatusDetailEntity.
			this._envmanlogbookSignOffDetailsAnnexure = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>)collectionsQueue.Dequeue();
			this._envmanlogbookSignOffDetailsStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>)collectionsQueue.Dequeue();
			this._envmanlogbookSignOffStatusDetailsAnnexure = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>)collectionsQueue.Dequeue();
			this._envmanlogbookSignOffStatusDetailsLogbookType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>)collectionsQueue.Dequeue();
			this._envmanlogbookSignOffStatusDetailsStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>)collectionsQueue.Dequeue();
			this._envmanOilheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>)collectionsQueue.Dequeue();
			this._envmanOilitms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilitmEntity>)collectionsQueue.Dequeue();
			this._envmanOzonrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)collectionsQueue.Dequeue();
			// This is one of three slots typed EnvmanOzonrecordEntity, together with the fields on
			// the lines before and after. Only the dequeue position decides which relation each of
			// them receives.
			this._envmanOzonrecords_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)collectionsQueue.Dequeue();
			this._envmanOzonrecords__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)collectionsQueue.Dequeue();
			this._envmanRectypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity>)collectionsQueue.Dequeue();
			this._envmanRectypesAnnexure = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity>)collectionsQueue.Dequeue();
			this._envmanSewagerecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)collectionsQueue.Dequeue();
			// The three EnvmanSewagerecordEntity fields follow the same rule as the ozone records.
			// So do the two SeaRuleRegionEntity fields that come a little later.
			this._envmanSewagerecords_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)collectionsQueue.Dequeue();
			this._envmanSewagerecords__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)collectionsQueue.Dequeue();
			this._seaRuleRegions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity>)collectionsQueue.Dequeue();
			this._seaRuleRegions_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity>)collectionsQueue.Dequeue();
			this._seaRuleRegionWasteDischargeDistances = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>)collectionsQueue.Dequeue();
			this._seaRuleRegionWasteDischargeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionWasteDischargeMappingEntity>)collectionsQueue.Dequeue();
			this._seaWasteCategoryRegions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaWasteCategoryRegionEntity>)collectionsQueue.Dequeue();
			this._seaWasteDischargeTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaWasteDischargeTypeEntity>)collectionsQueue.Dequeue();
			// This is the last slot this class consumes. Any entries still left in the queue after
			// this line are not touched here.
			this._posBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>)collectionsQueue.Dequeue();
			
		}


		/// <summary>Returns true if this entity has any of its own EntityCollections populated, false otherwise. It doesn't check for populated properties, only for
		/// collections. </summary>
		/// <returns>true if this entity has any of its own EntityCollections populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Returns true when at least one of the 40 collection fields filled by the restore
			// method is non-null. A collection that exists but is empty still counts, because only
			// null is tested.
			bool toReturn = false;
			// The |= operator evaluates every comparison even after one has already set toReturn
			// to true. Because each line is a plain null check, this costs little and has no side
			// effects.
			toReturn |= (this._renteViaAuditLogs != null);
			toReturn |= (this._renteviaDetails != null);
			toReturn |= (this._renteviaDetails_ != null);
			toReturn |= (this._renteviaEquipmentDetails != null);
			toReturn |= (this._renteviaLatLongDetails != null);
			toReturn |= (this._renteviaTankDetails != null);
			toReturn |= (this._envmanAdditionalDetailLibraries != null);
			toReturn |= (this._envmanAdvnotificationheaders != null);
			toReturn |= (this._envmanGarbageDescriptions != null);
			toReturn |= (this._envmanGarbrecords != null);
			toReturn |= (this._envmanInadportheaders != null);
			toReturn |= (this._envmanInternalWasteDischarges != null);
			toReturn |= (this._envmanInternalWasteDischargesMethodApplied != null);
			toReturn |= (this._envmanInternalWasteDischargesSourceType != null);
			toReturn |= (this._envmanInternalWasteDischargesToTankType != null);
			toReturn |= (this._envmanlogbookDistanceRules != null);
			toReturn |= (this._envmanlogbookDistanceRules1 != null);
			toReturn |= (this._eNVMANLogbookSignOffDetails != null);
			toReturn |= (this._envmanlogbookSignOffDetailsAnnexure != null);
			toReturn |= (this._envmanlogbookSignOffDetailsStatus != null);
			toReturn |= (this._envmanlogbookSignOffStatusDetailsAnnexure != null);
			toReturn |= (this._envmanlogbookSignOffStatusDetailsLogbookType != null);
			toReturn |= (this._envmanlogbookSignOffStatusDetailsStatus != null);
			toReturn |= (this._envmanOilheaders != null);
			toReturn |= (this._envmanOilitms != null);
			toReturn |= (this._envmanOzonrecords != null);
			// The underscore-suffixed fields each need their own check. Leaving one out would make
			// an entity whose only collection sits in that field report false.
			toReturn |= (this._envmanOzonrecords_ != null);
			toReturn |= (this._envmanOzonrecords__ != null);
			toReturn |= (this._envmanRectypes != null);
			toReturn |= (this._envmanRectypesAnnexure != null);
			toReturn |= (this._envmanSewagerecords != null);
			toReturn |= (this._envmanSewagerecords_ != null);
			toReturn |= (this._envmanSewagerecords__ != null);
			toReturn |= (this._seaRuleRegions != null);
			toReturn |= (this._seaRuleRegions_ != null);
			toReturn |= (this._seaRuleRegionWasteDischargeDistances != null);
			toReturn |= (this._seaRuleRegionWasteDischargeMappings != null);
			toReturn |= (this._seaWasteCategoryRegions != null);
			toReturn |= (this._seaWasteDischargeTypes != null);
			toReturn |= (this._posBunkers != null);
			// The base class is consulted only when none of this class's fields is set, because ||
			// short-circuits. For example, if only _posBunkers is non-null, toReturn is already
			// true and the base method is never called.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}
