using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HotelDefectWorkOrder'.<br/><br/></summary>
	public partial class HotelDefectWorkOrderEntity : CommonEntityBase
	{
#region Class Property Declarations
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectReportWorkOrderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders
		{
			// Each get builds a new element, so a caller can add sorting, filtering or sub-paths
			// to it without changing what other callers receive. The arguments are, in order: the
			// collection that receives the fetched rows, the relation used to join them, the
			// parent and child entity types, the row limit (0 means no limit), then sorter,
			// filter, filter relations and entity factory (all null here, so every related row is
			// fetched in database order). Last come the property that receives the results and the
			// relation kind. The string passed to GetRelationsForField must match the property
			// name further along, or the rows are joined by one relation and stored under another.
			// Index [0] assumes the field maps to at least one relation.
			get { return new PrefetchPathElement2(new EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectSparePartEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectSpareParts
		{
			// One-to-many path. A typed collection receives every spare part row whose foreign key
			// matches a fetched work order. With no filter and a limit of 0, all of them are
			// loaded.
			get { return new PrefetchPathElement2(new EntityCollection<HotelDefectSparePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectSparePartEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectSpareParts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectSparePartEntity, 0, null, null, null, null, "HotelDefectSpareParts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectTaskBreakDownEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectTaskBreakDowns
		{
			// One-to-many path. All task breakdown rows for the fetched work orders are loaded,
			// with no ordering applied.
			get { return new PrefetchPathElement2(new EntityCollection<HotelDefectTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectTaskBreakDowns")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectTaskBreakDownEntity, 0, null, null, null, null, "HotelDefectTaskBreakDowns", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkorderCommentMappingEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkorderCommentMappings
		{
			// One-to-many path to the comment mapping rows, not to the comments themselves.
			// Reaching the comment text needs a sub-path added to this element.
			get { return new PrefetchPathElement2(new EntityCollection<HotelDefectWorkorderCommentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkorderCommentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkorderCommentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkorderCommentMappingEntity, 0, null, null, null, null, "HotelDefectWorkorderCommentMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkOrderRescheduledEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrderRescheduleds
		{
			// One-to-many path. Every reschedule row is loaded unsorted, so callers that need the
			// latest one must add a sorter.
			get { return new PrefetchPathElement2(new EntityCollection<HotelDefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrderRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderRescheduledEntity, 0, null, null, null, null, "HotelDefectWorkOrderRescheduleds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewPersonalDetailEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// Many-to-one paths use the non-generic EntityCollection, built from the factory
			// alone. The fetched crew record is set on the single CrewPersonalDetail property, not
			// added to a list.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewRankEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankRnkIdApprover
		{
			// Three paths target CrewRankEntity. Each uses its own relation name, so the approver,
			// the assigned-to rank and the responsible rank are joined by different foreign keys
			// and land in different properties. Copying one of these paths without changing both
			// name strings would load the wrong rank.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankRnkIdApprover")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankRnkIdApprover", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewRankEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankRnkIdAssignedTo
		{
			// Same target type as the approver path. Only the relation name and property name tell
			// them apart, and both strings must change together.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankRnkIdAssignedTo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankRnkIdAssignedTo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewRankEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankRnkIdResponsibleRank
		{
			// Third CrewRankEntity path. Keep its relation name and property name distinct from
			// the approver and assigned-to paths.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankRnkIdResponsibleRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankRnkIdResponsibleRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'DefectWorkOrderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrder
		{
			// Many-to-one path to the DefectWorkOrderEntity that this hotel work order references.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'DepartmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			// Many-to-one path. A work order whose foreign key is null gets no department.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'HotelDefectAttributeLookupEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookupAdaIdPlannedFor
		{
			// Five paths point at HotelDefectAttributeLookupEntity, one for each lookup column on
			// the work order. They differ only in the field name, which picks the foreign key.
			// Adding both the status and the type path to one fetch loads two separate sets of
			// lookup rows.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAttributeLookupAdaIdPlannedFor")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookupAdaIdPlannedFor", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'HotelDefectAttributeLookupEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookupHdaIdAssignedToType
		{
			// Lookup path for the assigned-to type column.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAttributeLookupHdaIdAssignedToType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookupHdaIdAssignedToType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'HotelDefectAttributeLookupEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookupHdaIdPriorityType
		{
			// Lookup path for the priority type column.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAttributeLookupHdaIdPriorityType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookupHdaIdPriorityType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'HotelDefectAttributeLookupEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookupHdaIdStatus
		{
			// Lookup path for the status column.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAttributeLookupHdaIdStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookupHdaIdStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'HotelDefectAttributeLookupEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookupHdaIdType
		{
			// Lookup path for the type column.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAttributeLookupHdaIdType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookupHdaIdType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'HotelDefectJobEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectJob
		{
			// Many-to-one path to the job record behind this work order.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectJob")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, 0, null, null, null, null, "HotelDefectJob", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmAttributeLookupEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			// Many-to-one path to PpmAttributeLookupEntity. Its single relation name has no column
			// suffix, unlike the other lookup paths.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmJobAttributeLookupEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookupJalIdJobIntervalType
		{
			// Two paths target PpmJobAttributeLookupEntity, for the interval type and for what the
			// schedule is based on. The field name picks the foreign key, so both name strings
			// must stay paired.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookupJalIdJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookupJalIdJobIntervalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmJobAttributeLookupEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookupJalIdScheduleBasedOn
		{
			// Second PpmJobAttributeLookupEntity path. It differs from the interval type path only
			// in its relation and property name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookupJalIdScheduleBasedOn")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookupJalIdScheduleBasedOn", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmJobClassEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobClass
		{
			// Many-to-one path to the job class.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobClassEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobClass")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, 0, null, null, null, null, "PpmJobClass", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmJobDescriptionEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobDescription
		{
			// Many-to-one path to the job description.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobDescriptionEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobDescription")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, 0, null, null, null, null, "PpmJobDescription", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PpmJobIntervalTypeEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			// Many-to-one path to PpmJobIntervalTypeEntity. This is a different entity from the
			// interval type lookup path above.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesparticularEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			// Many-to-one path to the vessel record.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


#endregion
	}

}
