/*
 * Holds sixteen shared relation objects for the PpmJobIntervalType entity, each read once from a
 * property of a throwaway PpmJobIntervalTypeRelations instance. The fields are set in textual
 * order when the class is first used, because the explicit static constructor keeps the runtime
 * from running the initializers earlier. Every caller gets the same object, and readonly only
 * fixes the reference, so a caller that changes a relation's settings changes them for everyone.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Provides static, reusable <see cref="IEntityRelation"/> instances of the PpmJobIntervalType relations.</summary>
	internal static class StaticPpmJobIntervalTypeRelations
	{
		/// <summary>
		/// If any getter here throws, the type initializer fails and every later access to this
		/// class raises TypeInitializationException, not just access to the failing field.
		/// </summary>
		internal static readonly IEntityRelation VesDrillCampaignDetailEntityUsingPjiIdIntervalTypeStatic = new PpmJobIntervalTypeRelations().VesDrillCampaignDetailEntityUsingPjiIdIntervalType;
		internal static readonly IEntityRelation VesDrillCampaignHistoryEntityUsingPjiIdIntervalTypeStatic = new PpmJobIntervalTypeRelations().VesDrillCampaignHistoryEntityUsingPjiIdIntervalType;
		internal static readonly IEntityRelation VesDrillCampaignMaintainerEntityUsingPjiIdIntervalTypeStatic = new PpmJobIntervalTypeRelations().VesDrillCampaignMaintainerEntityUsingPjiIdIntervalType;
		internal static readonly IEntityRelation HotelDefectIntervalValueEntityUsingPjiIdStatic = new PpmJobIntervalTypeRelations().HotelDefectIntervalValueEntityUsingPjiId;
		internal static readonly IEntityRelation HotelDefectJobIntervalValueEntityUsingPjiIdStatic = new PpmJobIntervalTypeRelations().HotelDefectJobIntervalValueEntityUsingPjiId;
		internal static readonly IEntityRelation HotelDefectReportWorkOrderEntityUsingPjiIdIntervalTypeStatic = new PpmJobIntervalTypeRelations().HotelDefectReportWorkOrderEntityUsingPjiIdIntervalType;
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingPjiIdDueDateIntervalTypeStatic = new PpmJobIntervalTypeRelations().HotelDefectWorkOrderEntityUsingPjiIdDueDateIntervalType;
		/// <summary>
		/// Each field name is the relations class's property name plus a Static suffix, so renaming
		/// a property there means renaming the reference here too, or the build fails.
		/// </summary>
		internal static readonly IEntityRelation PpmJobIntervalValueEntityUsingPjiIdStatic = new PpmJobIntervalTypeRelations().PpmJobIntervalValueEntityUsingPjiId;
		internal static readonly IEntityRelation PpmTaskIntervalValueEntityUsingPjiIdStatic = new PpmJobIntervalTypeRelations().PpmTaskIntervalValueEntityUsingPjiId;
		internal static readonly IEntityRelation PpmVesParticRunTimeEntityUsingPjiIdStatic = new PpmJobIntervalTypeRelations().PpmVesParticRunTimeEntityUsingPjiId;
		internal static readonly IEntityRelation PpmWorkOrderRescheduledEntityUsingPjiIdStatic = new PpmJobIntervalTypeRelations().PpmWorkOrderRescheduledEntityUsingPjiId;
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPjiIdDueDateIntervalTypeStatic = new PpmJobIntervalTypeRelations().ScheduleTaskEntityUsingPjiIdDueDateIntervalType;
		internal static readonly IEntityRelation WorkOrderEntityUsingPjiIdintervalStatic = new PpmJobIntervalTypeRelations().WorkOrderEntityUsingPjiIdinterval;
		internal static readonly IEntityRelation PMSLibraryJobIntervalValueEntityUsingPjiIdStatic = new PpmJobIntervalTypeRelations().PMSLibraryJobIntervalValueEntityUsingPjiId;
		internal static readonly IEntityRelation PMSLibraryScheduleTaskEntityUsingPjiToleranceTypeIdStatic = new PpmJobIntervalTypeRelations().PMSLibraryScheduleTaskEntityUsingPjiToleranceTypeId;
		/// <summary>
		/// Each initializer creates its own PpmJobIntervalTypeRelations object only to read one
		/// property. Those objects are not kept and can be collected once the class is initialized.
		/// </summary>
		internal static readonly IEntityRelation PMSLibraryScheduleTaskIntervalValueEntityUsingPjiIdStatic = new PpmJobIntervalTypeRelations().PMSLibraryScheduleTaskIntervalValueEntityUsingPjiId;

		/// <summary>CTor</summary>
		static StaticPpmJobIntervalTypeRelations()
		{
		}
	}
}
