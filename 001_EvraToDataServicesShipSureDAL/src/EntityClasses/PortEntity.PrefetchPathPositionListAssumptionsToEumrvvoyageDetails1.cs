using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Port'.<br/><br/></summary>
	public partial class PortEntity : CommonEntityBase
	{
		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'PositionListAssumption'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPositionListAssumptions
		{
			// Every read of this property builds a new element and a new empty collection, so
			// callers may change the returned element without affecting other callers. The
			// arguments in order are the collection to fill, the relation looked up by field name,
			// the parent and child entity type codes, and 0 for the item limit, which places no
			// cap on the rows returned. Four nulls follow for the filter, the extra relations, the
			// sorter and the excluded fields. Last come the property name and the one-to-many
			// relation type.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PositionListAssumptionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PositionListAssumptionEntityFactory))), (IEntityRelation)GetRelationsForField("PositionListAssumptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PositionListAssumptionEntity, 0, null, null, null, null, "PositionListAssumptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'CRWOBAccountDetails'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountDetails
		{
			// The collection is created through the factory cached for
			// CRWOBAccountDetailEntityFactory. The relation and the property name both come from
			// "CRWOBAccountDetails", and both must stay the same.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAccountDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, 0, null, null, null, null, "CRWOBAccountDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'RenteviaDetails'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathRenteviaDetails
		{
			// This path builds a new element on each read. It applies no filter or sort, and the 0
			// limit loads every matching RenteviaDetailEntity row.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, 0, null, null, null, null, "RenteviaDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EnvmanAdvnotificationheader'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationheaders
		{
			// This path follows the "EnvmanAdvnotificationheaders" relation. It is separate from
			// the LastPort, LastDelPort, NextPort and NextDelPort paths below, which load the same
			// entity type through other relations.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdvnotificationheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, 0, null, null, null, null, "EnvmanAdvnotificationheaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EnvmanAdvnotificationheader'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationheadersLastDelPort
		{
			// This is one of several paths that load EnvmanAdvnotificationheaderEntity rows for a
			// port. Only the field name decides which foreign key is followed, here
			// "EnvmanAdvnotificationheadersLastDelPort". The string must match a field name known
			// to GetRelationsForField. If it does not, indexing [0] fails at the moment the
			// property is read, not when the path is later used.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdvnotificationheadersLastDelPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, 0, null, null, null, null, "EnvmanAdvnotificationheadersLastDelPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EnvmanAdvnotificationheader'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationheadersLastPort
		{
			// This is the same target type as the neighbouring header paths, but reached through
			// the "EnvmanAdvnotificationheadersLastPort" relation. The same field name is passed
			// twice: once to look up the relation, and once as the property the fetched collection
			// is attached to. Both must change together if the field is renamed.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdvnotificationheadersLastPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, 0, null, null, null, null, "EnvmanAdvnotificationheadersLastPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EnvmanAdvnotificationheader'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationheadersNextDelPort
		{
			// This path follows the "EnvmanAdvnotificationheadersNextDelPort" relation. A prefetch
			// path that also includes another header path fetches the same header entity type
			// through a different foreign key, so one header row can appear under more than one of
			// these collections.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdvnotificationheadersNextDelPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, 0, null, null, null, null, "EnvmanAdvnotificationheadersNextDelPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EnvmanAdvnotificationheader'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationheadersNextPort
		{
			// This path follows the "EnvmanAdvnotificationheadersNextPort" relation. Only the
			// first relation returned for the field is used. If the lookup ever returned more than
			// one, the others would be ignored.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdvnotificationheadersNextPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, 0, null, null, null, null, "EnvmanAdvnotificationheadersNextPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EnvmanAdvnotificationrecord'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationrecords
		{
			// This path is one-to-many from the port to EnvmanAdvnotificationrecordEntity. The two
			// entity type codes must match the collection's type, or the fetched rows cannot be
			// merged onto the port.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdvnotificationrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationrecordEntity, 0, null, null, null, null, "EnvmanAdvnotificationrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EnvmanInadportheader'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInadportheaders
		{
			// This path follows the "EnvmanInadportheaders" relation. It has no filter, so every
			// header that refers to the port is loaded.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInadportheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInadportheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInadportheaderEntity, 0, null, null, null, null, "EnvmanInadportheaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EnvmanInternalWasteDischarge'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInternalWasteDischarges
		{
			// This path follows the "EnvmanInternalWasteDischarges" relation. The field name is
			// both the lookup key and the target property.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInternalWasteDischarges")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, 0, null, null, null, null, "EnvmanInternalWasteDischarges", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EnvmanOilheader'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilheaders
		{
			// This path follows the "EnvmanOilheaders" relation. A new collection is created for
			// each read of the property.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilheaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, 0, null, null, null, null, "EnvmanOilheaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EnvmanOzonrecord'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOzonrecords
		{
			// This path follows the "EnvmanOzonrecords" relation. No limit, sorter or filter is
			// applied.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOzonrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, 0, null, null, null, null, "EnvmanOzonrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EnvmanSewagerecord'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanSewagerecord
		{
			// The field name "EnvmanSewagerecord" is singular but still names a one-to-many
			// collection. It must be used exactly as written.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanSewagerecord")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, 0, null, null, null, null, "EnvmanSewagerecord", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'PPMLandingFormDetail'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormDetails
		{
			// This path follows the "PPMLandingFormDetails" relation. The collection is created
			// through the factory for PPMLandingFormDetailEntity.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PPMLandingFormDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'PortAlert'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortAlerts
		{
			// This path loads every PortAlertEntity row that refers to the port. The 0 limit and
			// the null filter mean no rows are dropped.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortAlertEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortAlertEntityFactory))), (IEntityRelation)GetRelationsForField("PortAlerts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortAlertEntity, 0, null, null, null, null, "PortAlerts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'PortService'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortServices
		{
			// This path follows the "PortServices" relation. The entity type codes pair PortEntity
			// with PortServiceEntity.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortServiceEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortServiceEntityFactory))), (IEntityRelation)GetRelationsForField("PortServices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceEntity, 0, null, null, null, null, "PortServices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'Purchorder'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchorder
		{
			// This path and PrefetchPathPurchorder1 both load PurchorderEntity rows. They differ
			// only in the relation field, "Purchorder" here and "Purchorder1" in the next path.
			// The field names are used exactly as they stand, singular form included.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'Purchorder'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchorder1
		{
			// This path follows the "Purchorder1" relation rather than "Purchorder". Swapping the
			// two strings would attach the orders for the other foreign key under the wrong
			// property.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorder1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'PURCHSmartSplitApplicableVessel'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPURCHSmartSplitApplicableVessels
		{
			// This path follows the "PURCHSmartSplitApplicableVessels" relation. The same entity
			// type is also reachable through PrefetchPathPurchsmartSplitApplicableVessels_.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHSmartSplitApplicableVesselEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHSmartSplitApplicableVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, 0, null, null, null, null, "PURCHSmartSplitApplicableVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'PURCHSmartSplitApplicableVessel'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchsmartSplitApplicableVessels_
		{
			// This path is keyed by "PurchsmartSplitApplicableVessels_", with the trailing
			// underscore and different casing. It is a distinct relation from
			// "PURCHSmartSplitApplicableVessels" above, so the exact spelling must be kept.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHSmartSplitApplicableVesselEntityFactory))), (IEntityRelation)GetRelationsForField("PurchsmartSplitApplicableVessels_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, 0, null, null, null, null, "PurchsmartSplitApplicableVessels_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'SupplierOrder'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathSupplierOrders
		{
			// This path follows the "SupplierOrders" relation. Every matching SupplierOrderEntity
			// row is loaded, unsorted.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory))), (IEntityRelation)GetRelationsForField("SupplierOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupplierOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EUMRVVoyageDetail'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVVoyageDetails
		{
			// This path follows the "EUMRVVoyageDetails" relation. PrefetchPathEumrvvoyageDetails1
			// loads the same entity type through the "EumrvvoyageDetails1" relation.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVVoyageDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVVoyageDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity, 0, null, null, null, null, "EUMRVVoyageDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the related entity collection 'EUMRVVoyageDetail'.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathEumrvvoyageDetails1
		{
			// This path follows "EumrvvoyageDetails1", the second relation from a port to
			// EUMRVVoyageDetailEntity. The string is case-sensitive as written and must stay in
			// step with the relation name.
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVVoyageDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EumrvvoyageDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity, 0, null, null, null, null, "EumrvvoyageDetails1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	}
}
