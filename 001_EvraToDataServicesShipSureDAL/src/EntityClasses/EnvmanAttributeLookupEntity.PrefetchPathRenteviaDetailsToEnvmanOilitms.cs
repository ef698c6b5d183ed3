using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class EnvmanAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'RenteviaDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaDetails_
		{
			// This getter packs collection, relation and property name into one expression. The
			// arguments have the same meaning and order as in the expanded getters below. The
			// property name "RenteviaDetails_" keeps its trailing underscore and must match the
			// relation field name exactly.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>( EntityFactoryCache2.GetEntityFactory(typeof(RenteviaDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaDetails_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, 0, null, null, null, null, "RenteviaDetails_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'RenteviaEquipmentDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaEquipmentDetails
		{
			get
			{
				// A fresh collection is built on every read, so each call returns an independent
				// path element. Callers may attach sub-paths or filters to it without affecting
				// other queries that read the same property.
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaEquipmentDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaEquipmentDetailEntityFactory)));
				// Index 0 takes the first relation mapped for this field name. For a plain
				// one-to-many navigator that is the direct relation to the child table, which the
				// OneToMany argument below assumes. The name must match the navigator exactly,
				// including case.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("RenteviaEquipmentDetails")[0];
				// The 0 sets no cap on how many related rows are fetched per path. The four nulls
				// leave sorting, filtering, extra filter relations and the factory override unset,
				// so the collection's own factory builds the rows. To narrow or order the fetch,
				// supply those arguments instead of filtering after loading.
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaEquipmentDetailEntity, 0, null, null, null, null, "RenteviaEquipmentDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'RenteviaLatLongDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaLatLongDetails
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaLatLongDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaLatLongDetailEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("RenteviaLatLongDetails")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaLatLongDetailEntity, 0, null, null, null, null, "RenteviaLatLongDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'RenteviaTankDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaTankDetails
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaTankDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaTankDetailEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("RenteviaTankDetails")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaTankDetailEntity, 0, null, null, null, null, "RenteviaTankDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanAdditionalDetailLibraryEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdditionalDetailLibraries
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdditionalDetailLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdditionalDetailLibraryEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanAdditionalDetailLibraries")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdditionalDetailLibraryEntity, 0, null, null, null, null, "EnvmanAdditionalDetailLibraries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanAdvnotificationheaderEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationheaders
		{
			// The single-expression form builds the same element as the expanded getters. Each
			// read still creates a new collection and a new path element.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>( EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdvnotificationheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdvnotificationheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, 0, null, null, null, null, "EnvmanAdvnotificationheaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanGarbageDescriptionEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanGarbageDescriptions
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbageDescriptionEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanGarbageDescriptions")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbageDescriptionEntity, 0, null, null, null, null, "EnvmanGarbageDescriptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanGarbrecordEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanGarbrecords
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbrecordEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanGarbrecords")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, 0, null, null, null, null, "EnvmanGarbrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanInadportheaderEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInadportheaders
		{
			// The collection factory and the EntityType target value must both name
			// EnvmanInadportheaderEntity. A mismatch would build rows of one type for a relation
			// declared for another.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>( EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInadportheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInadportheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInadportheaderEntity, 0, null, null, null, null, "EnvmanInadportheaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanInternalWasteDischargeEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInternalWasteDischarges
		{
			// This is the plain discharge path. It is separate from the three suffixed variants
			// that follow, because "EnvmanInternalWasteDischarges" names its own relation.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>( EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInternalWasteDischarges")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, 0, null, null, null, null, "EnvmanInternalWasteDischarges", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanInternalWasteDischargeEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInternalWasteDischargesMethodApplied
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory)));
				// This path and the two that follow all load EnvmanInternalWasteDischargeEntity
				// rows, but each goes through a different relation, picked by its field name. The
				// lookup row can be referenced from several columns of the discharge table.
				// Swapping the field name string here would load the rows matched through another
				// column, and nothing would fail to signal it.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanInternalWasteDischargesMethodApplied")[0];
				// The property name passed here must be the same string used for the relation
				// lookup two lines above. Fetched rows are stored under this name on each parent
				// entity. If the two differ, the rows are loaded through one relation but placed
				// in a navigator that belongs to another.
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, 0, null, null, null, null, "EnvmanInternalWasteDischargesMethodApplied", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanInternalWasteDischargeEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInternalWasteDischargesSourceType
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory)));
				// This path selects discharge rows through the source-type reference to this
				// lookup. It loads the same entity type as the neighbouring paths, but the rows
				// come back in a separate navigator.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanInternalWasteDischargesSourceType")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, 0, null, null, null, null, "EnvmanInternalWasteDischargesSourceType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanInternalWasteDischargeEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInternalWasteDischargesToTankType
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory)));
				// This path selects discharge rows through the to-tank-type reference. Its result
				// set is kept apart from the method-applied and source-type navigators even when
				// the same row appears in both.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanInternalWasteDischargesToTankType")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, 0, null, null, null, null, "EnvmanInternalWasteDischargesToTankType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanlogbookDistanceRuleEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanlogbookDistanceRules
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanlogbookDistanceRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanlogbookDistanceRuleEntityFactory)));
				// This path and the one after it both reach EnvmanlogbookDistanceRuleEntity. They
				// differ only in the field name, "EnvmanlogbookDistanceRules" or
				// "EnvmanlogbookDistanceRules1", which picks one of two foreign keys to this
				// lookup.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanlogbookDistanceRules")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanlogbookDistanceRuleEntity, 0, null, null, null, null, "EnvmanlogbookDistanceRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanlogbookDistanceRuleEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanlogbookDistanceRules1
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanlogbookDistanceRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanlogbookDistanceRuleEntityFactory)));
				// The numeric suffix belongs to the mapped field name and has to stay as written.
				// Both the relation lookup and the property name depend on it.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanlogbookDistanceRules1")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanlogbookDistanceRuleEntity, 0, null, null, null, null, "EnvmanlogbookDistanceRules1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'ENVMANLogbookSignOffDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathENVMANLogbookSignOffDetails
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENVMANLogbookSignOffDetailEntityFactory)));
				// Three paths load ENVMANLogbookSignOffDetailEntity. This one uses the field name
				// with upper-case ENVMAN, while the annexure and status variants use mixed case.
				// Each string must keep its own casing to find its relation.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("ENVMANLogbookSignOffDetails")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, 0, null, null, null, null, "ENVMANLogbookSignOffDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'ENVMANLogbookSignOffDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanlogbookSignOffDetailsAnnexure
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENVMANLogbookSignOffDetailEntityFactory)));
				// The annexure relation and the status relation below reach the same child type
				// through different columns. Choose the path by which reference should match, not
				// by the entity type.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanlogbookSignOffDetailsAnnexure")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, 0, null, null, null, null, "EnvmanlogbookSignOffDetailsAnnexure", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'ENVMANLogbookSignOffDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanlogbookSignOffDetailsStatus
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENVMANLogbookSignOffDetailEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanlogbookSignOffDetailsStatus")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, 0, null, null, null, null, "EnvmanlogbookSignOffDetailsStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'ENVMANLogbookSignOffStatusDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanlogbookSignOffStatusDetailsAnnexure
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENVMANLogbookSignOffStatusDetailEntityFactory)));
				// Three paths load ENVMANLogbookSignOffStatusDetailEntity, through the annexure,
				// logbook type and status references. Each field name picks one of those
				// relations.
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanlogbookSignOffStatusDetailsAnnexure")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffStatusDetailEntity, 0, null, null, null, null, "EnvmanlogbookSignOffStatusDetailsAnnexure", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'ENVMANLogbookSignOffStatusDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanlogbookSignOffStatusDetailsLogbookType
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENVMANLogbookSignOffStatusDetailEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanlogbookSignOffStatusDetailsLogbookType")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffStatusDetailEntity, 0, null, null, null, null, "EnvmanlogbookSignOffStatusDetailsLogbookType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'ENVMANLogbookSignOffStatusDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanlogbookSignOffStatusDetailsStatus
		{
			get
			{
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENVMANLogbookSignOffStatusDetailEntityFactory)));
				IEntityRelation relation = (IEntityRelation)GetRelationsForField("EnvmanlogbookSignOffStatusDetailsStatus")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffStatusDetailEntity, 0, null, null, null, null, "EnvmanlogbookSignOffStatusDetailsStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanOilheaderEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilheaders
		{
			// The source EntityType is always EnvmanAttributeLookupEntity here and in every path
			// of this class, since each path starts from this lookup. Only the target type,
			// factory and field name change from one path to the next.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>( EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, 0, null, null, null, null, "EnvmanOilheaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains the sub-path needed to eager fetch related entities of type 'EnvmanOilitmEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilitms
		{
			// The field name and the factory type both follow the spelling "Oilitm" and must stay
			// consistent with the mapped relation name.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilitmEntity>( EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilitmEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilitms")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilitmEntity, 0, null, null, null, null, "EnvmanOilitms", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

	}
}
