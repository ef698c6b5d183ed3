namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryScheduleTaskEntity</summary>
	public class PMSLibraryScheduleTaskFields
	{
		#region Class Property Declarations

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field CbtId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtId
		{
			// Each read calls EntityFieldFactory.Create again rather than returning a stored
			// instance. Keep a local variable if one query needs the same field object in more
			// than one place. The cast is a direct cast, so it throws InvalidCastException if the
			// factory returns anything other than an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.CbtId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field CmpId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// The index enum value passed to Create is the only link to the column. A property
			// whose name differs from its enum member would quietly point at the wrong column, so
			// keep the two names in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.CmpId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field DepIdResponsibleDepartment.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepIdResponsibleDepartment
		{
			// This points at the department column of this entity only. Comparing it with a
			// department field from another entity needs an explicit relation in the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.DepIdResponsibleDepartment); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field GrdId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GrdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.GrdId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field JalIdJobClass.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JalIdJobClass
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.JalIdJobClass); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field JalIdJobIntervalType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JalIdJobIntervalType
		{
			// Fields from PMSLibraryScheduleTaskFieldIndex belong only to the schedule task
			// entity. Using one in a filter on another entity's collection needs a relation
			// joining the two.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.JalIdJobIntervalType); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field JalIdJobSchedule.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JalIdJobSchedule
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.JalIdJobSchedule); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field JalIdScheduleBasedOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JalIdScheduleBasedOn
		{
			// All properties here share one pattern. Adding a column means adding the matching
			// PMSLibraryScheduleTaskFieldIndex member first, or this file will not compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.JalIdScheduleBasedOn); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field JalIdStaffType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JalIdStaffType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.JalIdStaffType); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field MlaIdIndicationType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdIndicationType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.MlaIdIndicationType); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field MlaIdSource.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdSource
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.MlaIdSource); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PgrId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PgrId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PjbId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjbId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PjbId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PjcId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjcId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PjcId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PjiToleranceTypeId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiToleranceTypeId
		{
			// This field is on the task itself. The interval value rows are a separate entity with
			// its own PjiId field in PMSLibraryScheduleTaskIntervalValueFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PjiToleranceTypeId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstCreatedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstCreatedBy); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstCreatedOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstCreatedOn); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstCriticality.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstCriticality
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstCriticality); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstDeleted.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstDeleted
		{
			// Filters built from this class do not exclude deleted rows on their own. A query that
			// should skip them must add a predicate on this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstDeleted); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstHseassessment.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstHseassessment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstHseassessment); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			// The same property name PstId appears in the interval value, mapped rank and parts
			// consumable field classes. Each of those resolves through its own index enum, so the
			// class prefix decides which table the column comes from.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstIntervalValue.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstIntervalValue
		{
			// This is the task-level interval. Per-value rows live in
			// PMSLibraryScheduleTaskIntervalValueFields.PtvIntervalValue, and the two are separate
			// columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstIntervalValue); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstRequiredHodapproval.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstRequiredHodapproval
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstRequiredHodapproval); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstRequiredOfficeApproval.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstRequiredOfficeApproval
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstRequiredOfficeApproval); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstToleranceToValue.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstToleranceToValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstToleranceToValue); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstToleranceValue.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstToleranceValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstToleranceValue); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstUpdatedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstUpdatedBy); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstUpdatedOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PstUpdatedOn); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtrId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.PtrId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field RnkIdApprover.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdApprover
		{
			// The approver and responsible rank are two distinct columns on the task. Per-rank
			// assignments are held separately in PMSLibraryScheduleTaskMappedRankFields.RnkId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.RnkIdApprover); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field RnkIdResponsibleRank.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdResponsibleRank
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.RnkIdResponsibleRank); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Rowguid.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every entity in this set exposes a Rowguid. Each one resolves to its own table's
			// column through its own index enum, so they cannot be swapped between classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.Rowguid); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TtcId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TtcId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskFieldIndex.TtcId); }
		}
		#endregion
	}
}
