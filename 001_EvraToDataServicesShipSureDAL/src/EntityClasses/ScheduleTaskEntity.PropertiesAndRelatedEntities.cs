using System;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ScheduleTask'.<br/><br/></summary>
	public partial class ScheduleTaskEntity : CommonEntityBase
	{
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobAttributeLookup' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup3
		{
			// A new element is built on every read, so a caller may add filters or sub-paths to it
			// without changing what other callers get. Index 0 takes the first relation registered
			// for the field "PpmJobAttributeLookup3". Several fields on this entity point at
			// PpmJobAttributeLookup, so the field name picks out the foreign key. The 0 means the
			// number of fetched items is not limited.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmJobAttributeLookup3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobAttributeLookup' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup4
		{
			// Same shape as PpmJobAttributeLookup3, but bound to the field
			// "PpmJobAttributeLookup4". Mixing up the two names would prefetch through the wrong
			// foreign key into the wrong navigator. The related type is the same for both, so
			// nothing would fail to show the mistake.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmJobAttributeLookup4")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup4", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobIntervalType' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			// ManyToOne: each task has at most one interval type. The fetched entity is placed in
			// the PpmJobIntervalType navigator, not in a collection.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobIntervalTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vesparticular' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesparticular
		{
			// ManyToOne to the vessel. The fetched VesparticularEntity fills the Vesparticular
			// navigator.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrder' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathWorkOrder
		{
			// This is the only path here declared OneToMany. Many WorkOrder rows can reference one
			// task, so the result fills a collection on this side, not a single navigator.
			// Declaring it ManyToOne would make the prefetch treat a list as a single value.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("WorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		

		/// <summary> CustomProperties of this entity</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return ScheduleTaskEntity.CustomProperties; } }

		/// <summary> FieldInfo objects of this entity, which represent custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Field Information (FieldInfo objects) of this entity, which represent custom properties.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ScheduleTaskEntity.FieldsCustomProperties; } }

		/// <summary> The CbtId property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string CbtId
		{
			// Passing true asks GetValue to return a default instead of null when the field is
			// unset or NULL. The same flag is used for every string field below.
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.CbtId, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.CbtId, value); }
		}

		/// <summary> The DepIdResponsibleDepartment property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string DepIdResponsibleDepartment
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.DepIdResponsibleDepartment, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.DepIdResponsibleDepartment, value); }
		}

		/// <summary> The JalIdJobClass property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string JalIdJobClass
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.JalIdJobClass, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.JalIdJobClass, value); }
		}

		/// <summary> The JalIdJobIntervalType property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string JalIdJobIntervalType
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.JalIdJobIntervalType, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.JalIdJobIntervalType, value); }
		}

		/// <summary> The JalIdJobSchedule property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string JalIdJobSchedule
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.JalIdJobSchedule, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.JalIdJobSchedule, value); }
		}

		/// <summary> The JalIdScheduleBasedOn property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string JalIdScheduleBasedOn
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.JalIdScheduleBasedOn, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.JalIdScheduleBasedOn, value); }
		}

		/// <summary> The JalIdStaffType property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string JalIdStaffType
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.JalIdStaffType, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.JalIdStaffType, value); }
		}

		/// <summary> The PgrId property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string PgrId
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.PgrId, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PgrId, value); }
		}

		/// <summary> The PjbId property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string PjbId
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.PjbId, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PjbId, value); }
		}

		/// <summary> The PjcId property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string PjcId
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.PjcId, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PjcId, value); }
		}

		/// <summary> The PjiIdDueDateIntervalType property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string PjiIdDueDateIntervalType
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.PjiIdDueDateIntervalType, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PjiIdDueDateIntervalType, value); }
		}

		/// <summary> The PjiIntervalTypeId property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string PjiIntervalTypeId
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.PjiIntervalTypeId, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PjiIntervalTypeId, value); }
		}

		/// <summary> The PjiToleranceTypeId property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string PjiToleranceTypeId
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.PjiToleranceTypeId, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PjiToleranceTypeId, value); }
		}

		/// <summary> The PstApplicableForControlOfWork property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<bool> PstApplicableForControlOfWork
		{
			// Nullable fields pass false, so a database NULL reaches the caller as null. The
			// tri-state flag stays distinct from false.
			get { return (Nullable<bool>)GetValue((int)ScheduleTaskFieldIndex.PstApplicableForControlOfWork, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstApplicableForControlOfWork, value); }
		}

		/// <summary> The PstCalendarBasedDueDate property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<DateTime> PstCalendarBasedDueDate
		{
			// Passing false keeps a missing date as null, not as a default DateTime. Callers can
			// tell "no due date" apart from a real date.
			get { return (Nullable<DateTime>)GetValue((int)ScheduleTaskFieldIndex.PstCalendarBasedDueDate, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstCalendarBasedDueDate, value); }
		}

		/// <summary> The PstCriticality property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<bool> PstCriticality
		{
			get { return (Nullable<bool>)GetValue((int)ScheduleTaskFieldIndex.PstCriticality, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstCriticality, value); }
		}

		/// <summary> The PstDeleted property of the Entity ScheduleTask<br/><br/></summary>
		public virtual bool PstDeleted
		{
			// The cast is to a non-nullable bool, so true is required here. If GetValue returned
			// null, the unboxing cast would throw; the default value prevents that. Changing the
			// flag to false risks a NullReferenceException on an unset field.
			get { return (bool)GetValue((int)ScheduleTaskFieldIndex.PstDeleted, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstDeleted, value); }
		}

		/// <summary> The PstDueDate property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<DateTime> PstDueDate
		{
			get { return (Nullable<DateTime>)GetValue((int)ScheduleTaskFieldIndex.PstDueDate, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstDueDate, value); }
		}

		/// <summary> The PstEstimatedManHours property of the Entity ScheduleTask<br/><br/></summary>
		public virtual int PstEstimatedManHours
		{
			// The cast is to a non-nullable int, so true is required. Without the default, a NULL
			// would throw on unboxing instead of reading as 0.
			get { return (int)GetValue((int)ScheduleTaskFieldIndex.PstEstimatedManHours, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstEstimatedManHours, value); }
		}

		/// <summary> The PstEventsDueDate property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<DateTime> PstEventsDueDate
		{
			get { return (Nullable<DateTime>)GetValue((int)ScheduleTaskFieldIndex.PstEventsDueDate, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstEventsDueDate, value); }
		}

		/// <summary> The PstHseassessment property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<bool> PstHseassessment
		{
			get { return (Nullable<bool>)GetValue((int)ScheduleTaskFieldIndex.PstHseassessment, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstHseassessment, value); }
		}

		/// <summary> The PstId property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string PstId
		{
			// Set through the field index like every other property. The setter records the change
			// so that only modified fields are written on save.
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.PstId, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstId, value); }
		}

		/// <summary> The PstIntervalValue property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<int> PstIntervalValue
		{
			// Nullable interval value. Null means no value was stored, which is different from an
			// interval of 0.
			get { return (Nullable<int>)GetValue((int)ScheduleTaskFieldIndex.PstIntervalValue, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstIntervalValue, value); }
		}

		/// <summary> The PstLastCompletedDate property of the Entity ScheduleTask<br/><br/></summary>
		public virtual DateTime PstLastCompletedDate
		{
			// The cast is to a non-nullable DateTime. A missing value comes back as the type's
			// default, not null, so code that reads this must not treat that default as a real
			// completion date.
			get { return (DateTime)GetValue((int)ScheduleTaskFieldIndex.PstLastCompletedDate, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstLastCompletedDate, value); }
		}

		/// <summary> The PstLastEvents property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<int> PstLastEvents
		{
			get { return (Nullable<int>)GetValue((int)ScheduleTaskFieldIndex.PstLastEvents, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstLastEvents, value); }
		}

		/// <summary> The PstLastRevolutions property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<int> PstLastRevolutions
		{
			get { return (Nullable<int>)GetValue((int)ScheduleTaskFieldIndex.PstLastRevolutions, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstLastRevolutions, value); }
		}

		/// <summary> The PstLastRunningHours property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<int> PstLastRunningHours
		{
			get { return (Nullable<int>)GetValue((int)ScheduleTaskFieldIndex.PstLastRunningHours, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstLastRunningHours, value); }
		}

		/// <summary> The PstRequiredHodapproval property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<bool> PstRequiredHodapproval
		{
			get { return (Nullable<bool>)GetValue((int)ScheduleTaskFieldIndex.PstRequiredHodapproval, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstRequiredHodapproval, value); }
		}

		/// <summary> The PstRequiredOfficeApproval property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<bool> PstRequiredOfficeApproval
		{
			get { return (Nullable<bool>)GetValue((int)ScheduleTaskFieldIndex.PstRequiredOfficeApproval, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstRequiredOfficeApproval, value); }
		}

		/// <summary> The PstRescheduledDate property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<DateTime> PstRescheduledDate
		{
			get { return (Nullable<DateTime>)GetValue((int)ScheduleTaskFieldIndex.PstRescheduledDate, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstRescheduledDate, value); }
		}

		/// <summary> The PstRevolutionDueDate property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<DateTime> PstRevolutionDueDate
		{
			get { return (Nullable<DateTime>)GetValue((int)ScheduleTaskFieldIndex.PstRevolutionDueDate, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstRevolutionDueDate, value); }
		}

		/// <summary> The PstRunningHoursDueDate property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<DateTime> PstRunningHoursDueDate
		{
			get { return (Nullable<DateTime>)GetValue((int)ScheduleTaskFieldIndex.PstRunningHoursDueDate, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstRunningHoursDueDate, value); }
		}

		/// <summary> The PstToleranceToValue property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<int> PstToleranceToValue
		{
			get { return (Nullable<int>)GetValue((int)ScheduleTaskFieldIndex.PstToleranceToValue, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstToleranceToValue, value); }
		}

		/// <summary> The PstToleranceValue property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<int> PstToleranceValue
		{
			// Tolerance is nullable. A null tolerance is returned as null, not as 0, so callers
			// must handle it separately.
			get { return (Nullable<int>)GetValue((int)ScheduleTaskFieldIndex.PstToleranceValue, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstToleranceValue, value); }
		}

		/// <summary> The PstToRangeDueDate property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Nullable<DateTime> PstToRangeDueDate
		{
			get { return (Nullable<DateTime>)GetValue((int)ScheduleTaskFieldIndex.PstToRangeDueDate, false); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstToRangeDueDate, value); }
		}

		/// <summary> The PstUpdatedBy property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string PstUpdatedBy
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.PstUpdatedBy, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstUpdatedBy, value); }
		}

		/// <summary> The PstUpdatedOn property of the Entity ScheduleTask<br/><br/></summary>
		public virtual DateTime PstUpdatedOn
		{
			// Same as PstLastCompletedDate: a non-nullable cast that depends on the
			// default-if-null flag to avoid an unboxing exception.
			get { return (DateTime)GetValue((int)ScheduleTaskFieldIndex.PstUpdatedOn, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PstUpdatedOn, value); }
		}

		/// <summary> The PtrId property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string PtrId
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.PtrId, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PtrId, value); }
		}

		/// <summary> The PttId property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string PttId
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.PttId, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PttId, value); }
		}

		/// <summary> The PvdId property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string PvdId
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.PvdId, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.PvdId, value); }
		}

		/// <summary> The RnkIdApprover property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string RnkIdApprover
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.RnkIdApprover, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.RnkIdApprover, value); }
		}

		/// <summary> The RnkIdResponsibleRank property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string RnkIdResponsibleRank
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.RnkIdResponsibleRank, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.RnkIdResponsibleRank, value); }
		}

		/// <summary> The Rowguid property of the Entity ScheduleTask<br/><br/></summary>
		public virtual Guid Rowguid
		{
			// Guid is a value type. An unset row guid reads as Guid.Empty, not null, because of
			// the true flag.
			get { return (Guid)GetValue((int)ScheduleTaskFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity ScheduleTask<br/><br/></summary>
		public virtual string VesId
		{
			get { return (string)GetValue((int)ScheduleTaskFieldIndex.VesId, true); }
			set	{ SetValue((int)ScheduleTaskFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PpmcbmconditionalTriggerJobEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PpmcbmconditionalTriggerJobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmconditionalTriggerJobEntity> PpmcbmconditionalTriggerJobs
		{
			// The collection is created on first read and cached in the backing field, so later
			// reads return the same instance. "ScheduleTask" names the navigator on
			// PpmcbmconditionalTriggerJobEntity that points back here. Adding an entity to this
			// collection sets that navigator.
			get { return GetOrCreateEntityCollection<PpmcbmconditionalTriggerJobEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmconditionalTriggerJobEntityFactory>("ScheduleTask", true, false, ref _ppmcbmconditionalTriggerJobs); }
		}

		/// <summary> Gets / sets related entity of type 'PpmcbmconditionalTriggerJobEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PpmcbmconditionalTriggerJobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmconditionalTriggerJobEntity> PpmcbmconditionalTriggerJobs1
		{
			// Same entity type as PpmcbmconditionalTriggerJobs, but bound to the reverse navigator
			// "ScheduleTask1". That is a second foreign key from the trigger job to a task. An
			// entity added here is linked through that second key, not the first.
			get { return GetOrCreateEntityCollection<PpmcbmconditionalTriggerJobEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmconditionalTriggerJobEntityFactory>("ScheduleTask1", true, false, ref _ppmcbmconditionalTriggerJobs1); }
		}

		/// <summary> Gets / sets related entity of type 'PpmCbmTaskParametersValueEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PpmCbmTaskParametersValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity> PpmCbmTaskParametersValues
		{
			// Created lazily and cached. "ScheduleTask" must match the navigator name on the
			// related entity, or the back-reference would not be kept in sync.
			get { return GetOrCreateEntityCollection<PpmCbmTaskParametersValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParametersValueEntityFactory>("ScheduleTask", true, false, ref _ppmCbmTaskParametersValues); }
		}

		/// <summary> Gets / sets related entity of type 'PpmHseVesTaskRiskEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PpmHseVesTaskRiskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmHseVesTaskRiskEntity> PpmHseVesTaskRisks
		{
			get { return GetOrCreateEntityCollection<PpmHseVesTaskRiskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmHseVesTaskRiskEntityFactory>("ScheduleTask", true, false, ref _ppmHseVesTaskRisks); }
		}

		/// <summary> Gets / sets related entity of type 'PPMRoundJobScheduleTaskEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PPMRoundJobScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobScheduleTaskEntity> PPMRoundJobScheduleTasks
		{
			get { return GetOrCreateEntityCollection<PPMRoundJobScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobScheduleTaskEntityFactory>("ScheduleTask", true, false, ref _pPMRoundJobScheduleTasks); }
		}

		/// <summary> Gets / sets related entity of type 'PpmScheduleTaskCbmThresholdValueEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PpmScheduleTaskCbmThresholdValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskCbmThresholdValueEntity> PpmScheduleTaskCbmThresholdValues
		{
			get { return GetOrCreateEntityCollection<PpmScheduleTaskCbmThresholdValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskCbmThresholdValueEntityFactory>("ScheduleTask", true, false, ref _ppmScheduleTaskCbmThresholdValues); }
		}

		/// <summary> Gets / sets related entity of type 'PpmScheduleTaskDocumentEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PpmScheduleTaskDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskDocumentEntity> PpmScheduleTaskDocuments
		{
			get { return GetOrCreateEntityCollection<PpmScheduleTaskDocumentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskDocumentEntityFactory>("ScheduleTask", true, false, ref _ppmScheduleTaskDocuments); }
		}

		/// <summary> Gets / sets related entity of type 'PpmscheduleTaskExtraInfoEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PpmscheduleTaskExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity> PpmscheduleTaskExtraInfos
		{
			get { return GetOrCreateEntityCollection<PpmscheduleTaskExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmscheduleTaskExtraInfoEntityFactory>("ScheduleTask", true, false, ref _ppmscheduleTaskExtraInfos); }
		}

		/// <summary> Gets / sets related entity of type 'PpmTaskIntervalValueEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PpmTaskIntervalValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmTaskIntervalValueEntity> PpmTaskIntervalValues
		{
			get { return GetOrCreateEntityCollection<PpmTaskIntervalValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmTaskIntervalValueEntityFactory>("ScheduleTask", true, false, ref _ppmTaskIntervalValues); }
		}

		/// <summary> Gets / sets related entity of type 'PpmTaskMappedRankEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PpmTaskMappedRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmTaskMappedRankEntity> PpmTaskMappedRanks
		{
			get { return GetOrCreateEntityCollection<PpmTaskMappedRankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmTaskMappedRankEntityFactory>("ScheduleTask", true, false, ref _ppmTaskMappedRanks); }
		}

		/// <summary> Gets / sets related entity of type 'PpmVesselJobSupportingNoteEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PpmVesselJobSupportingNoteEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesselJobSupportingNoteEntity> PpmVesselJobSupportingNotes
		{
			get { return GetOrCreateEntityCollection<PpmVesselJobSupportingNoteEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesselJobSupportingNoteEntityFactory>("ScheduleTask", true, false, ref _ppmVesselJobSupportingNotes); }
		}

		/// <summary> Gets / sets related entity of type 'ScheduleTaskAttributeDetailEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(ScheduleTaskAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity> ScheduleTaskAttributeDetails
		{
			get { return GetOrCreateEntityCollection<ScheduleTaskAttributeDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskAttributeDetailEntityFactory>("ScheduleTask", true, false, ref _scheduleTaskAttributeDetails); }
		}

		/// <summary> Gets / sets related entity of type 'TaskSparePartEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(TaskSparePartEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity> TaskSpareParts
		{
			get { return GetOrCreateEntityCollection<TaskSparePartEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaskSparePartEntityFactory>("ScheduleTask", true, false, ref _taskSpareParts); }
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRankApprover
		{
			// Returns the cached related entity only. Reading this does not fetch from the
			// database; it stays null unless the entity was loaded or assigned.
			get { return _crewRankApprover; }
			set
			{
				// While deserializing, the related entity is wired in directly through SetupSync.
				// The normal path is used only outside deserialization, so the two sides are not
				// linked a second time while both are still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCrewRankApprover(value);
				}
				else
				{
					// "ScheduleTasksApprover" names the collection on CrewRankEntity that gets
					// this task. Both rank navigators point at CrewRankEntity, so they need
					// distinct reverse names to stay apart.
					SetSingleRelatedEntityNavigator(value, "ScheduleTasksApprover", "CrewRankApprover", _crewRankApprover, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRankResponsible
		{
			// Second m:1 link to CrewRankEntity, kept separate from CrewRankApprover by its own
			// backing field and reverse name.
			get { return _crewRankResponsible; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewRankResponsible(value);
				}
				else
				{
					// The reverse collection is "ScheduleTasksResponsible". Reusing
					// "ScheduleTasksApprover" here would put the task into the approver list on
					// the rank.
					SetSingleRelatedEntityNavigator(value, "ScheduleTasksResponsible", "CrewRankResponsible", _crewRankResponsible, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.DepartmentEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					// The previous value _department is passed in so it can be detached before the
					// new one is attached. Assigning another department moves the task between the
					// two departments' ScheduleTasks collections.
					SetSingleRelatedEntityNavigator(value, "ScheduleTasks", "Department", _department, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmCbmTaskEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmCbmTaskEntity PpmCbmTask
		{
			get { return _ppmCbmTask; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmCbmTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ScheduleTasks", "PpmCbmTask", _ppmCbmTask, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmcbmthresholdTypeEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmthresholdTypeEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmcbmthresholdTypeEntity PpmcbmthresholdType
		{
			get { return _ppmcbmthresholdType; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmcbmthresholdType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ScheduleTasks", "PpmcbmthresholdType", _ppmcbmthresholdType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmjobEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmjobEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmjobEntity Ppmjob
		{
			get { return _ppmjob; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmjob(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ScheduleTasks", "Ppmjob", _ppmjob, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobAttributeLookupEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup
		{
			get { return _ppmJobAttributeLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookup(value);
				}
				else
				{
					// The first of five links to PpmJobAttributeLookupEntity. Each link uses its
					// own reverse collection: ScheduleTasks, ScheduleTasks1 through
					// ScheduleTasks4.
					SetSingleRelatedEntityNavigator(value, "ScheduleTasks", "PpmJobAttributeLookup", _ppmJobAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobAttributeLookupEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup1
		{
			get { return _ppmJobAttributeLookup1; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookup1(value);
				}
				else
				{
					// The reverse name "ScheduleTasks1" ties this navigator to its own collection
					// on the lookup. It must stay paired with PpmJobAttributeLookup1.
					SetSingleRelatedEntityNavigator(value, "ScheduleTasks1", "PpmJobAttributeLookup1", _ppmJobAttributeLookup1, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobAttributeLookupEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup2
		{
			get { return _ppmJobAttributeLookup2; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookup2(value);
				}
				else
				{
					// Paired with "ScheduleTasks2". If the suffixes got out of step, the task
					// would appear under the wrong lookup relation.
					SetSingleRelatedEntityNavigator(value, "ScheduleTasks2", "PpmJobAttributeLookup2", _ppmJobAttributeLookup2, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobAttributeLookupEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup3
		{
			get { return _ppmJobAttributeLookup3; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookup3(value);
				}
				else
				{
					// Paired with "ScheduleTasks3". This relation is also the one behind
					// PrefetchPathPpmJobAttributeLookup3.
					SetSingleRelatedEntityNavigator(value, "ScheduleTasks3", "PpmJobAttributeLookup3", _ppmJobAttributeLookup3, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobAttributeLookupEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup4
		{
			get { return _ppmJobAttributeLookup4; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookup4(value);
				}
				else
				{
					// Paired with "ScheduleTasks4". This relation is also the one behind
					// PrefetchPathPpmJobAttributeLookup4.
					SetSingleRelatedEntityNavigator(value, "ScheduleTasks4", "PpmJobAttributeLookup4", _ppmJobAttributeLookup4, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobIntervalTypeEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get { return _ppmJobIntervalType; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					// The interval type link. Its prefetch path is PrefetchPathPpmJobIntervalType.
					SetSingleRelatedEntityNavigator(value, "ScheduleTasks", "PpmJobIntervalType", _ppmJobIntervalType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has a m:1 relation to this entity.<br/><br/></summary>
		/// <remarks> Associates this entity with the related entity. This means that the foreign key which represents this
		/// m:1 relation (or 1:n when reversed) is updated with the PK value of the related entity.<br/>
		/// To dissociate an entity with another entity, assign a <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity"/> instance with the fields which make up the related entity's primary key set to null.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					// The vessel link. On assignment, the task is removed from the old vessel's
					// ScheduleTasks and added to the new one's.
					SetSingleRelatedEntityNavigator(value, "ScheduleTasks", "Vesparticular", _vesparticular, true);
				}
			}
		}

	}
}
