/*
 * Represents one ScheduleTask row as an LLBLGen Pro adapter entity. It holds fourteen single
 * related entities and thirteen related collections, and it copies task settings from another
 * instance. The constructors and the serialization constructor all run setup before any field is
 * assigned, and the serialization path re-subscribes to the save events of restored related
 * entities. When a foreign key field changes, the framework calls PerformDesyncSetupFKFieldChange,
 * which detaches the matching related entity. SetRelatedEntityProperty and GetRelationsForField
 * use the same property names, so a related entity can be attached by name and its relation can be
 * looked up by that name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ScheduleTask'.<br/><br/></summary>
	public partial class ScheduleTaskEntity : CommonEntityBase
	{
		/// <summary>
		/// Both trigger-job collections hold the same entity type. GetRelationsForField shows that
		/// this one is related through PstId, while the collection with the 1 suffix is related
		/// through PstIdTrigger. Keep the two apart when you add or query trigger jobs.
		/// </summary>
		private EntityCollection<PpmcbmconditionalTriggerJobEntity> _ppmcbmconditionalTriggerJobs;
		private EntityCollection<PpmcbmconditionalTriggerJobEntity> _ppmcbmconditionalTriggerJobs1;
		private EntityCollection<PpmCbmTaskParametersValueEntity> _ppmCbmTaskParametersValues;
		private EntityCollection<PpmHseVesTaskRiskEntity> _ppmHseVesTaskRisks;
		private EntityCollection<PPMRoundJobScheduleTaskEntity> _pPMRoundJobScheduleTasks;
		private EntityCollection<PpmScheduleTaskCbmThresholdValueEntity> _ppmScheduleTaskCbmThresholdValues;
		private EntityCollection<PpmScheduleTaskDocumentEntity> _ppmScheduleTaskDocuments;
		private EntityCollection<PpmscheduleTaskExtraInfoEntity> _ppmscheduleTaskExtraInfos;
		private EntityCollection<PpmTaskIntervalValueEntity> _ppmTaskIntervalValues;
		private EntityCollection<PpmTaskMappedRankEntity> _ppmTaskMappedRanks;
		private EntityCollection<PpmVesselJobSupportingNoteEntity> _ppmVesselJobSupportingNotes;
		private EntityCollection<ScheduleTaskAttributeDetailEntity> _scheduleTaskAttributeDetails;
		private EntityCollection<TaskSparePartEntity> _taskSpareParts;
		/// <summary>
		/// The two CrewRank references point to the same entity type through different keys: the
		/// approver uses RnkIdApprover and the responsible rank uses RnkIdResponsibleRank.
		/// </summary>
		private CrewRankEntity _crewRankApprover;
		private CrewRankEntity _crewRankResponsible;
		private DepartmentEntity _department;
		private PpmCbmTaskEntity _ppmCbmTask;
		private PpmcbmthresholdTypeEntity _ppmcbmthresholdType;
		private PpmjobEntity _ppmjob;
		/// <summary>
		/// The five lookup references share one entity type, and the suffix is what tells them
		/// apart. With no suffix the reference follows JalIdStaffType, 1 follows JalIdJobClass, 2
		/// follows JalIdJobIntervalType, 3 follows JalIdJobSchedule and 4 follows
		/// JalIdScheduleBasedOn, as the desync switch and the relation switch both show.
		/// </summary>
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookup;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookup1;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookup2;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookup3;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookup4;
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		private VesparticularEntity _vesparticular;
		/// <summary>
		/// WorkOrder is related through PstId, the key of this entity. Because of this, no foreign
		/// key field of this class clears it in PerformDesyncSetupFKFieldChange.
		/// </summary>
		private WorkOrderEntity _workOrder;

		/// <summary>
		/// These dictionaries are static, so one set is shared by every ScheduleTaskEntity
		/// instance. The static constructor fills them once before the type is first used.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Clone method
		/// <summary>
		/// Copies the scalar task settings from scheduleTask into this instance, one property at a
		/// time. It copies values only; no related entity reference and no related collection is
		/// carried across.
		/// </summary>
		public void Clone(ScheduleTaskEntity scheduleTask, bool isNew)
		{
			// When isNew is true the key is set to null, so the copy has no primary key and can be
			// saved as a separate row. For example, Clone(task, true) gives a copy with PstId
			// null, and Clone(task, false) keeps the key of task.
			this.PstId = isNew ? null : scheduleTask.PstId;
			this.PgrId = scheduleTask.PgrId;
			this.VesId = scheduleTask.VesId;
			this.PjcId = scheduleTask.PjcId;
			this.PjbId = scheduleTask.PjbId;
			this.JalIdJobClass = scheduleTask.JalIdJobClass;
			this.JalIdJobSchedule = scheduleTask.JalIdJobSchedule;
			this.JalIdScheduleBasedOn = scheduleTask.JalIdScheduleBasedOn;
			this.PstCriticality = scheduleTask.PstCriticality;
			this.PstHseassessment = scheduleTask.PstHseassessment;
			this.PstRequiredOfficeApproval = scheduleTask.PstRequiredOfficeApproval;
			this.JalIdJobIntervalType = scheduleTask.JalIdJobIntervalType;
			this.PstRequiredHodapproval = scheduleTask.PstRequiredHodapproval;
			this.DepIdResponsibleDepartment = scheduleTask.DepIdResponsibleDepartment;
			this.RnkIdResponsibleRank = scheduleTask.RnkIdResponsibleRank;
			this.RnkIdApprover = scheduleTask.RnkIdApprover;
			this.JalIdStaffType = scheduleTask.JalIdStaffType;
			this.PstDeleted = scheduleTask.PstDeleted;
			this.PstToleranceValue = scheduleTask.PstToleranceValue;
			this.PstToleranceToValue = scheduleTask.PstToleranceToValue;
			this.PjiToleranceTypeId = scheduleTask.PjiToleranceTypeId;
			this.CbtId = scheduleTask.CbtId;
			this.PttId = scheduleTask.PttId;
			this.PjiIdDueDateIntervalType = scheduleTask.PjiIdDueDateIntervalType;
		}
		#endregion

		/// <summary>
		/// The static constructor runs before the first instance is built or any static member is
		/// read. The shared property dictionaries therefore exist before any constructor needs
		/// them.
		/// </summary>
		static ScheduleTaskEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// This is a per-instance map from a name to a function that returns a string. The field
		/// initializer creates it for every constructor.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		/// <summary>Initializes a new instance of the <see cref="ScheduleTaskEntity"/> class.</summary>
		public ScheduleTaskEntity():base("ScheduleTaskEntity")
		{
			// InitClassEmpty with no validator and no fields gives a blank entity, and the base
			// class is given the entity name used for this type.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ScheduleTaskEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ScheduleTaskEntity(IEntityFields2 fields):base("ScheduleTaskEntity")
		{
			// The supplied fields object becomes this entity's field set, in place of an empty
			// one.
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="ScheduleTaskEntity"/> class.</summary>
		/// <param name="validator">The validator object for this ScheduleTaskEntity</param>
		public ScheduleTaskEntity(IValidator validator):base("ScheduleTaskEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ScheduleTaskEntity"/> class.</summary>
		/// <param name="pstId">PK value for ScheduleTask which data should be fetched into this ScheduleTask object</param>
		public ScheduleTaskEntity(System.String pstId):base("ScheduleTaskEntity")
		{
			// Setup has to run first so that the field set exists before the key is assigned. The
			// constructor itself only stores pstId as PstId; it does not read anything from the
			// database.
			InitClassEmpty(null, null);
			this.PstId = pstId;
		}

		/// <summary>Initializes a new instance of the <see cref="ScheduleTaskEntity"/> class.</summary>
		/// <param name="pstId">PK value for ScheduleTask which data should be fetched into this ScheduleTask object</param>
		/// <param name="validator">The custom validator object for this ScheduleTaskEntity</param>
		public ScheduleTaskEntity(System.String pstId, IValidator validator):base("ScheduleTaskEntity")
		{
			// This follows the same order as the key-only constructor: first set up the entity
			// with the custom validator, then store the key.
			InitClassEmpty(validator, null);
			this.PstId = pstId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected ScheduleTaskEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The dictionary is assigned here as well, so the rule map is never null after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related members are not read from info here, so they keep
			// their defaults in this constructor. In every other mode each member is read back
			// under the same name it is stored with.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collections are only cast and assigned. Unlike the single references below,
				// they get no AfterSave subscription in this constructor.
				_ppmcbmconditionalTriggerJobs = (EntityCollection<PpmcbmconditionalTriggerJobEntity>)info.GetValue("_ppmcbmconditionalTriggerJobs", typeof(EntityCollection<PpmcbmconditionalTriggerJobEntity>));
				_ppmcbmconditionalTriggerJobs1 = (EntityCollection<PpmcbmconditionalTriggerJobEntity>)info.GetValue("_ppmcbmconditionalTriggerJobs1", typeof(EntityCollection<PpmcbmconditionalTriggerJobEntity>));
				_ppmCbmTaskParametersValues = (EntityCollection<PpmCbmTaskParametersValueEntity>)info.GetValue("_ppmCbmTaskParametersValues", typeof(EntityCollection<PpmCbmTaskParametersValueEntity>));
				_ppmHseVesTaskRisks = (EntityCollection<PpmHseVesTaskRiskEntity>)info.GetValue("_ppmHseVesTaskRisks", typeof(EntityCollection<PpmHseVesTaskRiskEntity>));
				_pPMRoundJobScheduleTasks = (EntityCollection<PPMRoundJobScheduleTaskEntity>)info.GetValue("_pPMRoundJobScheduleTasks", typeof(EntityCollection<PPMRoundJobScheduleTaskEntity>));
				_ppmScheduleTaskCbmThresholdValues = (EntityCollection<PpmScheduleTaskCbmThresholdValueEntity>)info.GetValue("_ppmScheduleTaskCbmThresholdValues", typeof(EntityCollection<PpmScheduleTaskCbmThresholdValueEntity>));
				_ppmScheduleTaskDocuments = (EntityCollection<PpmScheduleTaskDocumentEntity>)info.GetValue("_ppmScheduleTaskDocuments", typeof(EntityCollection<PpmScheduleTaskDocumentEntity>));
				_ppmscheduleTaskExtraInfos = (EntityCollection<PpmscheduleTaskExtraInfoEntity>)info.GetValue("_ppmscheduleTaskExtraInfos", typeof(EntityCollection<PpmscheduleTaskExtraInfoEntity>));
				_ppmTaskIntervalValues = (EntityCollection<PpmTaskIntervalValueEntity>)info.GetValue("_ppmTaskIntervalValues", typeof(EntityCollection<PpmTaskIntervalValueEntity>));
				_ppmTaskMappedRanks = (EntityCollection<PpmTaskMappedRankEntity>)info.GetValue("_ppmTaskMappedRanks", typeof(EntityCollection<PpmTaskMappedRankEntity>));
				_ppmVesselJobSupportingNotes = (EntityCollection<PpmVesselJobSupportingNoteEntity>)info.GetValue("_ppmVesselJobSupportingNotes", typeof(EntityCollection<PpmVesselJobSupportingNoteEntity>));
				_scheduleTaskAttributeDetails = (EntityCollection<ScheduleTaskAttributeDetailEntity>)info.GetValue("_scheduleTaskAttributeDetails", typeof(EntityCollection<ScheduleTaskAttributeDetailEntity>));
				_taskSpareParts = (EntityCollection<TaskSparePartEntity>)info.GetValue("_taskSpareParts", typeof(EntityCollection<TaskSparePartEntity>));
				_crewRankApprover = (CrewRankEntity)info.GetValue("_crewRankApprover", typeof(CrewRankEntity));
				// Each restored single reference may be null. The null check stops the event
				// subscription from throwing when no related entity was serialized.
				if(_crewRankApprover!=null)
				{
					// After the subscription, saving the related entity raises AfterSave and calls
					// OnEntityAfterSave on this entity, so this entity can react once the related
					// row is saved. The same pattern repeats for each single reference below.
					_crewRankApprover.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankResponsible = (CrewRankEntity)info.GetValue("_crewRankResponsible", typeof(CrewRankEntity));
				if(_crewRankResponsible!=null)
				{
					_crewRankResponsible.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmCbmTask = (PpmCbmTaskEntity)info.GetValue("_ppmCbmTask", typeof(PpmCbmTaskEntity));
				if(_ppmCbmTask!=null)
				{
					_ppmCbmTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmcbmthresholdType = (PpmcbmthresholdTypeEntity)info.GetValue("_ppmcbmthresholdType", typeof(PpmcbmthresholdTypeEntity));
				if(_ppmcbmthresholdType!=null)
				{
					_ppmcbmthresholdType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmjob = (PpmjobEntity)info.GetValue("_ppmjob", typeof(PpmjobEntity));
				if(_ppmjob!=null)
				{
					_ppmjob.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookup = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookup", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookup!=null)
				{
					_ppmJobAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookup1 = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookup1", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookup1!=null)
				{
					_ppmJobAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookup2 = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookup2", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookup2!=null)
				{
					_ppmJobAttributeLookup2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookup3 = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookup3", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookup3!=null)
				{
					_ppmJobAttributeLookup3.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookup4 = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookup4", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookup4!=null)
				{
					_ppmJobAttributeLookup4.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					_ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrder = (WorkOrderEntity)info.GetValue("_workOrder", typeof(WorkOrderEntity));
				if(_workOrder!=null)
				{
					_workOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fixup runs only after every member has been restored, so it sees the
				// complete set of related entities and collections.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity for the field that's currently set is unset and optionally removed from its collection, if the entity isn't dirty. If it is dirty, the reference is maintained in the map of obsolete entities</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This maps the index of the changed foreign key field to the related entity that the
			// key pointed at. That entity is detached so that the reference cannot disagree with
			// the new key value. For example, setting JalIdJobClass detaches
			// PpmJobAttributeLookup1, and setting PtrId detaches Vesparticular.
			switch((ScheduleTaskFieldIndex)fieldIndex)
			{
				case ScheduleTaskFieldIndex.CbtId:
					DesetupSyncPpmCbmTask(true, false);
					break;
				case ScheduleTaskFieldIndex.DepIdResponsibleDepartment:
					DesetupSyncDepartment(true, false);
					break;
				case ScheduleTaskFieldIndex.JalIdJobClass:
					DesetupSyncPpmJobAttributeLookup1(true, false);
					break;
				case ScheduleTaskFieldIndex.JalIdJobIntervalType:
					DesetupSyncPpmJobAttributeLookup2(true, false);
					break;
				case ScheduleTaskFieldIndex.JalIdJobSchedule:
					DesetupSyncPpmJobAttributeLookup3(true, false);
					break;
				case ScheduleTaskFieldIndex.JalIdScheduleBasedOn:
					DesetupSyncPpmJobAttributeLookup4(true, false);
					break;
				case ScheduleTaskFieldIndex.JalIdStaffType:
					// The staff-type key maps to the lookup reference without a number. It does
					// not map to a numbered one, so keep this pairing if you add cases.
					DesetupSyncPpmJobAttributeLookup(true, false);
					break;
				case ScheduleTaskFieldIndex.PjbId:
					DesetupSyncPpmjob(true, false);
					break;
				case ScheduleTaskFieldIndex.PjiIdDueDateIntervalType:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				case ScheduleTaskFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case ScheduleTaskFieldIndex.PttId:
					DesetupSyncPpmcbmthresholdType(true, false);
					break;
				case ScheduleTaskFieldIndex.RnkIdApprover:
					DesetupSyncCrewRankApprover(true, false);
					break;
				case ScheduleTaskFieldIndex.RnkIdResponsibleRank:
					DesetupSyncCrewRankResponsible(true, false);
					break;
				// Index values with no case here, including non-key fields, are passed to the base
				// class without change.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Single references are replaced by assignment, while collection properties get the
			// entity appended, so calling this twice for a collection name adds two members. The
			// cast in each case throws if the entity has a different type than the property
			// expects.
			switch(propertyName)
			{
				case "CrewRankApprover":
					this.CrewRankApprover = (CrewRankEntity)entity;
					break;
				case "CrewRankResponsible":
					this.CrewRankResponsible = (CrewRankEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "PpmCbmTask":
					this.PpmCbmTask = (PpmCbmTaskEntity)entity;
					break;
				case "PpmcbmthresholdType":
					this.PpmcbmthresholdType = (PpmcbmthresholdTypeEntity)entity;
					break;
				case "Ppmjob":
					this.Ppmjob = (PpmjobEntity)entity;
					break;
				case "PpmJobAttributeLookup":
					this.PpmJobAttributeLookup = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobAttributeLookup1":
					this.PpmJobAttributeLookup1 = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobAttributeLookup2":
					this.PpmJobAttributeLookup2 = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobAttributeLookup3":
					this.PpmJobAttributeLookup3 = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobAttributeLookup4":
					this.PpmJobAttributeLookup4 = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				// From here on, each name is a collection, and Add places the entity into the list
				// that the property getter returns.
				case "PpmcbmconditionalTriggerJobs":
					this.PpmcbmconditionalTriggerJobs.Add((PpmcbmconditionalTriggerJobEntity)entity);
					break;
				case "PpmcbmconditionalTriggerJobs1":
					this.PpmcbmconditionalTriggerJobs1.Add((PpmcbmconditionalTriggerJobEntity)entity);
					break;
				case "PpmCbmTaskParametersValues":
					this.PpmCbmTaskParametersValues.Add((PpmCbmTaskParametersValueEntity)entity);
					break;
				case "PpmHseVesTaskRisks":
					this.PpmHseVesTaskRisks.Add((PpmHseVesTaskRiskEntity)entity);
					break;
				case "PPMRoundJobScheduleTasks":
					this.PPMRoundJobScheduleTasks.Add((PPMRoundJobScheduleTaskEntity)entity);
					break;
				case "PpmScheduleTaskCbmThresholdValues":
					this.PpmScheduleTaskCbmThresholdValues.Add((PpmScheduleTaskCbmThresholdValueEntity)entity);
					break;
				case "PpmScheduleTaskDocuments":
					this.PpmScheduleTaskDocuments.Add((PpmScheduleTaskDocumentEntity)entity);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PpmscheduleTaskExtraInfos.Add((PpmscheduleTaskExtraInfoEntity)entity);
					break;
				case "PpmTaskIntervalValues":
					this.PpmTaskIntervalValues.Add((PpmTaskIntervalValueEntity)entity);
					break;
				case "PpmTaskMappedRanks":
					this.PpmTaskMappedRanks.Add((PpmTaskMappedRankEntity)entity);
					break;
				case "PpmVesselJobSupportingNotes":
					this.PpmVesselJobSupportingNotes.Add((PpmVesselJobSupportingNoteEntity)entity);
					break;
				case "ScheduleTaskAttributeDetails":
					this.ScheduleTaskAttributeDetails.Add((ScheduleTaskAttributeDetailEntity)entity);
					break;
				case "TaskSpareParts":
					this.TaskSpareParts.Add((TaskSparePartEntity)entity);
					break;
				case "WorkOrder":
					this.WorkOrder = (WorkOrderEntity)entity;
					break;
				default:
					// Names not matched above are passed to OnSetRelatedEntityProperty, which lets
					// other members of this partial class handle extra properties.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance override defers to the static version, so instance lookups and static
			// callers get the same relations for a name.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built for each call. A name that no case matches returns this
			// empty collection, not null.
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRankApprover":
					relations.Add(Relations.CrewRankEntityUsingRnkIdApprover);
					break;
				case "CrewRankResponsible":
					relations.Add(Relations.CrewRankEntityUsingRnkIdResponsibleRank);
					break;
				case "Department":
					relations.Add(Relations.DepartmentEntityUsingDepIdResponsibleDepartment);
					break;
				case "PpmCbmTask":
					relations.Add(Relations.PpmCbmTaskEntityUsingCbtId);
					break;
				case "PpmcbmthresholdType":
					relations.Add(Relations.PpmcbmthresholdTypeEntityUsingPttId);
					break;
				case "Ppmjob":
					relations.Add(Relations.PpmjobEntityUsingPjbId);
					break;
				case "PpmJobAttributeLookup":
					relations.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdStaffType);
					break;
				case "PpmJobAttributeLookup1":
					relations.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdJobClass);
					break;
				case "PpmJobAttributeLookup2":
					relations.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalType);
					break;
				case "PpmJobAttributeLookup3":
					relations.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdJobSchedule);
					break;
				case "PpmJobAttributeLookup4":
					relations.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn);
					break;
				case "PpmJobIntervalType":
					relations.Add(Relations.PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalType);
					break;
				case "Vesparticular":
					relations.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				// The two trigger-job names resolve to different relations on the same entity
				// type: PstId here and PstIdTrigger for the name with the 1 suffix.
				case "PpmcbmconditionalTriggerJobs":
					relations.Add(Relations.PpmcbmconditionalTriggerJobEntityUsingPstId);
					break;
				case "PpmcbmconditionalTriggerJobs1":
					relations.Add(Relations.PpmcbmconditionalTriggerJobEntityUsingPstIdTrigger);
					break;
				case "PpmCbmTaskParametersValues":
					relations.Add(Relations.PpmCbmTaskParametersValueEntityUsingPstId);
					break;
				case "PpmHseVesTaskRisks":
					relations.Add(Relations.PpmHseVesTaskRiskEntityUsingPstId);
					break;
				case "PPMRoundJobScheduleTasks":
					relations.Add(Relations.PPMRoundJobScheduleTaskEntityUsingPstId);
					break;
				case "PpmScheduleTaskCbmThresholdValues":
					relations.Add(Relations.PpmScheduleTaskCbmThresholdValueEntityUsingPstId);
					break;
				case "PpmScheduleTaskDocuments":
					relations.Add(Relations.PpmScheduleTaskDocumentEntityUsingPstId);
					break;
				case "PpmscheduleTaskExtraInfos":
					relations.Add(Relations.PpmscheduleTaskExtraInfoEntityUsingPstId);
					break;
				case "PpmTaskIntervalValues":
					relations.Add(Relations.PpmTaskIntervalValueEntityUsingPstId);
					break;
				case "PpmTaskMappedRanks":
					relations.Add(Relations.PpmTaskMappedRankEntityUsingPstId);
					break;
				case "PpmVesselJobSupportingNotes":
					relations.Add(Relations.PpmVesselJobSupportingNoteEntityUsingPstId);
					break;
				case "ScheduleTaskAttributeDetails":
					relations.Add(Relations.ScheduleTaskAttributeDetailEntityUsingPstId);
					break;
				case "TaskSpareParts":
					relations.Add(Relations.TaskSparePartEntityUsingPstId);
					break;
				case "WorkOrder":
					relations.Add(Relations.WorkOrderEntityUsingPstId);
					break;
			}
			// Each known name adds exactly one relation, so the collection returned has either one
			// entry or none.
			return relations;
		}
		/// <summary>Determines whether the relations in this entity are changed and/or new.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there are changes, false otherwise</returns>
		/// <remarks>Only used by the entity adapter when one-way optionals are used. E.g.: an order row is placed but doesn't need a customer, while an order row always belong to a shipping address</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count starts at zero, and the only case below leaves it unchanged.
			var numberOfChanges = 0;
			switch(propertyName)
			{
				// Only the null case appears, and it adds nothing to numberOfChanges. No property
				// of this entity is counted here.
				case null:
					break;
			}
			// Because numberOfChanges stays at zero, the result is whatever the base class returns
			// for propertyName.
			return numberOfChanges>0 || base.CheckOneWayRelations(propertyName);
		}
	}
}
