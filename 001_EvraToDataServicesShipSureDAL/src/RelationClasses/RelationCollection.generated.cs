/*
 * Caches, in static readonly fields, the IEntityRelation objects that describe how
 * PMSLibraryScheduleTask links to other entities. Each field is filled once, during type
 * initialization, by creating a PMSLibraryScheduleTaskRelations and reading one of its properties,
 * so every later reader of a field shares that same object rather than reading the property again.
 * Field initializers run top to bottom, before the empty static constructor body.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the static relations for the IEntityRelation implementations found in this namespace.</summary>
	internal static class StaticPMSLibraryScheduleTaskRelations
	{
		/// <summary>
		/// The first four fields pair with their entity over PstId; each initializer creates its
		/// own PMSLibraryScheduleTaskRelations, whose reference is not stored once its property has
		/// been read.
		/// </summary>
		internal static readonly IEntityRelation PMSLibraryRoundJobScheduleTaskEntityUsingPstIdStatic = new PMSLibraryScheduleTaskRelations().PMSLibraryRoundJobScheduleTaskEntityUsingPstId;
		internal static readonly IEntityRelation PMSLibraryScheduleTaskIntervalValueEntityUsingPstIdStatic = new PMSLibraryScheduleTaskRelations().PMSLibraryScheduleTaskIntervalValueEntityUsingPstId;
		internal static readonly IEntityRelation PMSLibraryScheduleTaskMappedRankEntityUsingPstIdStatic = new PMSLibraryScheduleTaskRelations().PMSLibraryScheduleTaskMappedRankEntityUsingPstId;
		internal static readonly IEntityRelation PMSLibraryScheduleTaskPartsConsumableEntityUsingPstIdStatic = new PMSLibraryScheduleTaskRelations().PMSLibraryScheduleTaskPartsConsumableEntityUsingPstId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new PMSLibraryScheduleTaskRelations().CompanyEntityUsingCmpId;
		/// <summary>
		/// CrewRank has two separate cached relations here, one per suffix after RnkId; using the
		/// wrong one still compiles but joins through the other relation.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdApproverStatic = new PMSLibraryScheduleTaskRelations().CrewRankEntityUsingRnkIdApprover;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdResponsibleRankStatic = new PMSLibraryScheduleTaskRelations().CrewRankEntityUsingRnkIdResponsibleRank;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdResponsibleDepartmentStatic = new PMSLibraryScheduleTaskRelations().DepartmentEntityUsingDepIdResponsibleDepartment;
		internal static readonly IEntityRelation OilGradeTypeEntityUsingGrdIdStatic = new PMSLibraryScheduleTaskRelations().OilGradeTypeEntityUsingGrdId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new PMSLibraryScheduleTaskRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly IEntityRelation PpmCbmTaskEntityUsingCbtIdStatic = new PMSLibraryScheduleTaskRelations().PpmCbmTaskEntityUsingCbtId;
		internal static readonly IEntityRelation PPMCBMtaskTemplateEntityUsingTtcIdStatic = new PMSLibraryScheduleTaskRelations().PPMCBMtaskTemplateEntityUsingTtcId;
		/// <summary>
		/// Five fields target PpmJobAttributeLookupEntity, one per suffix after JalId, and each is
		/// a separate shared object.
		/// </summary>
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobClassStatic = new PMSLibraryScheduleTaskRelations().PpmJobAttributeLookupEntityUsingJalIdJobClass;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic = new PMSLibraryScheduleTaskRelations().PpmJobAttributeLookupEntityUsingJalIdJobIntervalType;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobScheduleStatic = new PMSLibraryScheduleTaskRelations().PpmJobAttributeLookupEntityUsingJalIdJobSchedule;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic = new PMSLibraryScheduleTaskRelations().PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdStaffTypeStatic = new PMSLibraryScheduleTaskRelations().PpmJobAttributeLookupEntityUsingJalIdStaffType;
		/// <summary>
		/// The fields are internal, so only code in this assembly reads these shared relations;
		/// readonly fixes the reference, not the contents of the object it points to.
		/// </summary>
		internal static readonly IEntityRelation PpmJobClassEntityUsingPjcIdStatic = new PMSLibraryScheduleTaskRelations().PpmJobClassEntityUsingPjcId;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiToleranceTypeIdStatic = new PMSLibraryScheduleTaskRelations().PpmJobIntervalTypeEntityUsingPjiToleranceTypeId;
		internal static readonly IEntityRelation PMSLibraryComponentEntityUsingPtrIdStatic = new PMSLibraryScheduleTaskRelations().PMSLibraryComponentEntityUsingPtrId;
		internal static readonly IEntityRelation PMSLibraryJobEntityUsingPjbIdStatic = new PMSLibraryScheduleTaskRelations().PMSLibraryJobEntityUsingPjbId;
		/// <summary>
		/// Because the class declares a static constructor, these initializers run at the first
		/// access to any field of the class; if one of them throws, the type stays unusable and
		/// every later access raises TypeInitializationException.
		/// </summary>
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new PMSLibraryScheduleTaskRelations().VesselComponentEntityUsingPgrId;
		
		/// <summary>CTor</summary>
		static StaticPMSLibraryScheduleTaskRelations()
		{
		}
	}
}
