/*
 * Supplies ready-made prefetch path elements for the Vessel entity, one per one-to-many navigator,
 * so a fetch of vessels can also load each vessel's related child rows. Each static getter builds
 * a new PrefetchPathElement2 from four parts: an empty typed EntityCollection created with the
 * child's factory from EntityFactoryCache2, the first relation that GetRelationsForField returns
 * for the navigator name, the Vessel and child EntityType codes, and the navigator name itself.
 * Each getter passes OneToMany, a zero row limit and no sorter, filter, filter relations or
 * override factory. The getters share no state, so they can be read in any order and any number of
 * times.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.<br/><br/>
	/// 
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the ElbComponentTestDetails navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathElbComponentTestDetails
		{
			// Argument order follows the PrefetchPathElement2 constructor. First comes the
			// collection that receives ElbComponentTestDetailEntity rows, then the relation. Next
			// are the type being fetched into (VesselEntity) and the type being fetched
			// (ElbComponentTestDetailEntity), then the row limit, sorter, filter, filter relations
			// and override factory. Last are the property name and relation type. Swapping the two
			// entity type codes would describe the relation backwards.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbComponentTestDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbComponentTestDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("ElbComponentTestDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbComponentTestDetailEntity, 0, null, null, null, null, "ElbComponentTestDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the ElbLogBooks navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathElbLogBooks
		{
			// A fresh element and collection are built on every read, so a caller that adds
			// sub-paths, a filter or a sorter to the returned ElbLogBooks element changes only its
			// own copy. The next read of this property starts from the same unfiltered state.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbLogBookEntityFactory))),	(IEntityRelation)GetRelationsForField("ElbLogBooks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity, 0, null, null, null, null, "ElbLogBooks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the ElbVesselLogBookSetups navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathElbVesselLogBookSetups
		{
			// The factory comes from the shared EntityFactoryCache2 and is cast to
			// IEntityFactory2. The collection then creates fetched rows as
			// ElbVesselLogBookSetupEntity instances. If the factory type and the collection's type
			// argument named different entities, the fetched rows would not fit the collection.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselLogBookSetupEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselLogBookSetupEntityFactory))),	(IEntityRelation)GetRelationsForField("ElbVesselLogBookSetups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselLogBookSetupEntity, 0, null, null, null, null, "ElbVesselLogBookSetups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the ElbVesselParameters navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathElbVesselParameters
		{
			// Only the first relation GetRelationsForField yields for "ElbVesselParameters" is
			// used. The name must therefore produce at least one relation, otherwise indexing [0]
			// fails and no element is returned. If several relations were returned, any beyond the
			// first would be ignored here.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselParameterEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbVesselParameterEntityFactory))),	(IEntityRelation)GetRelationsForField("ElbVesselParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselParameterEntity, 0, null, null, null, null, "ElbVesselParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the RENTEVIAAuditLogs navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathRENTEVIAAuditLogs
		{
			// RENTEVIAAuditLogs uses a different capitalisation from the Envman audit logs below. The
			// strings must match the navigator exactly as it is spelled here.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RENTEVIAAuditLogEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RENTEVIAAuditLogEntityFactory))),	(IEntityRelation)GetRelationsForField("RENTEVIAAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEntity, 0, null, null, null, null, "RENTEVIAAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the RenteviaDetails navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaDetails
		{
			// "RenteviaDetails" appears twice in this getter. It is the key for the relation
			// lookup and the property name that the library fills on each vessel. Renaming the
			// navigator means changing both strings together, or the fetched rows will not land in
			// the intended property.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("RenteviaDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, 0, null, null, null, null, "RenteviaDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the RenteviaEquipmentDetails navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaEquipmentDetails
		{
			// The element is built for a one-to-many relation. If the relation for
			// "RenteviaEquipmentDetails" were changed to a different cardinality, this RelationType
			// argument would also have to change.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaEquipmentDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaEquipmentDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("RenteviaEquipmentDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaEquipmentDetailEntity, 0, null, null, null, null, "RenteviaEquipmentDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the EnvmanAdditionalDetailResponses navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdditionalDetailResponses
		{
			// The 0 row limit and the four nulls leave the element with no cap on rows, no
			// ordering, no filter, no extra filter relations and no override factory.
			// EnvmanAdditionalDetailResponse rows are fetched for all vessels in the parent fetch
			// unless a caller sets these on the returned element.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionalDetailResponseEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdditionalDetailResponseEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanAdditionalDetailResponses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdditionalDetailResponseEntity, 0, null, null, null, null, "EnvmanAdditionalDetailResponses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the EnvmanAdvnotificationheaders navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationheaders
		{
			// Worked example: fetch 3 vessels with this element added, and suppose 7
			// EnvmanAdvnotificationheader rows relate to them as 4, 3 and 0. The library fetches
			// the vessels, then the related headers. Using the relation's keys, it places 4 in the
			// first vessel's EnvmanAdvnotificationheaders collection, 3 in the second, and leaves
			// the third vessel's collection empty.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanAdvnotificationheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, 0, null, null, null, null, "EnvmanAdvnotificationheaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the EnvmanAuditlogs navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAuditlogs
		{
			// The two EntityType values are cast to int because the constructor takes entity type
			// codes as integers. VesselEntity stays fixed across this file, while the second code
			// must be the member matching EnvmanAuditlogEntity.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAuditlogEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAuditlogEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanAuditlogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAuditlogEntity, 0, null, null, null, null, "EnvmanAuditlogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the EnvmanGarbrecords navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanGarbrecords
		{
			// A vessel with no related EnvmanGarbrecord rows still ends up with an empty
			// collection rather than an error. Zero related rows across the whole fetch is also a
			// normal outcome and leaves every vessel's collection empty.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbrecordEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanGarbrecordEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanGarbrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, 0, null, null, null, null, "EnvmanGarbrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the EnvmanInadportheaders navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInadportheaders
		{
			// Callers add this element to a prefetch path rooted at VesselEntity, for example new
			// PrefetchPath2(EntityType.VesselEntity).Add(VesselEntity.PrefetchPathEnvmanInadportheaders).
			// Adding it to a path rooted at another entity type would not match the relation,
			// which starts from Vessel.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportheaderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInadportheaderEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanInadportheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInadportheaderEntity, 0, null, null, null, null, "EnvmanInadportheaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the ENVMANLogbookSignOffDetails navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathENVMANLogbookSignOffDetails
		{
			// The returned element can carry its own SubPath. Entities reachable from
			// ENVMANLogbookSignOffDetailEntity can then be loaded in the same fetch, one level
			// below the vessel, without another query call from the caller.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("ENVMANLogbookSignOffDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, 0, null, null, null, null, "ENVMANLogbookSignOffDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the ENVMANLogbookSignOffStatusDetails navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathENVMANLogbookSignOffStatusDetails
		{
			// This getter and the one above differ in every type-specific argument: collection
			// type argument, factory type, EntityType member and navigator string. When copying
			// this pattern, all four must be changed together. A leftover from the neighbouring
			// getter would target the wrong entity.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffStatusDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffStatusDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("ENVMANLogbookSignOffStatusDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffStatusDetailEntity, 0, null, null, null, null, "ENVMANLogbookSignOffStatusDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the EnvmanOilheaders navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilheaders
		{
			// A caller can narrow what is loaded by setting a filter on the returned element, for
			// example to only some EnvmanOilheader rows. The filter is then combined with the
			// relation when the child rows are fetched. Vessels still come back even when all
			// their children are filtered out.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilheaderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanOilheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, 0, null, null, null, null, "EnvmanOilheaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the EnvmanOzonrecords navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOzonrecords
		{
			// Because the sorter argument is null, the order of rows inside each vessel's
			// EnvmanOzonrecords collection is not fixed by this element. A caller that needs an
			// order must set a sorter on the returned element before fetching.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanOzonrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, 0, null, null, null, null, "EnvmanOzonrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the EnvmanSewagerecords navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanSewagerecords
		{
			// Every read allocates a new collection and element, and looks up the relation again.
			// Code that builds many prefetch paths in a loop pays that cost on each access of
			// PrefetchPathEnvmanSewagerecords.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))),	(IEntityRelation)GetRelationsForField("EnvmanSewagerecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, 0, null, null, null, null, "EnvmanSewagerecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the SEEMPHeaders navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPHeaders
		{
			// Passing OneToMany means each vessel receives a collection of SEEMPHeaderEntity
			// objects in its SEEMPHeaders property, rather than a single related entity.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPHeaderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("SEEMPHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, 0, null, null, null, null, "SEEMPHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the SEEMPVesselCategories navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPVesselCategories
		{
			// The relation found by name supplies the join between Vessel and SEEMPVesselCategory.
			// The element itself holds no key columns, so key changes are picked up through
			// GetRelationsForField without editing this getter.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPVesselCategoryEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPVesselCategoryEntityFactory))),	(IEntityRelation)GetRelationsForField("SEEMPVesselCategories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselCategoryEntity, 0, null, null, null, null, "SEEMPVesselCategories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the SEEMPVesselParameters navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPVesselParameters
		{
			// The collection type, factory and second EntityType code must all name
			// SEEMPVesselParameterEntity. The string "SEEMPVesselParameters" must match the Vessel
			// navigator exactly, including the upper-case prefix, for the relation lookup and
			// property assignment to agree.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPVesselParameterEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPVesselParameterEntityFactory))),	(IEntityRelation)GetRelationsForField("SEEMPVesselParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselParameterEntity, 0, null, null, null, null, "SEEMPVesselParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the VesselRightShipDatas navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselRightShipDatas
		{
			// As with the other getters, the destination type is VesselEntity. The fetched
			// VesselRightShipDataEntity rows are therefore assigned to vessels, not the other way
			// round.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselRightShipDataEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselRightShipDataEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselRightShipDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselRightShipDataEntity, 0, null, null, null, null, "VesselRightShipDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the FormVesselAllocations navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathFormVesselAllocations
		{
			// Types are written fully qualified throughout, because only
			// SD.LLBLGen.Pro.ORMSupportClasses is imported. The EntityCollection used is the one
			// in HelperClasses, the factory comes from FactoryClasses, and EntityType sits in the
			// DAL namespace root.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormVesselAllocationEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormVesselAllocationEntityFactory))),	(IEntityRelation)GetRelationsForField("FormVesselAllocations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormVesselAllocationEntity, 0, null, null, null, null, "FormVesselAllocations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the CrewSafetyMoments navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewSafetyMoments
		{
			// The collection starts empty and serves only as the typed container the prefetch
			// fills. It is never filled by this getter itself, so reading the property on its own
			// performs no database access.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewSafetyMomentEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewSafetyMomentEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewSafetyMoments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewSafetyMomentEntity, 0, null, null, null, null, "CrewSafetyMoments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		/// <summary>Creates a new IPrefetchPathElement2 object which targets the IncManReports navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReports
		{
			// A new Vessel navigator gets a getter of this same shape: a typed EntityCollection,
			// the child's factory, the first relation for the navigator name, VesselEntity plus
			// the child's EntityType, 0 and four nulls, the navigator name, and the relation type.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))),	(IEntityRelation)GetRelationsForField("IncManReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
	}
}
