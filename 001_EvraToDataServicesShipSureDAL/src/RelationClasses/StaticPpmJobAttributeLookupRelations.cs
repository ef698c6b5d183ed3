/*
 * Holds one shared relation object per property of PpmJobAttributeLookupRelations, each read once
 * from a throwaway instance of that class and then reused. The readonly static fields are filled
 * when the class is first touched. Several target entities appear more than once, one field per
 * attribute column, so each field pins one specific column pairing rather than one entity pair.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmJobAttributeLookupRelations
	{
		/// <summary>
		/// HotelDefectJob has two separate relations here, one per column suffix (JobIntervalType
		/// and ScheduleBasedOn), so a join must pick the field that matches the column it means;
		/// swapping them would join on the wrong attribute.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectJobEntityUsingJalIdJobIntervalTypeStatic = new PpmJobAttributeLookupRelations().HotelDefectJobEntityUsingJalIdJobIntervalType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectJobEntityUsingJalIdScheduleBasedOnStatic = new PpmJobAttributeLookupRelations().HotelDefectJobEntityUsingJalIdScheduleBasedOn;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingJalIdJobIntervalTypeStatic = new PpmJobAttributeLookupRelations().HotelDefectWorkOrderEntityUsingJalIdJobIntervalType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingJalIdScheduleBasedOnStatic = new PpmJobAttributeLookupRelations().HotelDefectWorkOrderEntityUsingJalIdScheduleBasedOn;
		/// <summary>
		/// Ppmjob is reached through four distinct attribute columns in the next four fields. Each
		/// field is read from its own new PpmJobAttributeLookupRelations instance, so no state is
		/// shared between them at creation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingJalIdScheduleBasedOnStatic = new PpmJobAttributeLookupRelations().PpmjobEntityUsingJalIdScheduleBasedOn;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingJalIdJobClassStatic = new PpmJobAttributeLookupRelations().PpmjobEntityUsingJalIdJobClass;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingJalIdJobIntervalTypeStatic = new PpmJobAttributeLookupRelations().PpmjobEntityUsingJalIdJobIntervalType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingJalIdJobScheduleStatic = new PpmJobAttributeLookupRelations().PpmjobEntityUsingJalIdJobSchedule;
		/// <summary>
		/// PpmTaskMappedRank is the only target here reached through the ShoreStaffType suffix,
		/// rather than StaffType as used by ScheduleTask and PMSLibraryScheduleTask.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmTaskMappedRankEntityUsingJalIdShoreStaffTypeStatic = new PpmJobAttributeLookupRelations().PpmTaskMappedRankEntityUsingJalIdShoreStaffType;
		/// <summary>
		/// ScheduleTask takes five relations, more than any other target in this class. They are
		/// ordered here as StaffType, JobClass, JobIntervalType, JobSchedule, ScheduleBasedOn.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingJalIdStaffTypeStatic = new PpmJobAttributeLookupRelations().ScheduleTaskEntityUsingJalIdStaffType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingJalIdJobClassStatic = new PpmJobAttributeLookupRelations().ScheduleTaskEntityUsingJalIdJobClass;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingJalIdJobIntervalTypeStatic = new PpmJobAttributeLookupRelations().ScheduleTaskEntityUsingJalIdJobIntervalType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingJalIdJobScheduleStatic = new PpmJobAttributeLookupRelations().ScheduleTaskEntityUsingJalIdJobSchedule;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingJalIdScheduleBasedOnStatic = new PpmJobAttributeLookupRelations().ScheduleTaskEntityUsingJalIdScheduleBasedOn;
		/// <summary>
		/// PMSLibraryJob has only the JobIntervalType and ScheduleBasedOn pairings here, the same
		/// two as the hotel defect entities.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobEntityUsingJalIdJobIntervalTypeStatic = new PpmJobAttributeLookupRelations().PMSLibraryJobEntityUsingJalIdJobIntervalType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobEntityUsingJalIdScheduleBasedOnStatic = new PpmJobAttributeLookupRelations().PMSLibraryJobEntityUsingJalIdScheduleBasedOn;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingJalIdJobClassStatic = new PpmJobAttributeLookupRelations().PMSLibraryScheduleTaskEntityUsingJalIdJobClass;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingJalIdJobIntervalTypeStatic = new PpmJobAttributeLookupRelations().PMSLibraryScheduleTaskEntityUsingJalIdJobIntervalType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingJalIdJobScheduleStatic = new PpmJobAttributeLookupRelations().PMSLibraryScheduleTaskEntityUsingJalIdJobSchedule;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingJalIdScheduleBasedOnStatic = new PpmJobAttributeLookupRelations().PMSLibraryScheduleTaskEntityUsingJalIdScheduleBasedOn;
		/// <summary>
		/// These objects are shared by every reader of the field. Any property set on one, such as
		/// the inheritance info seen on relations built elsewhere, is seen by all later users of
		/// the same field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingJalIdStaffTypeStatic = new PpmJobAttributeLookupRelations().PMSLibraryScheduleTaskEntityUsingJalIdStaffType;

		/// <summary>CTor</summary>
		static StaticPpmJobAttributeLookupRelations()
		{
		}
	}
}
