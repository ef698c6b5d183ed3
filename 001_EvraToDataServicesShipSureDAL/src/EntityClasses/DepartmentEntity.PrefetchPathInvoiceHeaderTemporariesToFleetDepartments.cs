using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Department'.<br/><br/>
	/// 
	/// </summary>
	public partial class DepartmentEntity : CommonEntityBase
	{
		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: InvoiceHeaderTemporaryCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporaries
		{
			get
			{
				// Every getter builds a new element on each read, so a caller that adds sub-paths,
				// a filter or a sorter changes only its own copy and never the copy other callers
				// get. The arguments after the relation follow the library's order: parent entity
				// type code, destination entity type code, the maximum number of rows, then
				// sorter, filter, filter relations and field list. Here 0 means no row limit, and
				// the four nulls mean no sorting, filtering, extra relations or field restriction.
				return new PrefetchPathElement2(new EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: VessInvoiceHeaderTemporaryCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVessInvoiceHeaderTemporaries
		{
			get
			{
				// The third argument, 25, is the parent entity type code and must stay the same in
				// every path here, because each path hangs off this entity. Only the destination
				// code, 331 here, changes from one path to the next.
				return new PrefetchPathElement2(new EntityCollection<VessInvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VessInvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("VessInvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceHeaderTemporaryEntity, 0, null, null, null, null, "VessInvoiceHeaderTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: CompanyContactCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyContacts
		{
			get
			{
				// The string "CompanyContacts" is passed twice: once as the field whose relations
				// are looked up and once as the property the fetched collection is stored in. Both
				// must match the member name. Renaming only one of them makes the relation lookup
				// or the merge into this entity fail when the path is used.
				return new PrefetchPathElement2(new EntityCollection<CompanyContactEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyContactEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyContacts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyContactEntity, 0, null, null, null, null, "CompanyContacts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: CrewCostCentreCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCostCentres
		{
			get
			{
				// GetRelationsForField returns a list, and only element [0] is used. For a
				// one-to-many field this single relation joins the department to its child rows.
				// If the field name is unknown the list may be empty, and indexing it then throws
				// when the property is read, not when the code is compiled.
				return new PrefetchPathElement2(new EntityCollection<CrewCostCentreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCostCentreEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCostCentres")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCostCentreEntity, 0, null, null, null, null, "CrewCostCentres", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: CrewPlanningPoolVesselRuleCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselRules
		{
			get
			{
				// The entity collection passed in is empty. It only carries the factory that the
				// fetch uses to create CrewPlanningPoolVesselRule entities, and the fetched rows
				// are added to the parent's own collection rather than to this one.
				return new PrefetchPathElement2(new EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, 0, null, null, null, null, "CrewPlanningPoolVesselRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: CrewRankCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				// The property name is singular, "CrewRank", yet it still fetches a collection
				// through a one-to-many relation. The same string is used for the relation lookup
				// and for the property name, so it must not be pluralised in one place only.
				return new PrefetchPathElement2(new EntityCollection<CrewRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: VesDrillCampaignCrewListCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignCrewLists
		{
			get
			{
				// The destination code 926 must correspond to the VesDrillCampaignCrewList factory
				// passed in the first argument. If the code and the factory disagree, the fetched
				// rows are built as the wrong entity type or are not merged.
				return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignCrewListEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, 0, null, null, null, null, "VesDrillCampaignCrewLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: HotelDefectAutoAssignOfficeCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAutoAssignOffices
		{
			get
			{
				// This path and the next differ only in their destination code and entity type
				// (1059 and 1060). Keep each code together with its own factory.
				return new PrefetchPathElement2(new EntityCollection<HotelDefectAutoAssignOfficeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAutoAssignOfficeEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAutoAssignOffices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignOfficeEntity, 0, null, null, null, null, "HotelDefectAutoAssignOffices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: HotelDefectAutoAssignVesselCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAutoAssignVessels
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<HotelDefectAutoAssignVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAutoAssignVesselEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAutoAssignVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, 0, null, null, null, null, "HotelDefectAutoAssignVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: HotelDefectCrewListCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectCrewLists
		{
			get
			{
				// A one-to-many relation means each department can own any number of crew list
				// rows. A department with none ends up with an empty collection, not null.
				return new PrefetchPathElement2(new EntityCollection<HotelDefectCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectCrewListEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectCrewListEntity, 0, null, null, null, null, "HotelDefectCrewLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: HotelDefectReportWorkOrderCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders
		{
			get
			{
				// No row limit is set (0), so every matching work order is loaded for each
				// department in the fetched set. Add a filter on the returned element to narrow
				// what is loaded.
				return new PrefetchPathElement2(new EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: HotelDefectWorkOrderCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			get
			{
				// This follows the same pattern as the other paths. The destination code 1074 goes
				// with HotelDefectWorkOrderEntityFactory.
				return new PrefetchPathElement2(new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: JsaCrewListCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathJsaCrewLists
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaCrewListEntityFactory))), (IEntityRelation)GetRelationsForField("JsaCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, 0, null, null, null, null, "JsaCrewLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: MocCrewListCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathMocCrewLists
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<MocCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocCrewListEntityFactory))), (IEntityRelation)GetRelationsForField("MocCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocCrewListEntity, 0, null, null, null, null, "MocCrewLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: ScheduleTaskCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTasks
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: WorkOrderCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrders
		{
			get
			{
				// This path is for the general work orders, with destination code 1332. It is
				// separate from the hotel defect work order path above.
				return new PrefetchPathElement2(new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: PMSLibraryScheduleTaskCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTasks
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: ENTPurchOrderCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrders
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPurchOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: ENTPURCHPARTICULARCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULARs
		{
			get
			{
				// The all-caps name "ENTPURCHPARTICULARs" is used exactly as the relation field
				// name, including its lowercase "s".
				return new PrefetchPathElement2(new EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHPARTICULAREntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHPARTICULARs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULARs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: PurchasingTrackerCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPurchasingTrackers
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PurchasingTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchasingTrackerEntityFactory))), (IEntityRelation)GetRelationsForField("PurchasingTrackers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchasingTrackerEntity, 0, null, null, null, null, "PurchasingTrackers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: PurchorderCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorders
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: UserDetailCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetails
		{
			get
			{
				// The destination code 57 is lower than the others. The values are not ordered,
				// because each one only identifies the related entity type.
				return new PrefetchPathElement2(new EntityCollection<UserDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: FleetCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathFleets
		{
			get
			{
				// This path loads the fleets linked directly to the department. The next path goes
				// through the FleetDepartment rows instead, and each fetch is independent of the
				// other.
				return new PrefetchPathElement2(new EntityCollection<FleetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FleetEntityFactory))), (IEntityRelation)GetRelationsForField("Fleets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FleetEntity, 0, null, null, null, null, "Fleets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets prefetch path which will cause a related entity collection to be eagerly fetched.<br/><br/>
		/// Will retrieve: FleetDepartmentCollection with <see cref="RelationType.OneToMany"/>.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathFleetDepartments
		{
			get
			{
				// Using both the Fleets and FleetDepartments paths in one fetch runs two separate
				// queries, one for each path.
				return new PrefetchPathElement2(new EntityCollection<FleetDepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FleetDepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("FleetDepartments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FleetDepartmentEntity, 0, null, null, null, null, "FleetDepartments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
	}
}
