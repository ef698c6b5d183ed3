using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EnvmanAttributeLookup'.<br/><br/>
	/// 
	/// </summary>
	public partial class EnvmanAttributeLookupEntity : CommonEntityBase
	{
		/// <summary> Gets the EntityCollection with the related entities of type 'RENTEVIAAuditLogEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<RENTEVIAAuditLogEntity> RENTEVIAAuditLogs { get {return GetOrCreateEntityCollection<RENTEVIAAuditLogEntity, RENTEVIAAuditLogEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'RenteviaDetailEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<RenteviaDetailEntity> RenteviaDetails { get {return GetOrCreateEntityCollection<RenteviaDetailEntity, RenteviaDetailEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'RenteviaDetailEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<RenteviaDetailEntity> RenteviaDetails_ { get {return GetOrCreateEntityCollection<RenteviaDetailEntity, RenteviaDetailEntityFactory>("EnvmanAttributeLookup1", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'RenteviaEquipmentDetailEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<RenteviaEquipmentDetailEntity> RenteviaEquipmentDetails { get {return GetOrCreateEntityCollection<RenteviaEquipmentDetailEntity, RenteviaEquipmentDetailEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'RenteviaLatLongDetailEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<RenteviaLatLongDetailEntity> RenteviaLatLongDetails { get {return GetOrCreateEntityCollection<RenteviaLatLongDetailEntity, RenteviaLatLongDetailEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'RenteviaTankDetailEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<RenteviaTankDetailEntity> RenteviaTankDetails { get {return GetOrCreateEntityCollection<RenteviaTankDetailEntity, RenteviaTankDetailEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanAdditionalDetailLibraryEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<EnvmanAdditionalDetailLibraryEntity> EnvmanAdditionalDetailLibraries { get {return GetOrCreateEntityCollection<EnvmanAdditionalDetailLibraryEntity, EnvmanAdditionalDetailLibraryEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanAdvnotificationheaderEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheaders { get {return GetOrCreateEntityCollection<EnvmanAdvnotificationheaderEntity, EnvmanAdvnotificationheaderEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanGarbageDescriptionEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<EnvmanGarbageDescriptionEntity> EnvmanGarbageDescriptions { get {return GetOrCreateEntityCollection<EnvmanGarbageDescriptionEntity, EnvmanGarbageDescriptionEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanGarbrecordEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<EnvmanGarbrecordEntity> EnvmanGarbrecords { get {return GetOrCreateEntityCollection<EnvmanGarbrecordEntity, EnvmanGarbrecordEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanInadportheaderEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<EnvmanInadportheaderEntity> EnvmanInadportheaders { get {return GetOrCreateEntityCollection<EnvmanInadportheaderEntity, EnvmanInadportheaderEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanInternalWasteDischargeEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischarges { get {return GetOrCreateEntityCollection<EnvmanInternalWasteDischargeEntity, EnvmanInternalWasteDischargeEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanInternalWasteDischargeEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischargesMethodApplied { get {return GetOrCreateEntityCollection<EnvmanInternalWasteDischargeEntity, EnvmanInternalWasteDischargeEntityFactory>("EnvmanAttributeLookup", true, false);} }

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanInternalWasteDischargeEntity' which are related to this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]		
		public virtual EntityCollection<EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischargesSourceType { get {return GetOrCreateEntityCollection<EnvmanInternalWasteDischargeEntity, EnvmanInternalWasteDischargeEntityFactory>("EnvmanAttributeLookup", true, false);} }



























		/// <summary>Removes the related entity from the collection of entities it is related to.</summary>
		/// <remarks>Actual type is determined on the passed type, narrowed down to the entity type in the hierarchy designated by the fieldName.</remarks>
		/// <param name="fieldName">Name of the field mapped onto the member to access for the referenced entity. If there are more than one identical references of the same
		/// type, make sure the fieldName is passed to make a distinction in which field is pointed to.</param>
		/// <param name="relatedEntity">The related entity to remove from this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The switch compares fieldName by exact, case-sensitive string equality against each
			// collection property name. A name that differs only in case, or that omits a trailing
			// underscore or digit, matches none of the cases. A null fieldName does not throw in a
			// C# string switch; it falls through to the default branch like any other unknown
			// name.
			switch(fieldName)
			{
				// Each case hands the named collection, the entity and the signal flag to the base
				// removal helper. When signalRelatedEntityManyToOne is true, the removed entity's
				// reference back to this lookup is notified, where that applies.
				case "RENTEVIAAuditLogs":
					// The property getter runs before removal and may create an empty collection
					// just to remove from it. In that case removing an entity that was never in it
					// leaves the collection empty.
					base.PerformRelatedEntityRemoval(RENTEVIAAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RenteviaDetails":
					base.PerformRelatedEntityRemoval(RenteviaDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The trailing underscore is part of the field name. This case targets the
				// collection mapped under "EnvmanAttributeLookup1", not the one that RenteviaDetails
				// uses.
				case "RenteviaDetails_":
					base.PerformRelatedEntityRemoval(RenteviaDetails_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RenteviaEquipmentDetails":
					base.PerformRelatedEntityRemoval(RenteviaEquipmentDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RenteviaLatLongDetails":
					base.PerformRelatedEntityRemoval(RenteviaLatLongDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RenteviaTankDetails":
					base.PerformRelatedEntityRemoval(RenteviaTankDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanAdditionalDetailLibraries":
					base.PerformRelatedEntityRemoval(EnvmanAdditionalDetailLibraries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanAdvnotificationheaders":
					base.PerformRelatedEntityRemoval(EnvmanAdvnotificationheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanGarbageDescriptions":
					base.PerformRelatedEntityRemoval(EnvmanGarbageDescriptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanGarbrecords":
					base.PerformRelatedEntityRemoval(EnvmanGarbrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanInadportheaders":
					base.PerformRelatedEntityRemoval(EnvmanInadportheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanInternalWasteDischarges":
					base.PerformRelatedEntityRemoval(EnvmanInternalWasteDischarges, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The MethodApplied, SourceType and ToTankType cases are each matched by their
				// full property name. Passing only the shared prefix
				// "EnvmanInternalWasteDischarges" reaches just the first internal waste discharge
				// case.
				case "EnvmanInternalWasteDischargesMethodApplied":
					base.PerformRelatedEntityRemoval(EnvmanInternalWasteDischargesMethodApplied, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanInternalWasteDischargesSourceType":
					base.PerformRelatedEntityRemoval(EnvmanInternalWasteDischargesSourceType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanInternalWasteDischargesToTankType":
					base.PerformRelatedEntityRemoval(EnvmanInternalWasteDischargesToTankType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanlogbookDistanceRules":
					base.PerformRelatedEntityRemoval(EnvmanlogbookDistanceRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The digit suffix is part of the name. This collection is mapped under
				// "EnvmanAttributeLookup1", separate from EnvmanlogbookDistanceRules.
				case "EnvmanlogbookDistanceRules1":
					base.PerformRelatedEntityRemoval(EnvmanlogbookDistanceRules1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENVMANLogbookSignOffDetails":
					base.PerformRelatedEntityRemoval(ENVMANLogbookSignOffDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The Annexure and Status variants of the sign-off detail collections are mapped
				// under different keys. A caller must pass the exact suffixed name to reach the
				// right collection.
				case "EnvmanlogbookSignOffDetailsAnnexure":
					base.PerformRelatedEntityRemoval(EnvmanlogbookSignOffDetailsAnnexure, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanlogbookSignOffDetailsStatus":
					base.PerformRelatedEntityRemoval(EnvmanlogbookSignOffDetailsStatus, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The three sign-off status detail collections differ only by their suffix. Each
				// suffix selects a collection created under its own key: ByAnnexure, ByLogbookType
				// or ByStatus.
				case "EnvmanlogbookSignOffStatusDetailsAnnexure":
					base.PerformRelatedEntityRemoval(EnvmanlogbookSignOffStatusDetailsAnnexure, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanlogbookSignOffStatusDetailsLogbookType":
					base.PerformRelatedEntityRemoval(EnvmanlogbookSignOffStatusDetailsLogbookType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanlogbookSignOffStatusDetailsStatus":
					base.PerformRelatedEntityRemoval(EnvmanlogbookSignOffStatusDetailsStatus, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The oil header and oil item collections hold different entity types. Passing an
				// entity of the wrong type for the named collection is handled by the base removal
				// helper, not by this switch.
				case "EnvmanOilheaders":
					base.PerformRelatedEntityRemoval(EnvmanOilheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOilitms":
					base.PerformRelatedEntityRemoval(EnvmanOilitms, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOzonrecords":
					base.PerformRelatedEntityRemoval(EnvmanOzonrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// A single underscore selects the ozone record collection mapped under
				// "EnvmanAttributeLookup1".
				case "EnvmanOzonrecords_":
					base.PerformRelatedEntityRemoval(EnvmanOzonrecords_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// A double underscore selects the ozone record collection mapped under
				// "EnvmanAttributeLookup2", a third, separate set of ozone records.
				case "EnvmanOzonrecords__":
					base.PerformRelatedEntityRemoval(EnvmanOzonrecords__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanRectypes":
					base.PerformRelatedEntityRemoval(EnvmanRectypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The Annexure suffix selects the record type collection mapped under
				// "EnvmanAttributeLookupByAnnexure", not the plain EnvmanRectypes collection.
				case "EnvmanRectypesAnnexure":
					base.PerformRelatedEntityRemoval(EnvmanRectypesAnnexure, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanSewagerecords":
					base.PerformRelatedEntityRemoval(EnvmanSewagerecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// A single underscore selects the sewage record collection mapped under
				// "EnvmanAttributeLookup1".
				case "EnvmanSewagerecords_":
					base.PerformRelatedEntityRemoval(EnvmanSewagerecords_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// A double underscore selects the sewage record collection mapped under
				// "EnvmanAttributeLookup2".
				case "EnvmanSewagerecords__":
					base.PerformRelatedEntityRemoval(EnvmanSewagerecords__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeaRuleRegions":
					base.PerformRelatedEntityRemoval(SeaRuleRegions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The trailing underscore selects the sea rule region collection mapped under
				// "EnvmanAttributeLookup1".
				case "SeaRuleRegions_":
					base.PerformRelatedEntityRemoval(SeaRuleRegions_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeaRuleRegionWasteDischargeDistances":
					base.PerformRelatedEntityRemoval(SeaRuleRegionWasteDischargeDistances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeaRuleRegionWasteDischargeMappings":
					base.PerformRelatedEntityRemoval(SeaRuleRegionWasteDischargeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeaWasteCategoryRegions":
					base.PerformRelatedEntityRemoval(SeaWasteCategoryRegions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeaWasteDischargeTypes":
					base.PerformRelatedEntityRemoval(SeaWasteDischargeTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// This case is not in alphabetical order with the others. That has no effect on
				// matching, since each label is compared on its own, but it matches its position
				// among the property declarations and in the member collection list.
				case "PosBunkers":
					base.PerformRelatedEntityRemoval(PosBunkers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Unknown field names are ignored without an error, so nothing is removed and
				// nothing is signalled. If a collection property is renamed or added without a
				// matching case here, removals for it silently stop working. Keep every case label
				// in step with the property names above and with the list built in
				// GetMemberEntityCollections.
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references to other persistent entities inside this object. These references are all references to
		/// foreign key targets. Using these entities, instances are synced before a save action is run. </summary>
		/// <returns>List of all required IEntity instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty because this entity exposes no single referenced entity
			// whose foreign key it holds. No related instance is synced into this entity before it
			// is saved. If a many-to-one reference is ever added, it has to be returned here as
			// well.
			List<IEntity2> toReturn = new List<IEntity2>();
			// A new list is built on every call, so a caller that adds to it does not change what
			// later calls return.
			return toReturn;
		}
		
		/// <summary> Gets a List of all entity references from other persistent entities to this entity.</summary>
		/// <returns>List of all IEntity instances which depend on this instance</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This is always empty because the shown code declares no one-to-one or many-to-one
			// members pointing back at this entity. Dependents reach this entity only through the
			// collections listed in GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			// A new list is returned on each call, with the same isolation as the depending list
			// above.
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this instance. This means all EntityCollections which store objects of type "incomming"
		/// relations found in this entity.</summary>
		/// <returns>List with IEntityCollection references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Each property read below goes through GetOrCreateEntityCollection, so building this
			// list can create every collection that has not been touched yet. One call therefore
			// leaves all forty collections present on the instance, even if they are empty. A
			// collection property that is left out of this list is not reported with the other
			// member collections.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The order follows the property declarations and the switch cases in
			// UnsetRelatedEntity. Keeping all three in the same order makes it easy to check that
			// each collection appears exactly once in each place.
			toReturn.Add(RENTEVIAAuditLogs);
			toReturn.Add(RenteviaDetails);
			toReturn.Add(RenteviaDetails_);
			toReturn.Add(RenteviaEquipmentDetails);
			toReturn.Add(RenteviaLatLongDetails);
			toReturn.Add(RenteviaTankDetails);
			toReturn.Add(EnvmanAdditionalDetailLibraries);
			toReturn.Add(EnvmanAdvnotificationheaders);
			toReturn.Add(EnvmanGarbageDescriptions);
			toReturn.Add(EnvmanGarbrecords);
			toReturn.Add(EnvmanInadportheaders);
			// The internal waste discharge collections are added one by one, in the same order as
			// their cases in the switch.
			toReturn.Add(EnvmanInternalWasteDischarges);
			toReturn.Add(EnvmanInternalWasteDischargesMethodApplied);
			toReturn.Add(EnvmanInternalWasteDischargesSourceType);
			toReturn.Add(EnvmanInternalWasteDischargesToTankType);
			toReturn.Add(EnvmanlogbookDistanceRules);
			toReturn.Add(EnvmanlogbookDistanceRules1);
			toReturn.Add(ENVMANLogbookSignOffDetails);
			toReturn.Add(EnvmanlogbookSignOffDetailsAnnexure);
			toReturn.Add(EnvmanlogbookSignOffDetailsStatus);
			toReturn.Add(EnvmanlogbookSignOffStatusDetailsAnnexure);
			toReturn.Add(EnvmanlogbookSignOffStatusDetailsLogbookType);
			toReturn.Add(EnvmanlogbookSignOffStatusDetailsStatus);
			toReturn.Add(EnvmanOilheaders);
			toReturn.Add(EnvmanOilitms);
			// All three ozone record collections are listed separately, so each one is reported as
			// its own member collection.
			toReturn.Add(EnvmanOzonrecords);
			toReturn.Add(EnvmanOzonrecords_);
			toReturn.Add(EnvmanOzonrecords__);
			toReturn.Add(EnvmanRectypes);
			toReturn.Add(EnvmanRectypesAnnexure);
			// All three sewage record collections are listed separately, one for each of their
			// mapping keys.
			toReturn.Add(EnvmanSewagerecords);
			toReturn.Add(EnvmanSewagerecords_);
			toReturn.Add(EnvmanSewagerecords__);
			// Both sea rule region collections are included, the plain one and the one with the
			// underscore suffix.
			toReturn.Add(SeaRuleRegions);
			toReturn.Add(SeaRuleRegions_);
			toReturn.Add(SeaRuleRegionWasteDischargeDistances);
			toReturn.Add(SeaRuleRegionWasteDischargeMappings);
			toReturn.Add(SeaWasteCategoryRegions);
			toReturn.Add(SeaWasteDischargeTypes);
			// PosBunkers is the last member collection. A new collection added after it also needs
			// a case in UnsetRelatedEntity.
			toReturn.Add(PosBunkers);
			// The caller receives a new list each time. Adding to it or removing from it leaves
			// the entity's own collections and their contents unchanged.
			return toReturn;
		}
	}
}
