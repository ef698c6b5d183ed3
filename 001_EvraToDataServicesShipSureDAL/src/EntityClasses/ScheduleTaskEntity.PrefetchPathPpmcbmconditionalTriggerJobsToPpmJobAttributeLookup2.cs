using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ScheduleTask'.<br/><br/>
	/// 
	/// </summary>
	public partial class ScheduleTaskEntity : CommonEntityBase
	{
		private void SetupSyncWorkOrder(IEntityCore relatedEntity)
		{
			// The reference check makes re-assigning the same work order a no-op, so handlers are
			// not detached and re-attached and no spurious change notification is raised.
			if(_workOrder != relatedEntity)
			{
				// The previous work order must be unhooked before the field is overwritten; once
				// _workOrder points at the new entity, the old one can no longer be reached to
				// remove its PropertyChanged handler, and it would keep notifying this task.
				DesetupSyncWorkOrder(true, true);
				// The cast fails at runtime if a related entity of any other type is passed in, so
				// callers must only route 'WorkOrder' relation entities here.
				_workOrder = (WorkOrderEntity)relatedEntity;
				// Registers the new work order under the "WorkOrder" name with the relation on
				// PstId, so the runtime can keep the foreign key in sync and forward the work
				// order's property changes to OnWorkOrderPropertyChanged. The empty string array
				// means no work order fields are mirrored onto this entity.
				this.PerformSetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticScheduleTaskRelations.WorkOrderEntityUsingPstIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent by a related entity of type 'WorkOrder'. These events are only handled if the relation is a one on one and is the current loaded entity's primary related entity as defined in the objects internal dictionary Framework::MetaPrimaryRelations. </summary>
		/// <param name="sender">Related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnWorkOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the property name is read; the sender is not used, so the same handler works
			// for whichever work order is currently attached.
			string propertyName = e.PropertyName;
			// The switch has no named cases, so every notification from the work order currently
			// falls through and changes nothing on this task. A field that must react to a work
			// order change needs its own case added here.
			switch (propertyName)
			{ 
				default:
					break;
			}
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before any fields exist, so partial-class code hooked in here
			// must not read or write field values.
			OnInitializing();
			// When no field set is supplied, a fresh one is created so the entity always has
			// fields to work on; a supplied set is used as given, not copied.
			this.Fields = fields ?? CreateFields();
			// The validator may be null; whatever is passed is stored as is.
			this.Validator = validator;
			
			// Member setup runs after Fields is assigned, because member initialisation can depend
			// on the field set being present.
			InitClassMembers();

            // OnInitialized runs last, once fields, validator and members are all in place, so
            // extension code here sees a fully built entity.
            OnInitialized();
		}

		/// <summary>Creates a new instance of the related class.</summary>
		/// <returns>Returns a new instance of the related class</returns>
		public static ScheduleTaskRelations Relations { get { return new ScheduleTaskRelations(); } }
		/// <summary>Returns a dictionary of custom properties (values put into the dictionary by user code) for this entity instance. The returned IDictionary is not threadsafe, so if you require multithreaded access, use a lock() construct.</summary>
		/// <remarks>The property can only be used if llblgen pro code generation was configured to allow custom properties and on a per entity basis</remarks>
		public static Dictionary<string, string> CustomProperties 
		{ 
			// This returns the shared static dictionary itself, not a copy, so any change made
			// through it is seen by every ScheduleTaskEntity instance.
			get { return _customProperties;}
		}

		/// <summary> Gets / sets related entity of type 'PpmcbmconditionalTriggerJobEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmcbmconditionalTriggerJobs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmconditionalTriggerJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmconditionalTriggerJobEntityFactory))), (IEntityRelation)GetRelationsForField("PpmcbmconditionalTriggerJobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmconditionalTriggerJobEntity, 0, null, null, null, null, "PpmcbmconditionalTriggerJobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'PpmcbmconditionalTriggerJobEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmcbmconditionalTriggerJobs1 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmconditionalTriggerJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmconditionalTriggerJobEntityFactory))), (IEntityRelation)GetRelationsForField("PpmcbmconditionalTriggerJobs1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmconditionalTriggerJobEntity, 0, null, null, null, null, "PpmcbmconditionalTriggerJobs1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'PpmCbmTaskParametersValueEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTaskParametersValues { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParametersValueEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTaskParametersValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity, 0, null, null, null, null, "PpmCbmTaskParametersValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'PpmHseVesTaskRiskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmHseVesTaskRisks { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmHseVesTaskRiskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmHseVesTaskRiskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmHseVesTaskRisks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity, 0, null, null, null, null, "PpmHseVesTaskRisks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'PPMRoundJobScheduleTaskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPPMRoundJobScheduleTasks { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRoundJobScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobScheduleTaskEntity, 0, null, null, null, null, "PPMRoundJobScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'PpmScheduleTaskCbmThresholdValueEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmScheduleTaskCbmThresholdValues { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskCbmThresholdValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskCbmThresholdValueEntityFactory))), (IEntityRelation)GetRelationsForField("PpmScheduleTaskCbmThresholdValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskCbmThresholdValueEntity, 0, null, null, null, null, "PpmScheduleTaskCbmThresholdValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'PpmScheduleTaskDocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmScheduleTaskDocuments { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("PpmScheduleTaskDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskDocumentEntity, 0, null, null, null, null, "PpmScheduleTaskDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'PpmscheduleTaskExtraInfoEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmscheduleTaskExtraInfos { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmscheduleTaskExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("PpmscheduleTaskExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, 0, null, null, null, null, "PpmscheduleTaskExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'PpmTaskIntervalValueEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmTaskIntervalValues { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmTaskIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmTaskIntervalValueEntityFactory))), (IEntityRelation)GetRelationsForField("PpmTaskIntervalValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskIntervalValueEntity, 0, null, null, null, null, "PpmTaskIntervalValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'PpmTaskMappedRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmTaskMappedRanks { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmTaskMappedRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmTaskMappedRankEntityFactory))), (IEntityRelation)GetRelationsForField("PpmTaskMappedRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskMappedRankEntity, 0, null, null, null, null, "PpmTaskMappedRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'PpmVesselJobSupportingNoteEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmVesselJobSupportingNotes { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesselJobSupportingNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesselJobSupportingNoteEntityFactory))), (IEntityRelation)GetRelationsForField("PpmVesselJobSupportingNotes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesselJobSupportingNoteEntity, 0, null, null, null, null, "PpmVesselJobSupportingNotes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'ScheduleTaskAttributeDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTaskAttributeDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTaskAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskAttributeDetailEntity, 0, null, null, null, null, "ScheduleTaskAttributeDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'TaskSparePartEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathTaskSpareParts { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaskSparePartEntityFactory))), (IEntityRelation)GetRelationsForField("TaskSpareParts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaskSparePartEntity, 0, null, null, null, null, "TaskSpareParts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }
		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankApprover { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankApprover")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankApprover", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }
		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankResponsible { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankResponsible")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankResponsible", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }
		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }
		/// <summary> Gets / sets related entity of type 'PpmCbmTaskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTask { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }
		/// <summary> Gets / sets related entity of type 'PpmcbmthresholdTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmcbmthresholdType { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmthresholdTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmcbmthresholdType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmthresholdTypeEntity, 0, null, null, null, null, "PpmcbmthresholdType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }
		/// <summary> Gets / sets related entity of type 'PpmjobEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmjob { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjob")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjob", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }
		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }
		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup1 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }
		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup2 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookup2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }
	}
}
