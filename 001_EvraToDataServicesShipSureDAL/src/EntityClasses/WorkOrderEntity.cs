using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;




namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorkOrder'.<br/><br/></summary>
	[Serializable]
	public class WorkOrderEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRelatedJobEntity> _defectWorkOrderRelatedJobs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity> _jsaComponentDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity> _pPMAssociatedJobs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity> _ppmassociatedJobsAssociated;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmRepairWorkOrderSpecificationEntity> _ppmRepairWorkOrderSpecifications;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderParameterMappingEntity> _pPMWorkOrderParameterMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity> _ppmWorkOrderRescheduleds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity> _workOrderHistory;
		private CrewRankEntity _crewRankApprover;
		private CrewRankEntity _crewRankResponsible;
		private DepartmentEntity _department;
		private JsaJobDetailEntity _jsaJobDetail;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmCbmTaskEntity _ppmCbmTask;
		private PpmjobEntity _ppmjob;
		private PpmJobDescriptionEntity _ppmJobDescription;
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		private PpmJobStatusEntity _ppmJobStatu;
		private PpmWorkOrderRescheduledEntity _ppmWorkOrderRescheduled;
		private WorkOrderHistoryEntity _workOrderHistory_;
		private VesparticularEntity _vesparticular;
		private DefectWorkOrderEntity _defectWorkOrders;
		private PpmRepairWorkOrderEntity _ppmRepairWorkOrder;
		private ScheduleTaskEntity _scheduleTask;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		// Copy Data
		#region Clone Data
		public void Clone(WorkOrderEntity workOrder)
		{
			
			// Clone always produces an open PPM work order, whatever the status and type of the
			// source. Setting these foreign key fields also drops any status or type entity
			// already loaded here (see PerformDesyncSetupFKFieldChange).
			this.PjsIdJobStatus=EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.JobStatus.Open);
			this.PwtId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.WorkOrderType.PPM);
			// Only the template-level fields below are copied. PwoId, the job, history,
			// reschedule, schedule-task and audit fields keep this entity's own values, so a new
			// entity still gets its key in OnBeforeEntitySave.
			this.PgrId = workOrder.PgrId;
			this.VesId = workOrder.VesId;
			this.PjcId = workOrder.PjcId;
			this.CbtId = workOrder.CbtId;
			this.PwoName = workOrder.PwoName;
			this.PwoEstimatedManHours = workOrder.PwoEstimatedManHours;
			this.PwoToleranceTypeId = workOrder.PwoToleranceTypeId;
			this.PwoToleranceValue = workOrder.PwoToleranceValue;
			// The due date is copied unchanged; any new due date must be set by the caller after
			// Clone.
			this.PwoDueDate = workOrder.PwoDueDate;
			// Copying these foreign key values detaches any Department, CrewRank or
			// PpmAttributeLookup object already referenced here. The matching navigators stay null
			// until they are fetched or assigned again.
			this.DepIdResponsibleDepartment = workOrder.DepIdResponsibleDepartment;
			this.RnkIdResponsibleRank = workOrder.RnkIdResponsibleRank;
			this.RnkIdApprover = workOrder.RnkIdApprover;
			this.PwoCritical = workOrder.PwoCritical;
			this.PwoRequiredHodapproval = workOrder.PwoRequiredHodapproval;
			this.PwoRequiredOfficeApproval = workOrder.PwoRequiredOfficeApproval;
			this.MlaIdIndicationType = workOrder.MlaIdIndicationType;


		}


		#endregion
		
        

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static WorkOrderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion


		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode

        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> Initializes a new instance of the <see cref="WorkOrderEntity"/> class.</summary>
		public WorkOrderEntity() : base("WorkOrderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="WorkOrderEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WorkOrderEntity(IEntityFields2 fields) : base("WorkOrderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="WorkOrderEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this WorkOrderEntity</param>
		public WorkOrderEntity(IValidator validator) : base("WorkOrderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="WorkOrderEntity"/> class.</summary>
		/// <param name="pwoId">PK value for WorkOrder which data should be fetched into this WorkOrder object</param>
		public WorkOrderEntity(System.String pwoId) : base("WorkOrderEntity")
		{
			InitClassEmpty(null, null);
			this.PwoId = pwoId;
		}

		/// <summary> Initializes a new instance of the <see cref="WorkOrderEntity"/> class.</summary>
		/// <param name="pwoId">PK value for WorkOrder which data should be fetched into this WorkOrder object</param>
		/// <param name="validator">The custom validator object for this WorkOrderEntity</param>
		public WorkOrderEntity(System.String pwoId, IValidator validator) : base("WorkOrderEntity")
		{
			InitClassEmpty(validator, null);
			this.PwoId = pwoId;
		}

		/// <summary> Private constructor, for construction object during deserialization</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Rules are delegates and are not part of the serialized state, so a deserialized
            // entity starts with an empty rule set.
            _validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization the related members were never written by GetObjectData, so
			// they must not be read here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._defectWorkOrderRelatedJobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRelatedJobEntity>)info.GetValue("_defectWorkOrderRelatedJobs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRelatedJobEntity>));

				this._jsaComponentDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity>)info.GetValue("_jsaComponentDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity>));

				this._pPMAssociatedJobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>)info.GetValue("_pPMAssociatedJobs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>));

				this._ppmassociatedJobsAssociated = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>)info.GetValue("_ppmassociatedJobsAssociated", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>));

				this._ppmRepairWorkOrderSpecifications = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmRepairWorkOrderSpecificationEntity>)info.GetValue("_ppmRepairWorkOrderSpecifications", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmRepairWorkOrderSpecificationEntity>));

				this._pPMWorkOrderParameterMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderParameterMappingEntity>)info.GetValue("_pPMWorkOrderParameterMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderParameterMappingEntity>));

				this._ppmWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>)info.GetValue("_ppmWorkOrderRescheduleds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>));

				this._workOrderHistory = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>)info.GetValue("_workOrderHistory", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>));

				this._crewRankApprover = (CrewRankEntity)info.GetValue("_crewRankApprover", typeof(CrewRankEntity));
				if(this._crewRankApprover!=null)
				{
					// Related entities coming back from serialization have no event subscriptions.
					// Re-hooking AfterSave keeps this entity informed when they are saved.
					this._crewRankApprover.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewRankResponsible = (CrewRankEntity)info.GetValue("_crewRankResponsible", typeof(CrewRankEntity));
				if(this._crewRankResponsible!=null)
				{
					this._crewRankResponsible.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(this._department!=null)
				{
					this._department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if(this._jsaJobDetail!=null)
				{
					this._jsaJobDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(this._ppmAttributeLookup!=null)
				{
					this._ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmCbmTask = (PpmCbmTaskEntity)info.GetValue("_ppmCbmTask", typeof(PpmCbmTaskEntity));
				if(this._ppmCbmTask!=null)
				{
					this._ppmCbmTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmjob = (PpmjobEntity)info.GetValue("_ppmjob", typeof(PpmjobEntity));
				if(this._ppmjob!=null)
				{
					this._ppmjob.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmJobDescription = (PpmJobDescriptionEntity)info.GetValue("_ppmJobDescription", typeof(PpmJobDescriptionEntity));
				if(this._ppmJobDescription!=null)
				{
					this._ppmJobDescription.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(this._ppmJobIntervalType!=null)
				{
					this._ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmJobStatu = (PpmJobStatusEntity)info.GetValue("_ppmJobStatu", typeof(PpmJobStatusEntity));
				if(this._ppmJobStatu!=null)
				{
					this._ppmJobStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmWorkOrderRescheduled = (PpmWorkOrderRescheduledEntity)info.GetValue("_ppmWorkOrderRescheduled", typeof(PpmWorkOrderRescheduledEntity));
				if(this._ppmWorkOrderRescheduled!=null)
				{
					this._ppmWorkOrderRescheduled.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._workOrderHistory_ = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory_", typeof(WorkOrderHistoryEntity));
				if(this._workOrderHistory_!=null)
				{
					this._workOrderHistory_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(this._vesparticular!=null)
				{
					this._vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._defectWorkOrders = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrders", typeof(DefectWorkOrderEntity));
				if(this._defectWorkOrders!=null)
				{
					this._defectWorkOrders.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmRepairWorkOrder = (PpmRepairWorkOrderEntity)info.GetValue("_ppmRepairWorkOrder", typeof(PpmRepairWorkOrderEntity));
				if(this._ppmRepairWorkOrder!=null)
				{
					this._ppmRepairWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
				if(this._scheduleTask!=null)
				{
					this._scheduleTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup must run after every member is restored so it can link the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a field is changed which is a foreign key field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the loaded related object that no longer matches.
			// The false flag keeps the FK value the caller just set from being reset.
			switch((WorkOrderFieldIndex)fieldIndex)
			{
				case WorkOrderFieldIndex.CbtId:
					DesetupSyncPpmCbmTask(true, false);
					break;
				case WorkOrderFieldIndex.DepIdResponsibleDepartment:
					DesetupSyncDepartment(true, false);
					break;
				case WorkOrderFieldIndex.JjdId:
					DesetupSyncJsaJobDetail(true, false);
					break;
				case WorkOrderFieldIndex.MlaIdIndicationType:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case WorkOrderFieldIndex.PjbId:
					DesetupSyncPpmjob(true, false);
					break;
				case WorkOrderFieldIndex.PjdId:
					DesetupSyncPpmJobDescription(true, false);
					break;
				case WorkOrderFieldIndex.PjiIdinterval:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				case WorkOrderFieldIndex.PjsIdJobStatus:
					DesetupSyncPpmJobStatu(true, false);
					break;
				case WorkOrderFieldIndex.PorId:
					DesetupSyncPpmWorkOrderRescheduled(true, false);
					break;
				case WorkOrderFieldIndex.PstId:
					DesetupSyncScheduleTask(true, false);
					break;
				case WorkOrderFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case WorkOrderFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory_(true, false);
					break;
				case WorkOrderFieldIndex.RnkIdApprover:
					DesetupSyncCrewRankApprover(true, false);
					break;
				case WorkOrderFieldIndex.RnkIdResponsibleRank:
					DesetupSyncCrewRankResponsible(true, false);
					break;

				// Fields without a navigator here, including PwoId, fall through to the base
				// handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity which will be set as the related entity of the property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names here must match the navigator names used by the framework. An
			// unknown name goes to OnSetRelatedEntityProperty instead of failing.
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
				case "JsaJobDetail":
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmCbmTask":
					this.PpmCbmTask = (PpmCbmTaskEntity)entity;
					break;
				case "Ppmjob":
					this.Ppmjob = (PpmjobEntity)entity;
					break;
				case "PpmJobDescription":
					this.PpmJobDescription = (PpmJobDescriptionEntity)entity;
					break;
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				case "PpmJobStatu":
					this.PpmJobStatu = (PpmJobStatusEntity)entity;
					break;
				case "PpmWorkOrderRescheduled":
					this.PpmWorkOrderRescheduled = (PpmWorkOrderRescheduledEntity)entity;
					break;
				case "WorkOrderHistory_":
					this.WorkOrderHistory_ = (WorkOrderHistoryEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "DefectWorkOrderRelatedJobs":
					// For one-to-many members, setting means adding to the collection; nothing
					// previously in it is removed.
					this.DefectWorkOrderRelatedJobs.Add((DefectWorkOrderRelatedJobEntity)entity);
					break;
				case "JsaComponentDetails":
					this.JsaComponentDetails.Add((JsaComponentDetailEntity)entity);
					break;
				case "PPMAssociatedJobs":
					this.PPMAssociatedJobs.Add((PPMAssociatedJobEntity)entity);
					break;
				case "PpmassociatedJobsAssociated":
					this.PpmassociatedJobsAssociated.Add((PPMAssociatedJobEntity)entity);
					break;
				case "PpmRepairWorkOrderSpecifications":
					this.PpmRepairWorkOrderSpecifications.Add((PpmRepairWorkOrderSpecificationEntity)entity);
					break;
				case "PPMWorkOrderParameterMappings":
					this.PPMWorkOrderParameterMappings.Add((PPMWorkOrderParameterMappingEntity)entity);
					break;
				case "PpmWorkOrderRescheduleds":
					this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)entity);
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory.Add((WorkOrderHistoryEntity)entity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders = (DefectWorkOrderEntity)entity;
					break;
				case "PpmRepairWorkOrder":
					this.PpmRepairWorkOrder = (PpmRepairWorkOrderEntity)entity;
					break;
				case "ScheduleTask":
					this.ScheduleTask = (ScheduleTaskEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has with the entity specified, for the field fieldName. </summary>
		/// <param name="fieldName">Name of the field of this entity to get the relations for.</param>
		/// <returns>The relations to the entity specified, for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// A new RelationCollection is built on every call, so callers may modify the result
			// freely.
			return WorkOrderEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRankApprover":
					toReturn.Add(WorkOrderEntity.Relations.CrewRankEntityUsingRnkIdApprover);
					break;
				case "CrewRankResponsible":
					toReturn.Add(WorkOrderEntity.Relations.CrewRankEntityUsingRnkIdResponsibleRank);
					break;
				case "Department":
					toReturn.Add(WorkOrderEntity.Relations.DepartmentEntityUsingDepIdResponsibleDepartment);
					break;
				case "JsaJobDetail":
					toReturn.Add(WorkOrderEntity.Relations.JsaJobDetailEntityUsingJjdId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(WorkOrderEntity.Relations.PpmAttributeLookupEntityUsingMlaIdIndicationType);
					break;
				case "PpmCbmTask":
					toReturn.Add(WorkOrderEntity.Relations.PpmCbmTaskEntityUsingCbtId);
					break;
				case "Ppmjob":
					toReturn.Add(WorkOrderEntity.Relations.PpmjobEntityUsingPjbId);
					break;
				case "PpmJobDescription":
					toReturn.Add(WorkOrderEntity.Relations.PpmJobDescriptionEntityUsingPjdId);
					break;
				case "PpmJobIntervalType":
					toReturn.Add(WorkOrderEntity.Relations.PpmJobIntervalTypeEntityUsingPjiIdinterval);
					break;
				case "PpmJobStatu":
					toReturn.Add(WorkOrderEntity.Relations.PpmJobStatusEntityUsingPjsIdJobStatus);
					break;
				case "PpmWorkOrderRescheduled":
					toReturn.Add(WorkOrderEntity.Relations.PpmWorkOrderRescheduledEntityUsingPorId);
					break;
				case "WorkOrderHistory_":
					toReturn.Add(WorkOrderEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				case "Vesparticular":
					toReturn.Add(WorkOrderEntity.Relations.VesparticularEntityUsingPtrId);
					break;
				case "DefectWorkOrderRelatedJobs":
					toReturn.Add(WorkOrderEntity.Relations.DefectWorkOrderRelatedJobEntityUsingPwoId);
					break;
				case "JsaComponentDetails":
					toReturn.Add(WorkOrderEntity.Relations.JsaComponentDetailEntityUsingPwoId);
					break;
				case "PPMAssociatedJobs":
					toReturn.Add(WorkOrderEntity.Relations.PPMAssociatedJobEntityUsingPwoId);
					break;
				case "PpmassociatedJobsAssociated":
					toReturn.Add(WorkOrderEntity.Relations.PPMAssociatedJobEntityUsingPwoIdAssociated);
					break;
				case "PpmRepairWorkOrderSpecifications":
					toReturn.Add(WorkOrderEntity.Relations.PpmRepairWorkOrderSpecificationEntityUsingPwoId);
					break;
				case "PPMWorkOrderParameterMappings":
					toReturn.Add(WorkOrderEntity.Relations.PPMWorkOrderParameterMappingEntityUsingPwoId);
					break;
				case "PpmWorkOrderRescheduleds":
					toReturn.Add(WorkOrderEntity.Relations.PpmWorkOrderRescheduledEntityUsingPwoId);
					break;
				case "WorkOrderHistory":
					toReturn.Add(WorkOrderEntity.Relations.WorkOrderHistoryEntityUsingPwoId);
					break;
				case "DefectWorkOrders":
					toReturn.Add(WorkOrderEntity.Relations.DefectWorkOrderEntityUsingPwoId);
					break;
				case "PpmRepairWorkOrder":
					toReturn.Add(WorkOrderEntity.Relations.PpmRepairWorkOrderEntityUsingPwoId);
					break;
				case "ScheduleTask":
					toReturn.Add(WorkOrderEntity.Relations.ScheduleTaskEntityUsingPstId);
					break;
				// An unknown field name yields an empty collection. The prefetch path getters
				// index [0] and would throw if their names stopped matching a case here.
				default: break;
			}
			return toReturn;
		}

		/// <summary>Checks for one way relations to avoid infinite loops when prefetching entities recursively.</summary>
		/// <returns>The result of the check.</returns>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so only the base class can report one.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
	
		/// <summary>Sets the related entity to the entity specified, for the field specified.</summary>
		/// <param name="relatedEntity">The entity which will be set as the related entity of the property</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Many-to-one and one-to-one fields go through SetupSync so that FK syncing and change
			// events are wired. Collection fields are simply appended to.
			switch(fieldName)
			{
				case "CrewRankApprover":
					this.SetupSyncCrewRankApprover(relatedEntity);
					break;
				case "CrewRankResponsible":
					this.SetupSyncCrewRankResponsible(relatedEntity);
					break;
				case "Department":
					this.SetupSyncDepartment(relatedEntity);
					break;
				case "JsaJobDetail":
					this.SetupSyncJsaJobDetail(relatedEntity);
					break;
				case "PpmAttributeLookup":
					this.SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmCbmTask":
					this.SetupSyncPpmCbmTask(relatedEntity);
					break;
				case "Ppmjob":
					this.SetupSyncPpmjob(relatedEntity);
					break;
				case "PpmJobDescription":
					this.SetupSyncPpmJobDescription(relatedEntity);
					break;
				case "PpmJobIntervalType":
					this.SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				case "PpmJobStatu":
					this.SetupSyncPpmJobStatu(relatedEntity);
					break;
				case "PpmWorkOrderRescheduled":
					this.SetupSyncPpmWorkOrderRescheduled(relatedEntity);
					break;
				case "WorkOrderHistory_":
					this.SetupSyncWorkOrderHistory_(relatedEntity);
					break;
				case "Vesparticular":
					this.SetupSyncVesparticular(relatedEntity);
					break;
				case "DefectWorkOrderRelatedJobs":
					this.DefectWorkOrderRelatedJobs.Add((DefectWorkOrderRelatedJobEntity)relatedEntity);
					break;
				case "JsaComponentDetails":
					this.JsaComponentDetails.Add((JsaComponentDetailEntity)relatedEntity);
					break;
				case "PPMAssociatedJobs":
					this.PPMAssociatedJobs.Add((PPMAssociatedJobEntity)relatedEntity);
					break;
				case "PpmassociatedJobsAssociated":
					this.PpmassociatedJobsAssociated.Add((PPMAssociatedJobEntity)relatedEntity);
					break;
				case "PpmRepairWorkOrderSpecifications":
					this.PpmRepairWorkOrderSpecifications.Add((PpmRepairWorkOrderSpecificationEntity)relatedEntity);
					break;
				case "PPMWorkOrderParameterMappings":
					this.PPMWorkOrderParameterMappings.Add((PPMWorkOrderParameterMappingEntity)relatedEntity);
					break;
				case "PpmWorkOrderRescheduleds":
					this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory.Add((WorkOrderHistoryEntity)relatedEntity);
					break;
				case "DefectWorkOrders":
					this.SetupSyncDefectWorkOrders(relatedEntity);
					break;
				case "PpmRepairWorkOrder":
					this.SetupSyncPpmRepairWorkOrder(relatedEntity);
					break;
				case "ScheduleTask":
					this.SetupSyncScheduleTask(relatedEntity);
					break;

				// Unknown field names are ignored silently here, unlike SetRelatedEntityProperty.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity for the field which has the name specified.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting a single navigator does not signal the related side (false), but does
			// reset the matching FK field (true). Collection members delegate to the base removal,
			// which honours signalRelatedEntityManyToOne.
			switch(fieldName)
			{
				case "CrewRankApprover":
					DesetupSyncCrewRankApprover(false, true);
					break;
				case "CrewRankResponsible":
					DesetupSyncCrewRankResponsible(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "JsaJobDetail":
					DesetupSyncJsaJobDetail(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmCbmTask":
					DesetupSyncPpmCbmTask(false, true);
					break;
				case "Ppmjob":
					DesetupSyncPpmjob(false, true);
					break;
				case "PpmJobDescription":
					DesetupSyncPpmJobDescription(false, true);
					break;
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				case "PpmJobStatu":
					DesetupSyncPpmJobStatu(false, true);
					break;
				case "PpmWorkOrderRescheduled":
					DesetupSyncPpmWorkOrderRescheduled(false, true);
					break;
				case "WorkOrderHistory_":
					DesetupSyncWorkOrderHistory_(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "DefectWorkOrderRelatedJobs":
					base.PerformRelatedEntityRemoval(this.DefectWorkOrderRelatedJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaComponentDetails":
					base.PerformRelatedEntityRemoval(this.JsaComponentDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMAssociatedJobs":
					base.PerformRelatedEntityRemoval(this.PPMAssociatedJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmassociatedJobsAssociated":
					base.PerformRelatedEntityRemoval(this.PpmassociatedJobsAssociated, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmRepairWorkOrderSpecifications":
					base.PerformRelatedEntityRemoval(this.PpmRepairWorkOrderSpecifications, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMWorkOrderParameterMappings":
					base.PerformRelatedEntityRemoval(this.PPMWorkOrderParameterMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmWorkOrderRescheduleds":
					base.PerformRelatedEntityRemoval(this.PpmWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrderHistory":
					base.PerformRelatedEntityRemoval(this.WorkOrderHistory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders":
					DesetupSyncDefectWorkOrders(false, true);
					break;
				case "PpmRepairWorkOrder":
					DesetupSyncPpmRepairWorkOrder(false, true);
					break;
				case "ScheduleTask":
					DesetupSyncScheduleTask(false, true);
					break;

				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which depend on this entity (entities with an FK into this entity in a 1:1 relation).</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._defectWorkOrders!=null)
			{
				toReturn.Add(this._defectWorkOrders);
			}
			if(this._ppmRepairWorkOrder!=null)
			{
				toReturn.Add(this._ppmRepairWorkOrder);
			}

			return toReturn;
		}


		/// <summary> Gets a list of all entities this entity depends on, as they are referenced from this entity.</summary>
		/// <remarks>DependentRelatedEntities are the entities this entity potentially has to save first.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewRankApprover!=null)
			{
				toReturn.Add(this._crewRankApprover);
			}
			if(this._crewRankResponsible!=null)
			{
				toReturn.Add(this._crewRankResponsible);
			}
			if(this._department!=null)
			{
				toReturn.Add(this._department);
			}
			if(this._jsaJobDetail!=null)
			{
				toReturn.Add(this._jsaJobDetail);
			}
			if(this._ppmAttributeLookup!=null)
			{
				toReturn.Add(this._ppmAttributeLookup);
			}
			if(this._ppmCbmTask!=null)
			{
				toReturn.Add(this._ppmCbmTask);
			}
			if(this._ppmjob!=null)
			{
				toReturn.Add(this._ppmjob);
			}
			if(this._ppmJobDescription!=null)
			{
				toReturn.Add(this._ppmJobDescription);
			}
			if(this._ppmJobIntervalType!=null)
			{
				toReturn.Add(this._ppmJobIntervalType);
			}
			if(this._ppmJobStatu!=null)
			{
				toReturn.Add(this._ppmJobStatu);
			}
			if(this._ppmWorkOrderRescheduled!=null)
			{
				toReturn.Add(this._ppmWorkOrderRescheduled);
			}
			if(this._workOrderHistory_!=null)
			{
				toReturn.Add(this._workOrderHistory_);
			}
			if(this._vesparticular!=null)
			{
				toReturn.Add(this._vesparticular);
			}
			if(this._scheduleTask!=null)
			{
				toReturn.Add(this._scheduleTask);
			}

			return toReturn;
		}



		/// <summary> Gets a list of all entity collections this entity holds for its one-to-many relations.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Accessing the properties rather than the fields creates any missing collection, so
			// the list never contains null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.DefectWorkOrderRelatedJobs);
			toReturn.Add(this.JsaComponentDetails);
			toReturn.Add(this.PPMAssociatedJobs);
			toReturn.Add(this.PpmassociatedJobsAssociated);
			toReturn.Add(this.PpmRepairWorkOrderSpecifications);
			toReturn.Add(this.PPMWorkOrderParameterMappings);
			toReturn.Add(this.PpmWorkOrderRescheduleds);
			toReturn.Add(this.WorkOrderHistory);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization the base class serializes the graph itself, so these members
			// are skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, and the lazy getter recreates it after
				// deserialization. When the entity is marked for deletion, no related data is
				// sent.
				info.AddValue("_defectWorkOrderRelatedJobs", ((_defectWorkOrderRelatedJobs!=null) && (_defectWorkOrderRelatedJobs.Count>0) && !this.MarkedForDeletion)?_defectWorkOrderRelatedJobs:null);
				info.AddValue("_jsaComponentDetails", ((_jsaComponentDetails!=null) && (_jsaComponentDetails.Count>0) && !this.MarkedForDeletion)?_jsaComponentDetails:null);
				info.AddValue("_pPMAssociatedJobs", ((_pPMAssociatedJobs!=null) && (_pPMAssociatedJobs.Count>0) && !this.MarkedForDeletion)?_pPMAssociatedJobs:null);
				info.AddValue("_ppmassociatedJobsAssociated", ((_ppmassociatedJobsAssociated!=null) && (_ppmassociatedJobsAssociated.Count>0) && !this.MarkedForDeletion)?_ppmassociatedJobsAssociated:null);
				info.AddValue("_ppmRepairWorkOrderSpecifications", ((_ppmRepairWorkOrderSpecifications!=null) && (_ppmRepairWorkOrderSpecifications.Count>0) && !this.MarkedForDeletion)?_ppmRepairWorkOrderSpecifications:null);
				info.AddValue("_pPMWorkOrderParameterMappings", ((_pPMWorkOrderParameterMappings!=null) && (_pPMWorkOrderParameterMappings.Count>0) && !this.MarkedForDeletion)?_pPMWorkOrderParameterMappings:null);
				info.AddValue("_ppmWorkOrderRescheduleds", ((_ppmWorkOrderRescheduleds!=null) && (_ppmWorkOrderRescheduleds.Count>0) && !this.MarkedForDeletion)?_ppmWorkOrderRescheduleds:null);
				info.AddValue("_workOrderHistory", ((_workOrderHistory!=null) && (_workOrderHistory.Count>0) && !this.MarkedForDeletion)?_workOrderHistory:null);
				// Single references are dropped from the stream when the entity is marked for
				// deletion.
				info.AddValue("_crewRankApprover", (!this.MarkedForDeletion?_crewRankApprover:null));
				info.AddValue("_crewRankResponsible", (!this.MarkedForDeletion?_crewRankResponsible:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));
				info.AddValue("_ppmjob", (!this.MarkedForDeletion?_ppmjob:null));
				info.AddValue("_ppmJobDescription", (!this.MarkedForDeletion?_ppmJobDescription:null));
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
				info.AddValue("_ppmJobStatu", (!this.MarkedForDeletion?_ppmJobStatu:null));
				info.AddValue("_ppmWorkOrderRescheduled", (!this.MarkedForDeletion?_ppmWorkOrderRescheduled:null));
				info.AddValue("_workOrderHistory_", (!this.MarkedForDeletion?_workOrderHistory_:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_defectWorkOrders", (!this.MarkedForDeletion?_defectWorkOrders:null));
				info.AddValue("_ppmRepairWorkOrder", (!this.MarkedForDeletion?_ppmRepairWorkOrder:null));
				info.AddValue("_scheduleTask", (!this.MarkedForDeletion?_scheduleTask:null));
			}
			base.GetObjectData(info, context);
		}

#pragma warning disable 1591

		/// <summary>Returns a new IPredicateExpression which filters on Pstid_</summary>
		public IPredicateExpression ConstructFilterForUCPstId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the current, possibly unsaved PstId value, so it reflects edits not
			// yet persisted.
			filter.Add(WorkOrderFields.PstId == this.Fields.GetCurrentValue((int)WorkOrderFieldIndex.PstId));
			return filter;
		}

#pragma warning restore 1591

		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created per call.
			return new WorkOrderRelations().GetAllRelations();
		}


		#region Custom Relation type property getters

		/// <summary>Retrieves the related entity of type 'DefectWorkOrderRelatedJobEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrderRelatedJobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Each bucket compares against the key value at call time. A new entity with null
			// PwoId produces a filter on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderRelatedJobFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'JsaComponentDetailEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaComponentDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaComponentDetailFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PPMAssociatedJobEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMAssociatedJobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMAssociatedJobFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PPMAssociatedJobEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmassociatedJobsAssociated()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMAssociatedJobFields.PwoIdAssociated, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PpmRepairWorkOrderSpecificationEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmRepairWorkOrderSpecifications()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmRepairWorkOrderSpecificationFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PPMWorkOrderParameterMappingEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMWorkOrderParameterMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMWorkOrderParameterMappingFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PpmWorkOrderRescheduledEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderRescheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderRescheduledFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'WorkOrderHistoryEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewRankEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankApprover()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdApprover));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewRankEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankResponsible()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdResponsibleRank));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'DepartmentEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepIdResponsibleDepartment));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'JsaJobDetailEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PpmAttributeLookupEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdIndicationType));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PpmCbmTaskEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PpmjobEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjob()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmjobFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PpmJobDescriptionEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobDescription()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobDescriptionFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PpmJobIntervalTypeEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiIdinterval));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PpmJobStatusEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobStatusFields.PjsId, null, ComparisonOperator.Equal, this.PjsIdJobStatus));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PpmWorkOrderRescheduledEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderRescheduled()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderRescheduledFields.PorId, null, ComparisonOperator.Equal, this.PorId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'WorkOrderHistoryEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'VesparticularEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'DefectWorkOrderEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'PpmRepairWorkOrderEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmRepairWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmRepairWorkOrderFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'ScheduleTaskEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}


		#endregion

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>A newly created entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached, so repeated calls return the shared instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue. Used by the clone logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The three queue methods must handle the same eight collections in the same order,
			// because cloning pairs them by position.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_defectWorkOrderRelatedJobs);
			collectionsQueue.Enqueue(_jsaComponentDetails);
			collectionsQueue.Enqueue(_pPMAssociatedJobs);
			collectionsQueue.Enqueue(_ppmassociatedJobsAssociated);
			collectionsQueue.Enqueue(_ppmRepairWorkOrderSpecifications);
			collectionsQueue.Enqueue(_pPMWorkOrderParameterMappings);
			collectionsQueue.Enqueue(_ppmWorkOrderRescheduleds);
			collectionsQueue.Enqueue(_workOrderHistory);
		}


		/// <summary>Gets from member entity collections queue. Used by the clone logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_defectWorkOrderRelatedJobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRelatedJobEntity>) collectionsQueue.Dequeue();
			_jsaComponentDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity>) collectionsQueue.Dequeue();
			_pPMAssociatedJobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>) collectionsQueue.Dequeue();
			_ppmassociatedJobsAssociated = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>) collectionsQueue.Dequeue();
			_ppmRepairWorkOrderSpecifications = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmRepairWorkOrderSpecificationEntity>) collectionsQueue.Dequeue();
			_pPMWorkOrderParameterMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderParameterMappingEntity>) collectionsQueue.Dequeue();
			_ppmWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>) collectionsQueue.Dequeue();
			_workOrderHistory = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>) collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity has populated member entity collections, not taking into account nested subentities</summary>
		/// <returns>true if the entity has populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even if it holds no entities.
			toReturn |= (_defectWorkOrderRelatedJobs != null); 
			toReturn |= (_jsaComponentDetails != null); 
			toReturn |= (_pPMAssociatedJobs != null); 
			toReturn |= (_ppmassociatedJobsAssociated != null); 
			toReturn |= (_ppmRepairWorkOrderSpecifications != null); 
			toReturn |= (_pPMWorkOrderParameterMappings != null); 
			toReturn |= (_ppmWorkOrderRescheduleds != null); 
			toReturn |= (_workOrderHistory != null); 
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Used by the clone logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued per collection in the fixed order. A true flag creates an empty
			// collection and a false flag leaves a null slot.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRelatedJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRelatedJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaComponentDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMAssociatedJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMAssociatedJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmRepairWorkOrderSpecificationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmRepairWorkOrderSpecificationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMWorkOrderParameterMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects. The keys are the member names of the members they're stored in.</summary>
		/// <returns>A Dictionary with per member name of the member which stores the data, the related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys are navigator names, not field names, and null entries are kept so every member
			// is reported.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRankApprover", _crewRankApprover);
			toReturn.Add("CrewRankResponsible", _crewRankResponsible);
			toReturn.Add("Department", _department);
			toReturn.Add("JsaJobDetail", _jsaJobDetail);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmCbmTask", _ppmCbmTask);
			toReturn.Add("Ppmjob", _ppmjob);
			toReturn.Add("PpmJobDescription", _ppmJobDescription);
			toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
			toReturn.Add("PpmJobStatu", _ppmJobStatu);
			toReturn.Add("PpmWorkOrderRescheduled", _ppmWorkOrderRescheduled);
			toReturn.Add("WorkOrderHistory_", _workOrderHistory_);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("DefectWorkOrderRelatedJobs", _defectWorkOrderRelatedJobs);
			toReturn.Add("JsaComponentDetails", _jsaComponentDetails);
			toReturn.Add("PPMAssociatedJobs", _pPMAssociatedJobs);
			toReturn.Add("PpmassociatedJobsAssociated", _ppmassociatedJobsAssociated);
			toReturn.Add("PpmRepairWorkOrderSpecifications", _ppmRepairWorkOrderSpecifications);
			toReturn.Add("PPMWorkOrderParameterMappings", _pPMWorkOrderParameterMappings);
			toReturn.Add("PpmWorkOrderRescheduleds", _ppmWorkOrderRescheduleds);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			toReturn.Add("DefectWorkOrders", _defectWorkOrders);
			toReturn.Add("PpmRepairWorkOrder", _ppmRepairWorkOrder);
			toReturn.Add("ScheduleTask", _scheduleTask);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before OnInitClassMembersComplete so that user code there can use
			// injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}




		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			// Built once by the static constructor. Every field has an empty custom-property
			// dictionary, and the entity-level dictionary is empty as well.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepIdResponsibleDepartment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxRiskFactorRatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdIndicationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiIdinterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjsIdJobStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoApplicableForControlOfWork", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoCertificationAndTrainingRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoCompletedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoCreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoCritical", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoDueHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoEstimatedManHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoIsBlocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoIsJobLinked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoJsaPermitRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoJsaRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoPlannedForCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoRequiredHodapproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoRequiredOfficeApproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoRescheduleCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoRescheduledDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoRescheduleViaMocCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoShoreStaffInvolved", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoToleranceTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoToleranceValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoToolsAndJigsRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdApprover", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdResponsibleRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>
		/// Unhooks the change handler, optionally tells the crew rank to drop this entity from its
		/// "WorkOrdersApprover" side, and optionally clears RnkIdApprover. The field is nulled last
		/// so the base call still sees the old object.
		/// </summary>
		private void DesetupSyncCrewRankApprover(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRankApprover, new PropertyChangedEventHandler( OnCrewRankApproverPropertyChanged ), "CrewRankApprover", StaticWorkOrderRelations.CrewRankEntityUsingRnkIdApproverStatic, true, signalRelatedEntity, "WorkOrdersApprover", resetFKFields, new int[] { (int)WorkOrderFieldIndex.RnkIdApprover } );		
			_crewRankApprover = null;
		}

		/// <summary> setups the sync logic for member _crewRankApprover</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankApprover(IEntityCore relatedEntity)
		{
			// The reference check avoids unhooking and rehooking the same instance, which would
			// raise spurious change events.
			if(_crewRankApprover!=relatedEntity)
			{		
				// The old rank is detached and signalled, with its FK reset, before the new one is
				// attached.
				DesetupSyncCrewRankApprover(true, true);
				_crewRankApprover = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRankApprover, new PropertyChangedEventHandler( OnCrewRankApproverPropertyChanged ), "CrewRankApprover", StaticWorkOrderRelations.CrewRankEntityUsingRnkIdApproverStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'CrewRank'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnCrewRankApproverPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity triggers any reaction here; the handler exists
			// only so the sync plumbing has a delegate to attach.
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncCrewRankResponsible(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRankResponsible, new PropertyChangedEventHandler( OnCrewRankResponsiblePropertyChanged ), "CrewRankResponsible", StaticWorkOrderRelations.CrewRankEntityUsingRnkIdResponsibleRankStatic, true, signalRelatedEntity, "WorkOrdersResponsibleRank", resetFKFields, new int[] { (int)WorkOrderFieldIndex.RnkIdResponsibleRank } );		
			_crewRankResponsible = null;
		}

		/// <summary> setups the sync logic for member _crewRankResponsible</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankResponsible(IEntityCore relatedEntity)
		{
			if(_crewRankResponsible!=relatedEntity)
			{		
				DesetupSyncCrewRankResponsible(true, true);
				_crewRankResponsible = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRankResponsible, new PropertyChangedEventHandler( OnCrewRankResponsiblePropertyChanged ), "CrewRankResponsible", StaticWorkOrderRelations.CrewRankEntityUsingRnkIdResponsibleRankStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'CrewRank'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnCrewRankResponsiblePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticWorkOrderRelations.DepartmentEntityUsingDepIdResponsibleDepartmentStatic, true, signalRelatedEntity, "WorkOrders", resetFKFields, new int[] { (int)WorkOrderFieldIndex.DepIdResponsibleDepartment } );		
			_department = null;
		}

		/// <summary> setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{		
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticWorkOrderRelations.DepartmentEntityUsingDepIdResponsibleDepartmentStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'Department'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnDepartmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", StaticWorkOrderRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "WorkOrders", resetFKFields, new int[] { (int)WorkOrderFieldIndex.JjdId } );		
			_jsaJobDetail = null;
		}

		/// <summary> setups the sync logic for member _jsaJobDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			if(_jsaJobDetail!=relatedEntity)
			{		
				DesetupSyncJsaJobDetail(true, true);
				_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", StaticWorkOrderRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'JsaJobDetail'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnJsaJobDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticWorkOrderRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, signalRelatedEntity, "WorkOrders", resetFKFields, new int[] { (int)WorkOrderFieldIndex.MlaIdIndicationType } );		
			_ppmAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticWorkOrderRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'PpmAttributeLookup'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", StaticWorkOrderRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "WorkOrders", resetFKFields, new int[] { (int)WorkOrderFieldIndex.CbtId } );		
			_ppmCbmTask = null;
		}

		/// <summary> setups the sync logic for member _ppmCbmTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmCbmTask(IEntityCore relatedEntity)
		{
			if(_ppmCbmTask!=relatedEntity)
			{		
				DesetupSyncPpmCbmTask(true, true);
				_ppmCbmTask = (PpmCbmTaskEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", StaticWorkOrderRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'PpmCbmTask'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnPpmCbmTaskPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncPpmjob(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmjob, new PropertyChangedEventHandler( OnPpmjobPropertyChanged ), "Ppmjob", StaticWorkOrderRelations.PpmjobEntityUsingPjbIdStatic, true, signalRelatedEntity, "WorkOrders", resetFKFields, new int[] { (int)WorkOrderFieldIndex.PjbId } );		
			_ppmjob = null;
		}

		/// <summary> setups the sync logic for member _ppmjob</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmjob(IEntityCore relatedEntity)
		{
			if(_ppmjob!=relatedEntity)
			{		
				DesetupSyncPpmjob(true, true);
				_ppmjob = (PpmjobEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmjob, new PropertyChangedEventHandler( OnPpmjobPropertyChanged ), "Ppmjob", StaticWorkOrderRelations.PpmjobEntityUsingPjbIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'Ppmjob'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnPpmjobPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncPpmJobDescription(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", StaticWorkOrderRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, signalRelatedEntity, "WorkOrder", resetFKFields, new int[] { (int)WorkOrderFieldIndex.PjdId } );		
			_ppmJobDescription = null;
		}

		/// <summary> setups the sync logic for member _ppmJobDescription</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobDescription(IEntityCore relatedEntity)
		{
			if(_ppmJobDescription!=relatedEntity)
			{		
				DesetupSyncPpmJobDescription(true, true);
				_ppmJobDescription = (PpmJobDescriptionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", StaticWorkOrderRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'PpmJobDescription'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnPpmJobDescriptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", StaticWorkOrderRelations.PpmJobIntervalTypeEntityUsingPjiIdintervalStatic, true, signalRelatedEntity, "WorkOrders", resetFKFields, new int[] { (int)WorkOrderFieldIndex.PjiIdinterval } );		
			_ppmJobIntervalType = null;
		}

		/// <summary> setups the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobIntervalType!=relatedEntity)
			{		
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", StaticWorkOrderRelations.PpmJobIntervalTypeEntityUsingPjiIdintervalStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'PpmJobIntervalType'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnPpmJobIntervalTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncPpmJobStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmJobStatu, new PropertyChangedEventHandler( OnPpmJobStatuPropertyChanged ), "PpmJobStatu", StaticWorkOrderRelations.PpmJobStatusEntityUsingPjsIdJobStatusStatic, true, signalRelatedEntity, "WorkOrders", resetFKFields, new int[] { (int)WorkOrderFieldIndex.PjsIdJobStatus } );		
			_ppmJobStatu = null;
		}

		/// <summary> setups the sync logic for member _ppmJobStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobStatu(IEntityCore relatedEntity)
		{
			if(_ppmJobStatu!=relatedEntity)
			{		
				DesetupSyncPpmJobStatu(true, true);
				_ppmJobStatu = (PpmJobStatusEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobStatu, new PropertyChangedEventHandler( OnPpmJobStatuPropertyChanged ), "PpmJobStatu", StaticWorkOrderRelations.PpmJobStatusEntityUsingPjsIdJobStatusStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'PpmJobStatus'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnPpmJobStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncPpmWorkOrderRescheduled(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmWorkOrderRescheduled, new PropertyChangedEventHandler( OnPpmWorkOrderRescheduledPropertyChanged ), "PpmWorkOrderRescheduled", StaticWorkOrderRelations.PpmWorkOrderRescheduledEntityUsingPorIdStatic, true, signalRelatedEntity, "WorkOrders", resetFKFields, new int[] { (int)WorkOrderFieldIndex.PorId } );		
			_ppmWorkOrderRescheduled = null;
		}

		/// <summary> setups the sync logic for member _ppmWorkOrderRescheduled</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmWorkOrderRescheduled(IEntityCore relatedEntity)
		{
			if(_ppmWorkOrderRescheduled!=relatedEntity)
			{		
				DesetupSyncPpmWorkOrderRescheduled(true, true);
				_ppmWorkOrderRescheduled = (PpmWorkOrderRescheduledEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmWorkOrderRescheduled, new PropertyChangedEventHandler( OnPpmWorkOrderRescheduledPropertyChanged ), "PpmWorkOrderRescheduled", StaticWorkOrderRelations.PpmWorkOrderRescheduledEntityUsingPorIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'PpmWorkOrderRescheduled'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnPpmWorkOrderRescheduledPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncWorkOrderHistory_(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _workOrderHistory_, new PropertyChangedEventHandler( OnWorkOrderHistory_PropertyChanged ), "WorkOrderHistory_", StaticWorkOrderRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "WorkOrders", resetFKFields, new int[] { (int)WorkOrderFieldIndex.PwhId } );		
			_workOrderHistory_ = null;
		}

		/// <summary> setups the sync logic for member _workOrderHistory_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory_(IEntityCore relatedEntity)
		{
			if(_workOrderHistory_!=relatedEntity)
			{		
				DesetupSyncWorkOrderHistory_(true, true);
				_workOrderHistory_ = (WorkOrderHistoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _workOrderHistory_, new PropertyChangedEventHandler( OnWorkOrderHistory_PropertyChanged ), "WorkOrderHistory_", StaticWorkOrderRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'WorkOrderHistory'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnWorkOrderHistory_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticWorkOrderRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "WorkOrders", resetFKFields, new int[] { (int)WorkOrderFieldIndex.PtrId } );		
			_vesparticular = null;
		}

		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticWorkOrderRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'Vesparticular'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncDefectWorkOrders(bool signalRelatedEntity, bool resetFKFields)
		{
			// This entity is the PK side of this one-to-one (false). Its PwoId is never reset
			// (false), whatever resetFKFields says.
			this.PerformDesetupSyncRelatedEntity( _defectWorkOrders, new PropertyChangedEventHandler( OnDefectWorkOrdersPropertyChanged ), "DefectWorkOrders", StaticWorkOrderRelations.DefectWorkOrderEntityUsingPwoIdStatic, false, signalRelatedEntity, "WorkOrder", false, new int[] { (int)WorkOrderFieldIndex.PwoId } );		
			_defectWorkOrders = null;
		}

		/// <summary> setups the sync logic for member _defectWorkOrders</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectWorkOrders(IEntityCore relatedEntity)
		{
			if(_defectWorkOrders!=relatedEntity)
			{		
				// The true resetFKFields passed here is ignored by DesetupSyncDefectWorkOrders, so
				// PwoId survives a replacement.
				DesetupSyncDefectWorkOrders(true, true);
				_defectWorkOrders = (DefectWorkOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _defectWorkOrders, new PropertyChangedEventHandler( OnDefectWorkOrdersPropertyChanged ), "DefectWorkOrders", StaticWorkOrderRelations.DefectWorkOrderEntityUsingPwoIdStatic, false, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'DefectWorkOrder'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnDefectWorkOrdersPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncPpmRepairWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// As with DefectWorkOrders, this entity is the PK side, so detaching never clears
			// PwoId.
			this.PerformDesetupSyncRelatedEntity( _ppmRepairWorkOrder, new PropertyChangedEventHandler( OnPpmRepairWorkOrderPropertyChanged ), "PpmRepairWorkOrder", StaticWorkOrderRelations.PpmRepairWorkOrderEntityUsingPwoIdStatic, false, signalRelatedEntity, "WorkOrder", false, new int[] { (int)WorkOrderFieldIndex.PwoId } );		
			_ppmRepairWorkOrder = null;
		}

		/// <summary> setups the sync logic for member _ppmRepairWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmRepairWorkOrder(IEntityCore relatedEntity)
		{
			if(_ppmRepairWorkOrder!=relatedEntity)
			{		
				DesetupSyncPpmRepairWorkOrder(true, true);
				_ppmRepairWorkOrder = (PpmRepairWorkOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmRepairWorkOrder, new PropertyChangedEventHandler( OnPpmRepairWorkOrderPropertyChanged ), "PpmRepairWorkOrder", StaticWorkOrderRelations.PpmRepairWorkOrderEntityUsingPwoIdStatic, false, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'PpmRepairWorkOrder'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnPpmRepairWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}



		private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the other one-to-one links, this entity holds the FK here, so detaching may
			// clear PstId.
			this.PerformDesetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", StaticWorkOrderRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "WorkOrder", resetFKFields, new int[] { (int)WorkOrderFieldIndex.PstId } );		
			_scheduleTask = null;
		}

		/// <summary> setups the sync logic for member _scheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScheduleTask(IEntityCore relatedEntity)
		{
			if(_scheduleTask!=relatedEntity)
			{		
				DesetupSyncScheduleTask(true, true);
				_scheduleTask = (ScheduleTaskEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", StaticWorkOrderRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by the related entity instance of type 'ScheduleTask'. By forwarding these events, the Entity which owns this field knows a change has occurred in a related entity. This can be used for instance for recalculating calculated fields.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contain the PropertyName of the property which changed.</param>
		private void OnScheduleTaskPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}





		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkOrderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before the validator and members are set up, because both may read
			// field values.
			OnInitializing();
			// Passing fields reuses them as given. Null creates a fresh, empty field set as for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets the relations of the EntityRelations type WorkOrderRelations</summary>
		public static WorkOrderRelations Relations { get { return new WorkOrderRelations(); } }


		/// <summary>Gets the custom properties hashtable of this entity. This hashtable contains the custom properties per field name and for this entity as a whole, added in the Adapter-designer.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the list of referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderRelatedJobs
		{
			get 
			{ 
				// Each access builds a new prefetch element with an empty collection, so elements
				// can be configured independently.
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRelatedJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRelatedJobEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderRelatedJobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderRelatedJobEntity, 0, null, null, null, null, "DefectWorkOrderRelatedJobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the list of referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaComponentDetails
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaComponentDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaComponentDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaComponentDetailEntity, 0, null, null, null, null, "JsaComponentDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the list of referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMAssociatedJobs
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMAssociatedJobEntityFactory))), (IEntityRelation)GetRelationsForField("PPMAssociatedJobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMAssociatedJobEntity, 0, null, null, null, null, "PPMAssociatedJobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the list of referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmassociatedJobsAssociated
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMAssociatedJobEntityFactory))), (IEntityRelation)GetRelationsForField("PpmassociatedJobsAssociated")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMAssociatedJobEntity, 0, null, null, null, null, "PpmassociatedJobsAssociated", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the list of referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmRepairWorkOrderSpecifications
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmRepairWorkOrderSpecificationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmRepairWorkOrderSpecificationEntityFactory))), (IEntityRelation)GetRelationsForField("PpmRepairWorkOrderSpecifications")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderSpecificationEntity, 0, null, null, null, null, "PpmRepairWorkOrderSpecifications", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the list of referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMWorkOrderParameterMappings
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMWorkOrderParameterMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PPMWorkOrderParameterMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderParameterMappingEntity, 0, null, null, null, null, "PPMWorkOrderParameterMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the list of referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderRescheduleds
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, 0, null, null, null, null, "PpmWorkOrderRescheduleds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the list of referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankApprover
		{
			get 
			{ 
				// Many-to-one elements use a non-generic collection; the factory determines the
				// entity type.
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankApprover")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankApprover", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankResponsible
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankResponsible")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankResponsible", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTask
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmjob
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjob")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjob", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobDescription
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobDescriptionEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobDescription")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, 0, null, null, null, null, "PpmJobDescription", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobStatu
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobStatusEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobStatusEntity, 0, null, null, null, null, "PpmJobStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderRescheduled
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderRescheduled")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, 0, null, null, null, null, "PpmWorkOrderRescheduled", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory_
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders
		{
			get 
			{ 
				// One-to-one elements for entities that hold the FK to PwoId.
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmRepairWorkOrder
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmRepairWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("PpmRepairWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderEntity, 0, null, null, null, null, "PpmRepairWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); 
			} 
		}

		/// <summary> Gets a hierarchical prefetch path element object which represents the referenced entities in this entity hierarchy which should be prefetched should you want to query this entity (as an ad-hoc prefetch path).</summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTask
		{
			get 
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); 
			} 
		}


		#region Custom Properties
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get
			{
				return CustomProperties;
			}
		}

		/// <summary>Gets all field custom properties dictionaries</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets all field custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get
			{
				return FieldsCustomProperties;
			}
		}

		#endregion


		#region Fields

		/// <summary>The CbtId property of the Entity WorkOrder</summary>
		public virtual System.String CbtId
		{
			// The true flag asks for the type's default when the stored value is null. For string
			// fields that default is null.
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.CbtId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.CbtId, value);}
		}

		/// <summary>The DepIdResponsibleDepartment property of the Entity WorkOrder</summary>
		public virtual System.String DepIdResponsibleDepartment
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.DepIdResponsibleDepartment, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.DepIdResponsibleDepartment, value);}
		}

		/// <summary>The JjdId property of the Entity WorkOrder</summary>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.JjdId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.JjdId, value);}
		}

		/// <summary>The MaxRiskFactorRatId property of the Entity WorkOrder</summary>
		public virtual System.String MaxRiskFactorRatId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.MaxRiskFactorRatId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.MaxRiskFactorRatId, value);}
		}

		/// <summary>The MlaIdIndicationType property of the Entity WorkOrder</summary>
		public virtual System.String MlaIdIndicationType
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.MlaIdIndicationType, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.MlaIdIndicationType, value);}
		}

		/// <summary>The PgrId property of the Entity WorkOrder</summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PgrId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PgrId, value);}
		}

		/// <summary>The PjbId property of the Entity WorkOrder</summary>
		public virtual System.String PjbId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PjbId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PjbId, value);}
		}

		/// <summary>The PjcId property of the Entity WorkOrder</summary>
		public virtual System.String PjcId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PjcId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PjcId, value);}
		}

		/// <summary>The PjdId property of the Entity WorkOrder</summary>
		public virtual System.String PjdId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PjdId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PjdId, value);}
		}

		/// <summary>The PjiIdinterval property of the Entity WorkOrder</summary>
		public virtual System.String PjiIdinterval
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PjiIdinterval, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PjiIdinterval, value);}
		}

		/// <summary>The PjlId property of the Entity WorkOrder</summary>
		public virtual System.String PjlId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PjlId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PjlId, value);}
		}

		/// <summary>The PjsIdJobStatus property of the Entity WorkOrder</summary>
		public virtual System.String PjsIdJobStatus
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PjsIdJobStatus, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PjsIdJobStatus, value);}
		}

		/// <summary>The PorId property of the Entity WorkOrder</summary>
		public virtual System.String PorId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PorId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PorId, value);}
		}

		/// <summary>The PstId property of the Entity WorkOrder</summary>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PstId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PstId, value);}
		}

		/// <summary>The PtrId property of the Entity WorkOrder</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PtrId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PtrId, value);}
		}

		/// <summary>The PvdId property of the Entity WorkOrder</summary>
		public virtual System.String PvdId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PvdId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PvdId, value);}
		}

		/// <summary>The PwhId property of the Entity WorkOrder</summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PwhId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwhId, value);}
		}

		/// <summary>The PwoApplicableForControlOfWork property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Boolean> PwoApplicableForControlOfWork
		{
			// Nullable fields pass false, so a database null comes back as null rather than as a
			// default value.
			get { return (Nullable<System.Boolean>)GetValue((int)WorkOrderFieldIndex.PwoApplicableForControlOfWork, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoApplicableForControlOfWork, value);}
		}

		/// <summary>The PwoCancelled property of the Entity WorkOrder</summary>
		public virtual System.Boolean PwoCancelled
		{
			get { return (System.Boolean)GetValue((int)WorkOrderFieldIndex.PwoCancelled, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoCancelled, value);}
		}

		/// <summary>The PwoCertificationAndTrainingRequired property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Boolean> PwoCertificationAndTrainingRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkOrderFieldIndex.PwoCertificationAndTrainingRequired, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoCertificationAndTrainingRequired, value);}
		}

		/// <summary>The PwoCompletedDate property of the Entity WorkOrder</summary>
		public virtual Nullable<System.DateTime> PwoCompletedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WorkOrderFieldIndex.PwoCompletedDate, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoCompletedDate, value);}
		}

		/// <summary>The PwoCreatedBy property of the Entity WorkOrder</summary>
		public virtual System.String PwoCreatedBy
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PwoCreatedBy, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoCreatedBy, value);}
		}

		/// <summary>The PwoCreatedDate property of the Entity WorkOrder</summary>
		public virtual System.DateTime PwoCreatedDate
		{
			// A null in the store is read as DateTime's default value here.
			get { return (System.DateTime)GetValue((int)WorkOrderFieldIndex.PwoCreatedDate, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoCreatedDate, value);}
		}

		/// <summary>The PwoCritical property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Boolean> PwoCritical
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkOrderFieldIndex.PwoCritical, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoCritical, value);}
		}

		/// <summary>The PwoDueDate property of the Entity WorkOrder</summary>
		public virtual System.DateTime PwoDueDate
		{
			get { return (System.DateTime)GetValue((int)WorkOrderFieldIndex.PwoDueDate, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoDueDate, value);}
		}

		/// <summary>The PwoDueHours property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Int32> PwoDueHours
		{
			get { return (Nullable<System.Int32>)GetValue((int)WorkOrderFieldIndex.PwoDueHours, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoDueHours, value);}
		}

		/// <summary>The PwoEstimatedManHours property of the Entity WorkOrder</summary>
		public virtual System.Int32 PwoEstimatedManHours
		{
			// A null in the store is read as 0 here.
			get { return (System.Int32)GetValue((int)WorkOrderFieldIndex.PwoEstimatedManHours, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoEstimatedManHours, value);}
		}

		/// <summary>The PwoId property of the Entity WorkOrder</summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PwoId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoId, value);}
		}

		/// <summary>The PwoInterval property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Int32> PwoInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)WorkOrderFieldIndex.PwoInterval, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoInterval, value);}
		}

		/// <summary>The PwoIsBlocked property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Boolean> PwoIsBlocked
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkOrderFieldIndex.PwoIsBlocked, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoIsBlocked, value);}
		}

		/// <summary>The PwoIsJobLinked property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Boolean> PwoIsJobLinked
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkOrderFieldIndex.PwoIsJobLinked, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoIsJobLinked, value);}
		}

		/// <summary>The PwoJsaPermitRequired property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Boolean> PwoJsaPermitRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkOrderFieldIndex.PwoJsaPermitRequired, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoJsaPermitRequired, value);}
		}

		/// <summary>The PwoJsaRequired property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Boolean> PwoJsaRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkOrderFieldIndex.PwoJsaRequired, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoJsaRequired, value);}
		}

		/// <summary>The PwoName property of the Entity WorkOrder</summary>
		public virtual System.String PwoName
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PwoName, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoName, value);}
		}

		/// <summary>The PwoPlannedForCount property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Int32> PwoPlannedForCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)WorkOrderFieldIndex.PwoPlannedForCount, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoPlannedForCount, value);}
		}

		/// <summary>The PwoRequiredHodapproval property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Boolean> PwoRequiredHodapproval
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkOrderFieldIndex.PwoRequiredHodapproval, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoRequiredHodapproval, value);}
		}

		/// <summary>The PwoRequiredOfficeApproval property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Boolean> PwoRequiredOfficeApproval
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkOrderFieldIndex.PwoRequiredOfficeApproval, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoRequiredOfficeApproval, value);}
		}

		/// <summary>The PwoRescheduleCount property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Int32> PwoRescheduleCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)WorkOrderFieldIndex.PwoRescheduleCount, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoRescheduleCount, value);}
		}

		/// <summary>The PwoRescheduledDate property of the Entity WorkOrder</summary>
		public virtual Nullable<System.DateTime> PwoRescheduledDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WorkOrderFieldIndex.PwoRescheduledDate, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoRescheduledDate, value);}
		}

		/// <summary>The PwoRescheduleViaMocCount property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Int32> PwoRescheduleViaMocCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)WorkOrderFieldIndex.PwoRescheduleViaMocCount, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoRescheduleViaMocCount, value);}
		}

		/// <summary>The PwoShoreStaffInvolved property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Boolean> PwoShoreStaffInvolved
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkOrderFieldIndex.PwoShoreStaffInvolved, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoShoreStaffInvolved, value);}
		}

		/// <summary>The PwoStartDate property of the Entity WorkOrder</summary>
		public virtual Nullable<System.DateTime> PwoStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WorkOrderFieldIndex.PwoStartDate, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoStartDate, value);}
		}

		/// <summary>The PwoToleranceTypeId property of the Entity WorkOrder</summary>
		public virtual System.String PwoToleranceTypeId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PwoToleranceTypeId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoToleranceTypeId, value);}
		}

		/// <summary>The PwoToleranceValue property of the Entity WorkOrder</summary>
		public virtual System.Int32 PwoToleranceValue
		{
			get { return (System.Int32)GetValue((int)WorkOrderFieldIndex.PwoToleranceValue, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoToleranceValue, value);}
		}

		/// <summary>The PwoToolsAndJigsRequired property of the Entity WorkOrder</summary>
		public virtual Nullable<System.Boolean> PwoToolsAndJigsRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkOrderFieldIndex.PwoToolsAndJigsRequired, false); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoToolsAndJigsRequired, value);}
		}

		/// <summary>The PwoUpdatedBy property of the Entity WorkOrder</summary>
		public virtual System.String PwoUpdatedBy
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PwoUpdatedBy, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoUpdatedBy, value);}
		}

		/// <summary>The PwoUpdatedOn property of the Entity WorkOrder</summary>
		public virtual System.DateTime PwoUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)WorkOrderFieldIndex.PwoUpdatedOn, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwoUpdatedOn, value);}
		}

		/// <summary>The PwtId property of the Entity WorkOrder</summary>
		public virtual System.String PwtId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.PwtId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.PwtId, value);}
		}

		/// <summary>The RnkIdApprover property of the Entity WorkOrder</summary>
		public virtual System.String RnkIdApprover
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.RnkIdApprover, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.RnkIdApprover, value);}
		}

		/// <summary>The RnkIdResponsibleRank property of the Entity WorkOrder</summary>
		public virtual System.String RnkIdResponsibleRank
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.RnkIdResponsibleRank, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.RnkIdResponsibleRank, value);}
		}

		/// <summary>The Rowguid property of the Entity WorkOrder</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WorkOrderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.Rowguid, value);}
		}

		/// <summary>The VesId property of the Entity WorkOrder</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)WorkOrderFieldIndex.VesId, true); }
			set	{ SetValue((int)WorkOrderFieldIndex.VesId, value);}
		}
		#endregion

		#region Custom Attributes

		/// <summary> Gets the EntityCollection with the related entities of type 'DefectWorkOrderRelatedJobEntity' which are related to this entity via a 1:n relation.</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderRelatedJobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderRelatedJobEntity> DefectWorkOrderRelatedJobs
		{
			// The collection is created on first access and bound to the "WorkOrder" navigator on
			// the child side.
			get { return GetOrCreateEntityCollection<DefectWorkOrderRelatedJobEntity, DefectWorkOrderRelatedJobEntityFactory>("WorkOrder", true, false, ref _defectWorkOrderRelatedJobs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'JsaComponentDetailEntity' which are related to this entity via a 1:n relation.</summary>
		[TypeContainedAttribute(typeof(JsaComponentDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaComponentDetailEntity> JsaComponentDetails
		{
			get { return GetOrCreateEntityCollection<JsaComponentDetailEntity, JsaComponentDetailEntityFactory>("WorkOrder", true, false, ref _jsaComponentDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMAssociatedJobEntity' which are related to this entity via a 1:n relation.</summary>
		[TypeContainedAttribute(typeof(PPMAssociatedJobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity> PPMAssociatedJobs
		{
			get { return GetOrCreateEntityCollection<PPMAssociatedJobEntity, PPMAssociatedJobEntityFactory>("WorkOrder", true, false, ref _pPMAssociatedJobs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMAssociatedJobEntity' which are related to this entity via the associated work order relation.</summary>
		[TypeContainedAttribute(typeof(PPMAssociatedJobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity> PpmassociatedJobsAssociated
		{
			// This collection is bound through PwoIdAssociated and the "WorkOrderAssociated"
			// navigator, not through PwoId.
			get { return GetOrCreateEntityCollection<PPMAssociatedJobEntity, PPMAssociatedJobEntityFactory>("WorkOrderAssociated", true, false, ref _ppmassociatedJobsAssociated); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmRepairWorkOrderSpecificationEntity' which are related to this entity via a 1:n relation.</summary>
		[TypeContainedAttribute(typeof(PpmRepairWorkOrderSpecificationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmRepairWorkOrderSpecificationEntity> PpmRepairWorkOrderSpecifications
		{
			get { return GetOrCreateEntityCollection<PpmRepairWorkOrderSpecificationEntity, PpmRepairWorkOrderSpecificationEntityFactory>("WorkOrder", true, false, ref _ppmRepairWorkOrderSpecifications); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMWorkOrderParameterMappingEntity' which are related to this entity via a 1:n relation.</summary>
		[TypeContainedAttribute(typeof(PPMWorkOrderParameterMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderParameterMappingEntity> PPMWorkOrderParameterMappings
		{
			get { return GetOrCreateEntityCollection<PPMWorkOrderParameterMappingEntity, PPMWorkOrderParameterMappingEntityFactory>("WorkOrder", true, false, ref _pPMWorkOrderParameterMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmWorkOrderRescheduledEntity' which are related to this entity via a 1:n relation.</summary>
		[TypeContainedAttribute(typeof(PpmWorkOrderRescheduledEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity> PpmWorkOrderRescheduleds
		{
			get { return GetOrCreateEntityCollection<PpmWorkOrderRescheduledEntity, PpmWorkOrderRescheduledEntityFactory>("WorkOrder", true, false, ref _ppmWorkOrderRescheduleds); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'WorkOrderHistoryEntity' which are related to this entity via a 1:n relation.</summary>
		[TypeContainedAttribute(typeof(WorkOrderHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity> WorkOrderHistory
		{
			get { return GetOrCreateEntityCollection<WorkOrderHistoryEntity, WorkOrderHistoryEntityFactory>("WorkOrder", true, false, ref _workOrderHistory); }
		}






		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRankApprover
		{
			get
			{
				return _crewRankApprover;
			}
			set
			{
				// During deserialization the navigator is wired directly, without raising events
				// or touching the other side.
				if(IsDeserializing)
				{
					SetupSyncCrewRankApprover(value);
				}
				else
				{
					// Outside deserialization, the framework updates both sides, the FK field
					// RnkIdApprover, and the change notifications.
					SetSingleRelatedEntityNavigator(value, "WorkOrdersApprover", "CrewRankApprover", _crewRankApprover, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRankResponsible
		{
			get
			{
				return _crewRankResponsible;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewRankResponsible(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrdersResponsibleRank", "CrewRankResponsible", _crewRankResponsible, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get
			{
				return _department;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrders", "Department", _department, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'JsaJobDetailEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get
			{
				return _jsaJobDetail;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncJsaJobDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrders", "JsaJobDetail", _jsaJobDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get
			{
				return _ppmAttributeLookup;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrders", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmCbmTaskEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual PpmCbmTaskEntity PpmCbmTask
		{
			get
			{
				return _ppmCbmTask;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmCbmTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrders", "PpmCbmTask", _ppmCbmTask, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmjobEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual PpmjobEntity Ppmjob
		{
			get
			{
				return _ppmjob;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmjob(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrders", "Ppmjob", _ppmjob, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobDescriptionEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual PpmJobDescriptionEntity PpmJobDescription
		{
			get
			{
				return _ppmJobDescription;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmJobDescription(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrder", "PpmJobDescription", _ppmJobDescription, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get
			{
				return _ppmJobIntervalType;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrders", "PpmJobIntervalType", _ppmJobIntervalType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobStatusEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual PpmJobStatusEntity PpmJobStatu
		{
			get
			{
				return _ppmJobStatu;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmJobStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrders", "PpmJobStatu", _ppmJobStatu, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmWorkOrderRescheduledEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual PpmWorkOrderRescheduledEntity PpmWorkOrderRescheduled
		{
			get
			{
				return _ppmWorkOrderRescheduled;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmWorkOrderRescheduled(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrders", "PpmWorkOrderRescheduled", _ppmWorkOrderRescheduled, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'WorkOrderHistoryEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory_
		{
			get
			{
				return _workOrderHistory_;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncWorkOrderHistory_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrders", "WorkOrderHistory_", _workOrderHistory_, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which is related to this entity by a m:1 relation, or 1:1 relation depending on the definition.</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get
			{
				return _vesparticular;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrders", "Vesparticular", _vesparticular, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'DefectWorkOrderEntity' which has a 1:1 relation to this entity. One of the two entities has to be saved! Due to the nature of the relationship and referential
		/// integrity in general, the entity with the FK has to saved first.
		/// If you intend to save this entity with changes to the related entity, make sure you save the related entity first.</summary>
		[Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrders
		{
			get { return _defectWorkOrders; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncDefectWorkOrders(value);
					// The other side is told about this entity explicitly, because the direct sync
					// above does not reach it.
					CallSetRelatedEntityDuringDeserialization(value, "WorkOrder");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only if something was actually detached.
						bool changed = _defectWorkOrders != null;
						DesetupSyncDefectWorkOrders(true, true);
						if(changed)
						{
							OnPropertyChanged("DefectWorkOrders");
						}
					}
					else
					{
						// The related entity is told first so it can take this PwoId as its FK,
						// then the link is wired here.
						if(_defectWorkOrders!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "WorkOrder");
							SetupSyncDefectWorkOrders(value);
						}
					}
				}
			}
		}



		/// <summary> Gets / sets related entity of type 'PpmRepairWorkOrderEntity' which has a 1:1 relation to this entity. One of the two entities has to be saved! Due to the nature of the relationship and referential
		/// integrity in general, the entity with the FK has to saved first.
		/// If you intend to save this entity with changes to the related entity, make sure you save the related entity first.</summary>
		[Browsable(false)]
		public virtual PpmRepairWorkOrderEntity PpmRepairWorkOrder
		{
			get { return _ppmRepairWorkOrder; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmRepairWorkOrder(value);
					CallSetRelatedEntityDuringDeserialization(value, "WorkOrder");
				}
				else
				{
					if(value==null)
					{
						bool changed = _ppmRepairWorkOrder != null;
						DesetupSyncPpmRepairWorkOrder(true, true);
						if(changed)
						{
							OnPropertyChanged("PpmRepairWorkOrder");
						}
					}
					else
					{
						if(_ppmRepairWorkOrder!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "WorkOrder");
							SetupSyncPpmRepairWorkOrder(value);
						}
					}
				}
			}
		}



		/// <summary> Gets / sets related entity of type 'ScheduleTaskEntity' which has a 1:1 relation to this entity. One of the two entities has to be saved! Due to the nature of the relationship and referential
		/// integrity in general, the entity with the FK has to saved first.
		/// If you intend to save this entity with changes to the related entity, make sure you save the related entity first.</summary>
		[Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask
		{
			get { return _scheduleTask; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncScheduleTask(value);
					CallSetRelatedEntityDuringDeserialization(value, "WorkOrder");
				}
				else
				{
					if(value==null)
					{
						bool changed = _scheduleTask != null;
						DesetupSyncScheduleTask(true, true);
						if(changed)
						{
							OnPropertyChanged("ScheduleTask");
						}
					}
					else
					{
						// Assigning the same instance again does nothing.
						if(_scheduleTask!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "WorkOrder");
							SetupSyncScheduleTask(value);
						}
					}
				}
			}
		}


		#endregion

		/// <summary>Gets the type of the hierarchy this entity is in. A single entity could be in a hierarchy as a parent or as a subtype</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get {return false;}}
		/// <summary>Gets the type of this entity, as a number</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity; } }



		#region Finished

		/// <summary>
		/// Base initialization must still run, since it raises the framework's initialized event.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #endregion
        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when validity actually flips. Repeated validations with the
                // same outcome stay silent.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

        /// <summary>
        /// Validate this instance is valid in the current context.
        /// Calling this method will clear the existing Entity Errors and re-run all validation rules
        /// unlike performing a Save/Delete that will simply run the rules.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns null or empty for a pass and a message for a breach. The
            // dictionary key must be a field name, because it is used as the error's field and as
            // the changed property.
            foreach (var rule in _validationRules)
            {
                var validationResult = rule.Value(); // Invoke
                if (!string.IsNullOrEmpty(validationResult)) // Breach of validation
                {
                    this.SetEntityFieldError(rule.Key, validationResult, false);
                    // Raising PropertyChanged for the field lets bound UI pick up the new error
                    // text.
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from every field error recorded on the entity, not just those
            // added in this pass. Errors set through SetRelatedEntityFieldError therefore also
            // make the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. Renaming such a field changes whether it is stamped.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator each time, so a
            // registration must exist before any save, including saves that do not bypass
            // auditing.
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Handle new creations
                if (IsNew)
                {
                    // Creation stamps apply only to new entities, so an update never rewrites who
                    // created the row.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps whatever it already
                        // held instead of being cleared.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local machine time, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Handle subsequent updates always
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set this property to true if you want the entity to not populate the audit
        /// fields, such as CreatedBy, when you save a new record or UpdatedBy, when you
        /// update an existing record.
        /// The default is false and audit fields are populated by default.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Override the On Before Save to auto generate an Id, set audit fields and assert validation
        /// before it is persisted.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the caller owns every CreatedBy and UpdatedBy
            // value, and nothing is stamped.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after audit stamping, so rules see the stamped values. It runs
            // before key generation, so on a new entity a rule reading PwoId sees null.
            if (!ValidateThis()) // Throw the exception immediately.
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }

                // The message lists each field error on its own line after the fixed prefix.
                // Throwing here aborts the save before anything is written.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errors, this);
            }

            if (IsNew)
            {
                // A key is generated only for a new entity with exactly one string primary key
                // that is still null. A key already set by the caller is never overwritten.
                if (PrimaryKeyFields.Count == 1
                    && ((IFieldInfo)PrimaryKeyFields[0]).DataType == typeof(string)
                    && PrimaryKeyFields[0].CurrentValue == null)
                {
                    var primaryKeyGenerator =
                        Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                            .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                    // The generator decides whether this entity uses the standard identifier. If
                    // it does not, the key stays null and the insert goes ahead without one.
                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                    {
                        var id = primaryKeyGenerator.GeneratePrimaryKey(this);
                        PrimaryKeyFields[0].CurrentValue = id;
                    }
                }
            }
        }


        /// <summary>
        /// Use to Set an error against the field on the entity.
        /// This is typically used in the On Save of the entity.
        /// </summary>
        /// <param name="fieldname">The field to set the error on</param>
        /// <param name="result">The error message to set</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error does not fail the save by itself. It is picked up the next time
            // ValidateThis runs, which happens in OnBeforeEntitySave.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        // __LLBLGENPRO_USER_CODE_REGION_END

		#region MemberNames
		/// <summary>Statically defined member names for the related entities and collections of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRankApprover</summary>
			public static readonly string CrewRankApprover = "CrewRankApprover";
			/// <summary>Member name CrewRankResponsible</summary>
			public static readonly string CrewRankResponsible = "CrewRankResponsible";
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name JsaJobDetail</summary>
			public static readonly string JsaJobDetail = "JsaJobDetail";
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PpmCbmTask</summary>
			public static readonly string PpmCbmTask = "PpmCbmTask";
			/// <summary>Member name Ppmjob</summary>
			public static readonly string Ppmjob = "Ppmjob";
			/// <summary>Member name PpmJobDescription</summary>
			public static readonly string PpmJobDescription = "PpmJobDescription";
			/// <summary>Member name PpmJobIntervalType</summary>
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
			/// <summary>Member name PpmJobStatu</summary>
			public static readonly string PpmJobStatu = "PpmJobStatu";
			/// <summary>Member name PpmWorkOrderRescheduled</summary>
			public static readonly string PpmWorkOrderRescheduled = "PpmWorkOrderRescheduled";
			/// <summary>Member name WorkOrderHistory_</summary>
			public static readonly string WorkOrderHistory_ = "WorkOrderHistory_";
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name DefectWorkOrderRelatedJobs</summary>
			public static readonly string DefectWorkOrderRelatedJobs = "DefectWorkOrderRelatedJobs";
			/// <summary>Member name JsaComponentDetails</summary>
			public static readonly string JsaComponentDetails = "JsaComponentDetails";
			/// <summary>Member name PPMAssociatedJobs</summary>
			public static readonly string PPMAssociatedJobs = "PPMAssociatedJobs";
			/// <summary>Member name PpmassociatedJobsAssociated</summary>
			public static readonly string PpmassociatedJobsAssociated = "PpmassociatedJobsAssociated";
			/// <summary>Member name PpmRepairWorkOrderSpecifications</summary>
			public static readonly string PpmRepairWorkOrderSpecifications = "PpmRepairWorkOrderSpecifications";
			/// <summary>Member name PPMWorkOrderParameterMappings</summary>
			public static readonly string PPMWorkOrderParameterMappings = "PPMWorkOrderParameterMappings";
			/// <summary>Member name PpmWorkOrderRescheduleds</summary>
			public static readonly string PpmWorkOrderRescheduleds = "PpmWorkOrderRescheduleds";
			/// <summary>Member name WorkOrderHistory</summary>
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
			/// <summary>Member name DefectWorkOrders</summary>
			public static readonly string DefectWorkOrders = "DefectWorkOrders";
			/// <summary>Member name PpmRepairWorkOrder</summary>
			public static readonly string PpmRepairWorkOrder = "PpmRepairWorkOrder";
			/// <summary>Member name ScheduleTask</summary>
			public static readonly string ScheduleTask = "ScheduleTask";
		}
		#endregion
    }
}
