/*
 * Each field below creates a new ScheduleTaskRelations, reads one relation property from it, and
 * keeps the IEntityRelation that property returns. Code in the same assembly can then read one
 * shared instance per relation instead of asking the relations class again. The type initializer
 * sets the fields in the order written, the first time any member of this class is used. The empty
 * static constructor keeps that timing exact instead of letting the runtime run the initializers
 * earlier. Every reader shares each stored object, so a change made to one through any reference
 * is seen by all of them.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticScheduleTaskRelations
	{
		/// <summary>
		/// The next two fields both lead to PpmcbmconditionalTriggerJob but read different
		/// properties, PstId and PstIdTrigger, so they are two separate relations and neither can
		/// stand in for the other.
		/// </summary>
		internal static readonly IEntityRelation PpmcbmconditionalTriggerJobEntityUsingPstIdStatic = new ScheduleTaskRelations().PpmcbmconditionalTriggerJobEntityUsingPstId;
		internal static readonly IEntityRelation PpmcbmconditionalTriggerJobEntityUsingPstIdTriggerStatic = new ScheduleTaskRelations().PpmcbmconditionalTriggerJobEntityUsingPstIdTrigger;
		/// <summary>
		/// Each field is named after the property it reads plus the suffix Static, which makes it
		/// easy to find the field for a given relation property.
		/// </summary>
		internal static readonly IEntityRelation PpmCbmTaskParametersValueEntityUsingPstIdStatic = new ScheduleTaskRelations().PpmCbmTaskParametersValueEntityUsingPstId;
		internal static readonly IEntityRelation PpmHseVesTaskRiskEntityUsingPstIdStatic = new ScheduleTaskRelations().PpmHseVesTaskRiskEntityUsingPstId;
		internal static readonly IEntityRelation PPMRoundJobScheduleTaskEntityUsingPstIdStatic = new ScheduleTaskRelations().PPMRoundJobScheduleTaskEntityUsingPstId;
		internal static readonly IEntityRelation PpmScheduleTaskCbmThresholdValueEntityUsingPstIdStatic = new ScheduleTaskRelations().PpmScheduleTaskCbmThresholdValueEntityUsingPstId;
		internal static readonly IEntityRelation PpmScheduleTaskDocumentEntityUsingPstIdStatic = new ScheduleTaskRelations().PpmScheduleTaskDocumentEntityUsingPstId;
		internal static readonly IEntityRelation PpmscheduleTaskExtraInfoEntityUsingPstIdStatic = new ScheduleTaskRelations().PpmscheduleTaskExtraInfoEntityUsingPstId;
		internal static readonly IEntityRelation PpmTaskIntervalValueEntityUsingPstIdStatic = new ScheduleTaskRelations().PpmTaskIntervalValueEntityUsingPstId;
		internal static readonly IEntityRelation PpmTaskMappedRankEntityUsingPstIdStatic = new ScheduleTaskRelations().PpmTaskMappedRankEntityUsingPstId;
		internal static readonly IEntityRelation PpmVesselJobSupportingNoteEntityUsingPstIdStatic = new ScheduleTaskRelations().PpmVesselJobSupportingNoteEntityUsingPstId;
		internal static readonly IEntityRelation ScheduleTaskAttributeDetailEntityUsingPstIdStatic = new ScheduleTaskRelations().ScheduleTaskAttributeDetailEntityUsingPstId;
		internal static readonly IEntityRelation TaskSparePartEntityUsingPstIdStatic = new ScheduleTaskRelations().TaskSparePartEntityUsingPstId;
		internal static readonly IEntityRelation WorkOrderEntityUsingPstIdStatic = new ScheduleTaskRelations().WorkOrderEntityUsingPstId;
		/// <summary>
		/// CrewRank is reached through two different properties, so a caller must use the field
		/// whose property matches the foreign key it joins on.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdApproverStatic = new ScheduleTaskRelations().CrewRankEntityUsingRnkIdApprover;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdResponsibleRankStatic = new ScheduleTaskRelations().CrewRankEntityUsingRnkIdResponsibleRank;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdResponsibleDepartmentStatic = new ScheduleTaskRelations().DepartmentEntityUsingDepIdResponsibleDepartment;
		internal static readonly IEntityRelation PpmCbmTaskEntityUsingCbtIdStatic = new ScheduleTaskRelations().PpmCbmTaskEntityUsingCbtId;
		internal static readonly IEntityRelation PpmcbmthresholdTypeEntityUsingPttIdStatic = new ScheduleTaskRelations().PpmcbmthresholdTypeEntityUsingPttId;
		internal static readonly IEntityRelation PpmjobEntityUsingPjbIdStatic = new ScheduleTaskRelations().PpmjobEntityUsingPjbId;
		/// <summary>
		/// The five PpmJobAttributeLookup fields read five different properties of
		/// ScheduleTaskRelations; renaming or removing any of those properties means changing the
		/// matching field here, or the build fails.
		/// </summary>
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdStaffTypeStatic = new ScheduleTaskRelations().PpmJobAttributeLookupEntityUsingJalIdStaffType;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobClassStatic = new ScheduleTaskRelations().PpmJobAttributeLookupEntityUsingJalIdJobClass;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic = new ScheduleTaskRelations().PpmJobAttributeLookupEntityUsingJalIdJobIntervalType;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobScheduleStatic = new ScheduleTaskRelations().PpmJobAttributeLookupEntityUsingJalIdJobSchedule;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic = new ScheduleTaskRelations().PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalTypeStatic = new ScheduleTaskRelations().PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalType;
		/// <summary>
		/// A new relation on ScheduleTaskRelations needs its own field added here in the same
		/// pattern; a field that reads a property that does not exist will not compile.
		/// </summary>
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new ScheduleTaskRelations().VesparticularEntityUsingPtrId;

		/// <summary>CTor</summary>
		static StaticScheduleTaskRelations()
		{
		}
	}
}
