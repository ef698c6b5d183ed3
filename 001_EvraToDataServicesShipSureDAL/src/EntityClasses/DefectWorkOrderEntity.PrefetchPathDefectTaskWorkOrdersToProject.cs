using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DefectWorkOrder'.<br/><br/>
	/// </summary>
	public partial class DefectWorkOrderEntity : CommonEntityBase
	{

		/// <summary> Gets / sets related entities of type 'DefectTaskWorkOrderEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectTaskWorkOrders
		{
			// A new element is built on every read, never cached, so a caller may add sorting,
			// filtering or sub-paths to the returned element without changing what other callers
			// get. The string passed to GetRelationsForField must match the field name given as
			// the property name further on, and only the first relation it returns is used. A
			// misspelled name is not caught at compile time and fails only when the path is read.
			// The 0 sets no limit on how many related rows are fetched for each work order. The
			// four nulls mean no sort order, no filter, no filter relations and the default entity
			// factory.
			get { return new PrefetchPathElement2(new EntityCollection<DefectTaskWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectTaskWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectTaskWorkOrders")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectTaskWorkOrderEntity, 0, null, null, null, null, "DefectTaskWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'DefectWorkOrderAccessoryWorkEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderAccessoryWorks
		{
			// This uses the same construction as the task path: a fresh element on each read and
			// the first relation for the field. It has no row limit and no sort or filter. The
			// field name string and the property name must stay equal.
			get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderAccessoryWorkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderAccessoryWorkEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderAccessoryWorks")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectWorkOrderAccessoryWorkEntity, 0, null, null, null, null, "DefectWorkOrderAccessoryWorks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'DefectWorkOrderCocDetailEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderCocDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderCocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderCocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderCocDetails")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectWorkOrderCocDetailEntity, 0, null, null, null, null, "DefectWorkOrderCocDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'DefectWorkOrderDocumentEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderDocuments
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderDocuments")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectWorkOrderDocumentEntity, 0, null, null, null, null, "DefectWorkOrderDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'DefectWorkOrderRelatedJobEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderRelatedJobs
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderRelatedJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRelatedJobEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderRelatedJobs")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectWorkOrderRelatedJobEntity, 0, null, null, null, null, "DefectWorkOrderRelatedJobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'DefectWorkOrderRequisitionEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderRequisitions
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderRequisitionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRequisitionEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderRequisitions")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectWorkOrderRequisitionEntity, 0, null, null, null, null, "DefectWorkOrderRequisitions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'DefectWorkOrderRescheduledEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderRescheduleds
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderRescheduleds")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectWorkOrderRescheduledEntity, 0, null, null, null, null, "DefectWorkOrderRescheduleds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'DefectWorkOrderSpecificationDetailEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderSpecificationDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderSpecificationDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderSpecificationDetailEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderSpecificationDetails")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectWorkOrderSpecificationDetailEntity, 0, null, null, null, null, "DefectWorkOrderSpecificationDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'HotelDefectWorkOrderEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			// The target type is HotelDefectWorkOrderEntity, and the path loads the rows that
			// refer back to this work order as a 1:n collection.
			get { return new PrefetchPathElement2(new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'FindingActionEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathFindingActions
		{
			// With RelationType.OneToMany, the fetched FindingAction rows are merged into each
			// parent's FindingActions collection by the foreign key. A work order with no matching
			// rows keeps an empty collection, never null.
			get { return new PrefetchPathElement2(new EntityCollection<FindingActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FindingActionEntityFactory))), (IEntityRelation)GetRelationsForField("FindingActions")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.FindingActionEntity, 0, null, null, null, null, "FindingActions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'InspectionActionLogEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionActionLogs
		{
			get { return new PrefetchPathElement2(new EntityCollection<InspectionActionLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionActionLogEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionActionLogs")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.InspectionActionLogEntity, 0, null, null, null, null, "InspectionActionLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'InspectionFindingEntity' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindings
		{
			// Both entity type casts must name the real parent and child types. If a path is
			// copied to add a new relation and either cast is left unchanged, the merge step pairs
			// rows with the wrong types.
			get { return new PrefetchPathElement2(new EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionFindings")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets related entities of type 'AccountMasterEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			// For an m:1 path the collection is only a container for the fetch. Each matched
			// AccountMaster row is set on the single AccountMaster property of each work order
			// that refers to it, and a work order with a null foreign key gets no related entity.
			// Several work orders may end up sharing one fetched instance.
			get { return new PrefetchPathElement2(new EntityCollection<AccountMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entities of type 'CrewRankEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// This is m:1, like AccountMaster, so at most one CrewRank is set on each work order.
			// It uses no limit, no sort and no filter.
			get { return new PrefetchPathElement2(new EntityCollection<CrewRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entities of type 'CurrencyEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			// This is m:1, so the work orders that share one currency key are all given the
			// Currency entity fetched for that key.
			get { return new PrefetchPathElement2(new EntityCollection<CurrencyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entities of type 'DefectAttributeLookupEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup
		{
			// This is the first of seven paths to DefectAttributeLookupEntity. They share a target
			// type and a factory and differ only in the field name passed to GetRelationsForField,
			// so the string decides which relation and which property are used.
			get { return new PrefetchPathElement2(new EntityCollection<DefectAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entities of type 'DefectAttributeLookupEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup_
		{
			// This and the other DefectAttributeLookup paths all load DefectAttributeLookupEntity,
			// but each one names its own field, so each follows a different foreign key. Picking
			// the wrong variant loads a lookup row through the wrong column and fills the wrong
			// navigator. The suffixes _, __, 1, 2, 3 and 4 are the only thing that tells them
			// apart, and the field name string must keep its exact suffix.
			get { return new PrefetchPathElement2(new EntityCollection<DefectAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup_")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entities of type 'DefectAttributeLookupEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup__
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup__")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entities of type 'DefectAttributeLookupEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup1
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup1")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entities of type 'DefectAttributeLookupEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup2
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup2")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entities of type 'DefectAttributeLookupEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup3
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup3")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entities of type 'DefectAttributeLookupEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup4
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup4")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup4", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entities of type 'PpmJobLayoutEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobLayout
		{
			// This is m:1 to PpmJobLayoutEntity. The field name "PpmJobLayout" must match the
			// navigator name exactly, or the lookup of the relation fails.
			get { return new PrefetchPathElement2(new EntityCollection<PpmJobLayoutEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobLayoutEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobLayout")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.PpmJobLayoutEntity, 0, null, null, null, null, "PpmJobLayout", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets related entities of type 'ProjectEntity' using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathProject
		{
			// This is m:1 to ProjectEntity. A work order with a null project key is left with no
			// related Project after the fetch.
			get { return new PrefetchPathElement2(new EntityCollection<ProjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProjectEntityFactory))), (IEntityRelation)GetRelationsForField("Project")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)ShipSure.DAL.EntityType.ProjectEntity, 0, null, null, null, null, "Project", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

	}
}
