using System;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class of type 'CrewServiceDetail'</summary>
	[Serializable]
	public partial class CrewServiceDetailEntity : CommonEntityBase
	{
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBTeamCrewDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamCrewDetails
		{
			// Each access builds a new element, so a caller may add sub-paths, a filter or a
			// sorter to the result without changing what later callers get. The arguments are: a
			// collection for the fetched rows, the relation that joins them to this entity, the
			// parent and child entity type codes, a row limit of 0 (no limit), then null filter,
			// extra relations, sorter and field list, and finally the property name the fetched
			// entities are assigned to.
			get { return new PrefetchPathElement2(new EntityCollection<CRWOBTeamCrewDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamCrewDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBTeamCrewDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity, 0, null, null, null, null, "CRWOBTeamCrewDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaCrewList' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaCrewLists
		{
			// Same shape as the team-crew path. One-to-many paths use a typed EntityCollection<T>,
			// so each service record gets a collection of crew-list rows. The string passed to
			// GetRelationsForField must name a real relation field, or the [0] index has nothing
			// to read when the property is first used.
			get { return new PrefetchPathElement2(new EntityCollection<JsaCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewListEntityFactory))), (IEntityRelation)GetRelationsForField("JsaCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, 0, null, null, null, null, "JsaCrewLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLLeaves' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLLeaves
		{
			// Leave rows are loaded as a child collection under the "PRLLeaves" property. The
			// lookup string and the property-name argument are the same text; keep them in step if
			// either is renamed.
			get { return new PrefetchPathElement2(new EntityCollection<PRLLeavesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLLeavesEntityFactory))), (IEntityRelation)GetRelationsForField("PRLLeaves")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLLeavesEntity, 0, null, null, null, null, "PRLLeaves", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodCrewAllowanceDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodCrewAllowanceDetails
		{
			// One-to-many path for allowance detail rows. Passing 0 as the row limit means every
			// matching allowance row is fetched for every parent in the set.
			get { return new PrefetchPathElement2(new EntityCollection<PRLPeriodCrewAllowanceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowanceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodCrewAllowanceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, 0, null, null, null, null, "PRLPeriodCrewAllowanceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlPeriodTimeSheet' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodTimeSheets
		{
			// One-to-many path for timesheet rows, built the same way as the other child
			// collections above.
			get { return new PrefetchPathElement2(new EntityCollection<PrlPeriodTimeSheetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimeSheetEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPeriodTimeSheets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetEntity, 0, null, null, null, null, "PrlPeriodTimeSheets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodTranHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranHeaders
		{
			// One-to-many path for transaction header rows. Sub-paths for the header's own
			// children have to be added to the returned element, since no filter or sub-path is
			// set here.
			get { return new PrefetchPathElement2(new EntityCollection<PRLPeriodTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTranHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, 0, null, null, null, null, "PRLPeriodTranHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDetails
		{
			// Last of the one-to-many paths. Below this point every path is many-to-one and
			// resolves to a single related entity.
			get { return new PrefetchPathElement2(new EntityCollection<UserTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, 0, null, null, null, null, "UserTaskDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Acccompany' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// Many-to-one paths use the untyped EntityCollection built from the factory. The
			// factory decides which entity type gets materialised, and the single fetched entity
			// is assigned to the named property rather than added to a collection.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// This path and the next both target Company. Only the relation field name, "Company"
			// or "CompanyCrewVesselClient", picks which foreign key is followed, so swapping the
			// strings would load the wrong company into each property.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyCrewVesselClient
		{
			// Second Company path. It must keep its own relation name and property name so it does
			// not overwrite the entity loaded through the "Company" path.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyCrewVesselClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyCrewVesselClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewContractDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractDetail
		{
			// Many-to-one path to the contract detail this service record refers to.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewLineup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewLineupJoiner
		{
			// Joiner and Leaver both target CrewLineup. They differ only in the relation field
			// name, which selects the foreign key that is followed.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewLineupEntityFactory))), (IEntityRelation)GetRelationsForField("CrewLineupJoiner")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, 0, null, null, null, null, "CrewLineupJoiner", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewLineup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewLineupLeaver
		{
			// Leaver counterpart of the path above. Both can be prefetched in one fetch because
			// each one writes to its own property.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewLineupEntityFactory))), (IEntityRelation)GetRelationsForField("CrewLineupLeaver")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, 0, null, null, null, null, "CrewLineupLeaver", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMovementType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMovementType
		{
			// Many-to-one lookup path for the movement type.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMovementTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMovementType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, 0, null, null, null, null, "CrewMovementType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// This path and the Reliever path both target CrewPersonalDetail. Here the relation is
			// "CrewPersonalDetail"; the next path follows the reliever's key instead.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailReliever
		{
			// Loads a second personal detail entity into "CrewPersonalDetailReliever", kept apart
			// from the main one by the relation field name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailReliever")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetailReliever", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// This path and the budgeted-rank path both target CrewRank. The two properties can
			// hold different ranks for the same record.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankBudgeted
		{
			// Budgeted rank, following the "CrewRankBudgeted" relation rather than "CrewRank".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankBudgeted")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankBudgeted", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceContractType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceContractType
		{
			// Many-to-one lookup path for the contract type.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceContractTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceContractType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceContractTypeEntity, 0, null, null, null, null, "CrewServiceContractType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewSignOffType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewSignOffType
		{
			// Many-to-one lookup path for the sign-off type.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewSignOffTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewSignOffType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewSignOffTypeEntity, 0, null, null, null, null, "CrewSignOffType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewVesselList' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			// Many-to-one path to the crew vessel list entry.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwsrvCompany' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwsrvCompany
		{
			// Many-to-one path to CrwsrvCompany, which is a separate entity type from Company and
			// uses its own factory.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwsrvCompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CrwsrvCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwsrvCompanyEntity, 0, null, null, null, null, "CrwsrvCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortDisport
		{
			// This path and the load-port path both target Port. The relation field name decides
			// which port key is used.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("PortDisport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "PortDisport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortLoadPort
		{
			// Load port counterpart of the path above; it fills "PortLoadPort".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("PortLoadPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "PortLoadPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Many-to-one path to the vessel this service record refers to.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	}
}
