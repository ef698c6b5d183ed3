using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PMSLibraryScheduleTask'.<br/><br/></summary>
	[Serializable]
	public class PMSLibraryScheduleTaskEntity : CommonEntityBase
		{
	    public static class MemberNames
		{
			// concatenated member names
			public static readonly string Company = "Company";  
			public static readonly string CrewRankApproverRank = "CrewRankApproverRank";  
			public static readonly string CrewRankResponsibleRank = "CrewRankResponsibleRank";  
			public static readonly string Department = "Department";  
			public static readonly string OilGradeType = "OilGradeType";  
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";  
			public static readonly string PpmCbmTask = "PpmCbmTask";  
			public static readonly string PPMCBMtaskTemplate = "PPMCBMtaskTemplate";  
			public static readonly string PpmJobAttributeLookupJobClass = "PpmJobAttributeLookupJobClass";  
			public static readonly string PpmJobAttributeLookupJobIntervalType = "PpmJobAttributeLookupJobIntervalType";  
			public static readonly string PpmJobAttributeLookupJobSchedule = "PpmJobAttributeLookupJobSchedule";  
			public static readonly string PpmJobAttributeLookupScheduleBasedOn = "PpmJobAttributeLookupScheduleBasedOn";  
			public static readonly string PpmJobAttributeLookupStaffType = "PpmJobAttributeLookupStaffType";  
			public static readonly string PpmJobClass = "PpmJobClass";  
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";  
			public static readonly string PMSLibraryComponent = "PMSLibraryComponent";  
			public static readonly string PMSLibraryJob = "PMSLibraryJob";  
			public static readonly string VesselComponent = "VesselComponent";  
			public static readonly string PMSLibraryRoundJobScheduleTasks = "PMSLibraryRoundJobScheduleTasks";  
			public static readonly string PMSLibraryScheduleTaskIntervalValues = "PMSLibraryScheduleTaskIntervalValues";  
			public static readonly string PMSLibraryScheduleTaskMappedRanks = "PMSLibraryScheduleTaskMappedRanks";  
			public static readonly string PMSLibraryScheduleTaskPartsConsumables = "PMSLibraryScheduleTaskPartsConsumables";  
		}

		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryRoundJobScheduleTaskEntity> _pMSLibraryRoundJobScheduleTasks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity> _pMSLibraryScheduleTaskIntervalValues;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskMappedRankEntity> _pMSLibraryScheduleTaskMappedRanks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity> _pMSLibraryScheduleTaskPartsConsumables;
		private CompanyEntity _company;
		private CrewRankEntity _crewRankApproverRank;
		private CrewRankEntity _crewRankResponsibleRank;
		private DepartmentEntity _department;
		private OilGradeTypeEntity _oilGradeType;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmCbmTaskEntity _ppmCbmTask;
		private PPMCBMtaskTemplateEntity _pPMCBMtaskTemplate;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookupJobClass;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookupJobIntervalType;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookupJobSchedule;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookupScheduleBasedOn;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookupStaffType;
		private PpmJobClassEntity _ppmJobClass;
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		private PMSLibraryComponentEntity _pMSLibraryComponent;
		private PMSLibraryJobEntity _pMSLibraryJob;
		private VesselComponentEntity _vesselComponent;
		private bool _isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		#region Static Fields
        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Class Constructor

		/// <summary>
		/// Initializes the <see cref="PMSLibraryScheduleTaskEntity"/> class.
		/// </summary>
		static PMSLibraryScheduleTaskEntity()
		{
			// Runs once per type before any instance or static member is used, so the custom
			// property tables are never null.
			SetupCustomPropertyHashtables();
				}
		#endregion

		/// <summary> CTor</summary>
		public PMSLibraryScheduleTaskEntity():base("PMSLibraryScheduleTaskEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PMSLibraryScheduleTaskEntity(IEntityFields2 fields):base("PMSLibraryScheduleTaskEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PMSLibraryScheduleTaskEntity</param>
		public PMSLibraryScheduleTaskEntity(IValidator validator):base("PMSLibraryScheduleTaskEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="pstId">PrimaryKey field 'PstId' of PMSLibraryScheduleTask which is to be used for this entity.</param>
		public PMSLibraryScheduleTaskEntity(System.String pstId):base("PMSLibraryScheduleTaskEntity")
		{
			// Initialization comes first, so the fields exist before the primary key is written.
			InitClassEmpty(null, null);
			this.PstId = pstId;
		}

		/// <summary> CTor</summary>
		/// <param name="pstId">PrimaryKey field 'PstId' of PMSLibraryScheduleTask which is to be used for this entity.</param>
		/// <param name="validator">The custom validator object for this PMSLibraryScheduleTaskEntity</param>
		public PMSLibraryScheduleTaskEntity(System.String pstId, IValidator validator):base("PMSLibraryScheduleTaskEntity")
		{
			InitClassEmpty(validator, null);
			this.PstId = pstId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected PMSLibraryScheduleTaskEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();
            // With fast serialization the related entities and collections are not read here at
            // all. The fields stay null, and the collection getters create empty collections on
            // demand. The names read must match those written in GetObjectData exactly.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pMSLibraryRoundJobScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryRoundJobScheduleTaskEntity>)info.GetValue("_pMSLibraryRoundJobScheduleTasks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryRoundJobScheduleTaskEntity>));
				_pMSLibraryScheduleTaskIntervalValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity>)info.GetValue("_pMSLibraryScheduleTaskIntervalValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity>));
				_pMSLibraryScheduleTaskMappedRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>)info.GetValue("_pMSLibraryScheduleTaskMappedRanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>));
				_pMSLibraryScheduleTaskPartsConsumables = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity>)info.GetValue("_pMSLibraryScheduleTaskPartsConsumables", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				// The reference read from the stream is not wired to this entity. Re-subscribing
				// AfterSave restores the notification that the sync setup would normally attach.
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankApproverRank = (CrewRankEntity)info.GetValue("_crewRankApproverRank", typeof(CrewRankEntity));
				if(_crewRankApproverRank!=null)
				{
					_crewRankApproverRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankResponsibleRank = (CrewRankEntity)info.GetValue("_crewRankResponsibleRank", typeof(CrewRankEntity));
				if(_crewRankResponsibleRank!=null)
				{
					_crewRankResponsibleRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_oilGradeType = (OilGradeTypeEntity)info.GetValue("_oilGradeType", typeof(OilGradeTypeEntity));
				if(_oilGradeType!=null)
				{
					_oilGradeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmCbmTask = (PpmCbmTaskEntity)info.GetValue("_ppmCbmTask", typeof(PpmCbmTaskEntity));
				if(_ppmCbmTask!=null)
				{
					_ppmCbmTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)info.GetValue("_pPMCBMtaskTemplate", typeof(PPMCBMtaskTemplateEntity));
				if(_pPMCBMtaskTemplate!=null)
				{
					_pPMCBMtaskTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookupJobClass = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookupJobClass", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookupJobClass!=null)
				{
					_ppmJobAttributeLookupJobClass.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookupJobIntervalType = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookupJobIntervalType", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookupJobIntervalType!=null)
				{
					_ppmJobAttributeLookupJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookupJobSchedule = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookupJobSchedule", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookupJobSchedule!=null)
				{
					_ppmJobAttributeLookupJobSchedule.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookupScheduleBasedOn = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookupScheduleBasedOn", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookupScheduleBasedOn!=null)
				{
					_ppmJobAttributeLookupScheduleBasedOn.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookupStaffType = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookupStaffType", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookupStaffType!=null)
				{
					_ppmJobAttributeLookupStaffType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobClass = (PpmJobClassEntity)info.GetValue("_ppmJobClass", typeof(PpmJobClassEntity));
				if(_ppmJobClass!=null)
				{
					_ppmJobClass.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					_ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pMSLibraryComponent = (PMSLibraryComponentEntity)info.GetValue("_pMSLibraryComponent", typeof(PMSLibraryComponentEntity));
				if(_pMSLibraryComponent!=null)
				{
					_pMSLibraryComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pMSLibraryJob = (PMSLibraryJobEntity)info.GetValue("_pMSLibraryJob", typeof(PMSLibraryJobEntity));
				if(_pMSLibraryJob!=null)
				{
					_pMSLibraryJob.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs once all members are restored, so the field info provider can rebuild field
				// metadata that the stream does not carry.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A foreign key value set directly no longer matches the loaded related entity, so
			// that entity is detached. The first argument tells the related side; the second is
			// false because the FK field just set must keep its new value.
			switch((PMSLibraryScheduleTaskFieldIndex)fieldIndex)
			{
				case PMSLibraryScheduleTaskFieldIndex.CbtId:
					DesetupSyncPpmCbmTask(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.DepIdResponsibleDepartment:
					DesetupSyncDepartment(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.GrdId:
					DesetupSyncOilGradeType(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.JalIdJobClass:
					DesetupSyncPpmJobAttributeLookupJobClass(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.JalIdJobIntervalType:
					DesetupSyncPpmJobAttributeLookupJobIntervalType(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.JalIdJobSchedule:
					DesetupSyncPpmJobAttributeLookupJobSchedule(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.JalIdScheduleBasedOn:
					DesetupSyncPpmJobAttributeLookupScheduleBasedOn(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.JalIdStaffType:
					DesetupSyncPpmJobAttributeLookupStaffType(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.PjbId:
					DesetupSyncPMSLibraryJob(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.PjcId:
					DesetupSyncPpmJobClass(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.PjiToleranceTypeId:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.PtrId:
					DesetupSyncPMSLibraryComponent(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.RnkIdApprover:
					DesetupSyncCrewRankApproverRank(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.RnkIdResponsibleRank:
					DesetupSyncCrewRankResponsibleRank(true, false);
					break;
				case PMSLibraryScheduleTaskFieldIndex.TtcId:
					DesetupSyncPPMCBMtaskTemplate(true, false);
					break;
				// Fields with no relation here, such as MlaIdIndicationType, fall through to the
				// base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a collection, the entity is added to the collection, otherwise it's set to the single property.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch hands over entities by navigator name. A name missing from this switch goes
			// to OnSetRelatedEntityProperty, so new relations must be added here or handled there.
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CrewRankApproverRank":
					this.CrewRankApproverRank = (CrewRankEntity)entity;
					break;
				case "CrewRankResponsibleRank":
					this.CrewRankResponsibleRank = (CrewRankEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "OilGradeType":
					this.OilGradeType = (OilGradeTypeEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmCbmTask":
					this.PpmCbmTask = (PpmCbmTaskEntity)entity;
					break;
				case "PPMCBMtaskTemplate":
					this.PPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)entity;
					break;
				case "PpmJobAttributeLookupJobClass":
					this.PpmJobAttributeLookupJobClass = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobAttributeLookupJobIntervalType":
					this.PpmJobAttributeLookupJobIntervalType = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobAttributeLookupJobSchedule":
					this.PpmJobAttributeLookupJobSchedule = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobAttributeLookupScheduleBasedOn":
					this.PpmJobAttributeLookupScheduleBasedOn = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobAttributeLookupStaffType":
					this.PpmJobAttributeLookupStaffType = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobClass":
					this.PpmJobClass = (PpmJobClassEntity)entity;
					break;
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				case "PMSLibraryComponent":
					this.PMSLibraryComponent = (PMSLibraryComponentEntity)entity;
					break;
				case "PMSLibraryJob":
					this.PMSLibraryJob = (PMSLibraryJobEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "PMSLibraryRoundJobScheduleTasks":
					// Reading a collection property creates the collection on first use, so adding
					// never meets a null list.
					this.PMSLibraryRoundJobScheduleTasks.Add((PMSLibraryRoundJobScheduleTaskEntity)entity);
					break;
				case "PMSLibraryScheduleTaskIntervalValues":
					this.PMSLibraryScheduleTaskIntervalValues.Add((PMSLibraryScheduleTaskIntervalValueEntity)entity);
					break;
				case "PMSLibraryScheduleTaskMappedRanks":
					this.PMSLibraryScheduleTaskMappedRanks.Add((PMSLibraryScheduleTaskMappedRankEntity)entity);
					break;
				case "PMSLibraryScheduleTaskPartsConsumables":
					this.PMSLibraryScheduleTaskPartsConsumables.Add((PMSLibraryScheduleTaskPartsConsumableEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection associated with the field with the fieldname specified. If there is no relation for the field, or the field doesn't exist, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field to get the IEntityRelation objects for</param>
		/// <returns>relations collection for the field specified</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection associated with the field with the fieldname specified. If there is no relation for the field, or the field doesn't exist, an empty collection is returned.</summary>
		/// <param name="fieldName">Name of the field to get the IEntityRelation objects for</param>
		/// <returns>relations collection for the field specified</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call. An unknown name returns it empty instead of
			// throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "CrewRankApproverRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdApprover);
					break;
				case "CrewRankResponsibleRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdResponsibleRank);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepIdResponsibleDepartment);
					break;
				case "OilGradeType":
					toReturn.Add(Relations.OilGradeTypeEntityUsingGrdId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PpmCbmTask":
					toReturn.Add(Relations.PpmCbmTaskEntityUsingCbtId);
					break;
				case "PPMCBMtaskTemplate":
					toReturn.Add(Relations.PPMCBMtaskTemplateEntityUsingTtcId);
					break;
				case "PpmJobAttributeLookupJobClass":
					toReturn.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdJobClass);
					break;
				case "PpmJobAttributeLookupJobIntervalType":
					toReturn.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalType);
					break;
				case "PpmJobAttributeLookupJobSchedule":
					toReturn.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdJobSchedule);
					break;
				case "PpmJobAttributeLookupScheduleBasedOn":
					toReturn.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn);
					break;
				case "PpmJobAttributeLookupStaffType":
					toReturn.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdStaffType);
					break;
				case "PpmJobClass":
					toReturn.Add(Relations.PpmJobClassEntityUsingPjcId);
					break;
				case "PpmJobIntervalType":
					toReturn.Add(Relations.PpmJobIntervalTypeEntityUsingPjiToleranceTypeId);
					break;
				case "PMSLibraryComponent":
					toReturn.Add(Relations.PMSLibraryComponentEntityUsingPtrId);
					break;
				case "PMSLibraryJob":
					toReturn.Add(Relations.PMSLibraryJobEntityUsingPjbId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				case "PMSLibraryRoundJobScheduleTasks":
					toReturn.Add(Relations.PMSLibraryRoundJobScheduleTaskEntityUsingPstId);
					break;
				case "PMSLibraryScheduleTaskIntervalValues":
					toReturn.Add(Relations.PMSLibraryScheduleTaskIntervalValueEntityUsingPstId);
					break;
				case "PMSLibraryScheduleTaskMappedRanks":
					toReturn.Add(Relations.PMSLibraryScheduleTaskMappedRankEntityUsingPstId);
					break;
				case "PMSLibraryScheduleTaskPartsConsumables":
					toReturn.Add(Relations.PMSLibraryScheduleTaskPartsConsumableEntityUsingPstId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one-way relations for the property specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the fieldname specifies a many-to-one situation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// amount is always 0 here, so a null name always defers to the base class.
			int amount = 0;
			switch(propertyName)
			{
				case null:
					return amount > 0 ? true : base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a collection, the entity is added to the collection, otherwise it's set to the single property.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which represents the entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CrewRankApproverRank":
					SetupSyncCrewRankApproverRank(relatedEntity);
					break;
				case "CrewRankResponsibleRank":
					SetupSyncCrewRankResponsibleRank(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "OilGradeType":
					SetupSyncOilGradeType(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmCbmTask":
					SetupSyncPpmCbmTask(relatedEntity);
					break;
				case "PPMCBMtaskTemplate":
					SetupSyncPPMCBMtaskTemplate(relatedEntity);
					break;
				case "PpmJobAttributeLookupJobClass":
					SetupSyncPpmJobAttributeLookupJobClass(relatedEntity);
					break;
				case "PpmJobAttributeLookupJobIntervalType":
					SetupSyncPpmJobAttributeLookupJobIntervalType(relatedEntity);
					break;
				case "PpmJobAttributeLookupJobSchedule":
					SetupSyncPpmJobAttributeLookupJobSchedule(relatedEntity);
					break;
				case "PpmJobAttributeLookupScheduleBasedOn":
					SetupSyncPpmJobAttributeLookupScheduleBasedOn(relatedEntity);
					break;
				case "PpmJobAttributeLookupStaffType":
					SetupSyncPpmJobAttributeLookupStaffType(relatedEntity);
					break;
				case "PpmJobClass":
					SetupSyncPpmJobClass(relatedEntity);
					break;
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				case "PMSLibraryComponent":
					SetupSyncPMSLibraryComponent(relatedEntity);
					break;
				case "PMSLibraryJob":
					SetupSyncPMSLibraryJob(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "PMSLibraryRoundJobScheduleTasks":
					this.PMSLibraryRoundJobScheduleTasks.Add((PMSLibraryRoundJobScheduleTaskEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTaskIntervalValues":
					this.PMSLibraryScheduleTaskIntervalValues.Add((PMSLibraryScheduleTaskIntervalValueEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTaskMappedRanks":
					this.PMSLibraryScheduleTaskMappedRanks.Add((PMSLibraryScheduleTaskMappedRankEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTaskPartsConsumables":
					this.PMSLibraryScheduleTaskPartsConsumables.Add((PMSLibraryScheduleTaskPartsConsumableEntity)relatedEntity);
					break;
				default:
				break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as a collection, the entity is removed from the collection, otherwise the single property is set to null. Setting to null will also remove the relation between the two entities, by updating the foreign key to NULL or default. If that's not allowed, the query will fail and an orm exception will be thrown.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which represents the entity.</param>
		/// <param name="signalRelatedEntityManyToOne"></param>
		/// <remarks>Used by processing APIs like the synchronization logic. The id field values which link two entities are left untouched.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting does not signal back to the related entity, because the caller is already
			// acting on both sides. It does reset the FK field so the key stops pointing at the
			// removed entity.
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CrewRankApproverRank":
					DesetupSyncCrewRankApproverRank(false, true);
					break;
				case "CrewRankResponsibleRank":
					DesetupSyncCrewRankResponsibleRank(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "OilGradeType":
					DesetupSyncOilGradeType(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmCbmTask":
					DesetupSyncPpmCbmTask(false, true);
					break;
				case "PPMCBMtaskTemplate":
					DesetupSyncPPMCBMtaskTemplate(false, true);
					break;
				case "PpmJobAttributeLookupJobClass":
					DesetupSyncPpmJobAttributeLookupJobClass(false, true);
					break;
				case "PpmJobAttributeLookupJobIntervalType":
					DesetupSyncPpmJobAttributeLookupJobIntervalType(false, true);
					break;
				case "PpmJobAttributeLookupJobSchedule":
					DesetupSyncPpmJobAttributeLookupJobSchedule(false, true);
					break;
				case "PpmJobAttributeLookupScheduleBasedOn":
					DesetupSyncPpmJobAttributeLookupScheduleBasedOn(false, true);
					break;
				case "PpmJobAttributeLookupStaffType":
					DesetupSyncPpmJobAttributeLookupStaffType(false, true);
					break;
				case "PpmJobClass":
					DesetupSyncPpmJobClass(false, true);
					break;
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				case "PMSLibraryComponent":
					DesetupSyncPMSLibraryComponent(false, true);
					break;
				case "PMSLibraryJob":
					DesetupSyncPMSLibraryJob(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				// For collections the item is removed from the list. The signal flag decides
				// whether the child's own reference back to this task is also cleared.
				case "PMSLibraryRoundJobScheduleTasks":
					this.PerformRelatedEntityRemoval(this.PMSLibraryRoundJobScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTaskIntervalValues":
					this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTaskIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTaskMappedRanks":
					this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTaskMappedRanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTaskPartsConsumables":
					this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTaskPartsConsumables, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
				break;
			}
		}
		
		/// <summary>Gets a list of all entities to which this entity is the PK side of their relation.
		/// </summary>
		/// <returns>List with referencing entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list is always empty. Callers get no entities from it, even when the four child
			// collections hold items.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by properties in this entity. The list contains all association for which the FK field of this entity is targeting the PK field in the referenced entity.
		/// </summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only loaded references are listed. A set FK field whose entity was never fetched
			// adds nothing.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_crewRankApproverRank!=null)
			{
				toReturn.Add(_crewRankApproverRank);
			}
			if(_crewRankResponsibleRank!=null)
			{
				toReturn.Add(_crewRankResponsibleRank);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_oilGradeType!=null)
			{
				toReturn.Add(_oilGradeType);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmCbmTask!=null)
			{
				toReturn.Add(_ppmCbmTask);
			}
			if(_pPMCBMtaskTemplate!=null)
			{
				toReturn.Add(_pPMCBMtaskTemplate);
			}
			if(_ppmJobAttributeLookupJobClass!=null)
			{
				toReturn.Add(_ppmJobAttributeLookupJobClass);
			}
			if(_ppmJobAttributeLookupJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobAttributeLookupJobIntervalType);
			}
			if(_ppmJobAttributeLookupJobSchedule!=null)
			{
				toReturn.Add(_ppmJobAttributeLookupJobSchedule);
			}
			if(_ppmJobAttributeLookupScheduleBasedOn!=null)
			{
				toReturn.Add(_ppmJobAttributeLookupScheduleBasedOn);
			}
			if(_ppmJobAttributeLookupStaffType!=null)
			{
				toReturn.Add(_ppmJobAttributeLookupStaffType);
			}
			if(_ppmJobClass!=null)
			{
				toReturn.Add(_ppmJobClass);
			}
			if(_ppmJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobIntervalType);
			}
			if(_pMSLibraryComponent!=null)
			{
				toReturn.Add(_pMSLibraryComponent);
			}
			if(_pMSLibraryJob!=null)
			{
				toReturn.Add(_pMSLibraryJob);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			return toReturn;
		}

		/// <summary>Creates a list with all the member entity collections.</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The getters are used, not the fields, so this call creates any of the four
			// collections that were still null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PMSLibraryRoundJobScheduleTasks);
			toReturn.Add(PMSLibraryScheduleTaskIntervalValues);
			toReturn.Add(PMSLibraryScheduleTaskMappedRanks);
			toReturn.Add(PMSLibraryScheduleTaskPartsConsumables);
			return toReturn;
		}


		/// <summary>
		/// Serializes this entity using the serializationinfo and context passed 
		/// </summary>
		/// <param name="info">Serialization info to use</param>
		/// <param name="context">Serialization context to use</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must use the same optimization test as the deserialization constructor, or the
			// reader will look for names that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, has items and this entity is not
				// marked for deletion. Otherwise null is written and the getter later creates an
				// empty one. For example, an empty interval-value list travels as null.
				info.AddValue("_pMSLibraryRoundJobScheduleTasks", ((_pMSLibraryRoundJobScheduleTasks!=null) && (_pMSLibraryRoundJobScheduleTasks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryRoundJobScheduleTasks:null);
				info.AddValue("_pMSLibraryScheduleTaskIntervalValues", ((_pMSLibraryScheduleTaskIntervalValues!=null) && (_pMSLibraryScheduleTaskIntervalValues.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTaskIntervalValues:null);
				info.AddValue("_pMSLibraryScheduleTaskMappedRanks", ((_pMSLibraryScheduleTaskMappedRanks!=null) && (_pMSLibraryScheduleTaskMappedRanks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTaskMappedRanks:null);
				info.AddValue("_pMSLibraryScheduleTaskPartsConsumables", ((_pMSLibraryScheduleTaskPartsConsumables!=null) && (_pMSLibraryScheduleTaskPartsConsumables.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTaskPartsConsumables:null);
				// Related entities are dropped from the stream when this entity is marked for
				// deletion, so a deleted task does not carry its lookups along.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewRankApproverRank", (!this.MarkedForDeletion?_crewRankApproverRank:null));
				info.AddValue("_crewRankResponsibleRank", (!this.MarkedForDeletion?_crewRankResponsibleRank:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_oilGradeType", (!this.MarkedForDeletion?_oilGradeType:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));
				info.AddValue("_pPMCBMtaskTemplate", (!this.MarkedForDeletion?_pPMCBMtaskTemplate:null));
				info.AddValue("_ppmJobAttributeLookupJobClass", (!this.MarkedForDeletion?_ppmJobAttributeLookupJobClass:null));
				info.AddValue("_ppmJobAttributeLookupJobIntervalType", (!this.MarkedForDeletion?_ppmJobAttributeLookupJobIntervalType:null));
				info.AddValue("_ppmJobAttributeLookupJobSchedule", (!this.MarkedForDeletion?_ppmJobAttributeLookupJobSchedule:null));
				info.AddValue("_ppmJobAttributeLookupScheduleBasedOn", (!this.MarkedForDeletion?_ppmJobAttributeLookupScheduleBasedOn:null));
				info.AddValue("_ppmJobAttributeLookupStaffType", (!this.MarkedForDeletion?_ppmJobAttributeLookupStaffType:null));
				info.AddValue("_ppmJobClass", (!this.MarkedForDeletion?_ppmJobClass:null));
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
				info.AddValue("_pMSLibraryComponent", (!this.MarkedForDeletion?_pMSLibraryComponent:null));
				info.AddValue("_pMSLibraryJob", (!this.MarkedForDeletion?_pMSLibraryJob:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}

			// The base call writes the fields and state after the related data, so the two parts
			// stay under separate names in the same info.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PMSLibraryScheduleTaskEntity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PMSLibraryScheduleTaskRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'PMSLibraryRoundJobScheduleTaskEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryRoundJobScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate captures PstId at call time. Changing the key afterwards does not
			// update a bucket already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryRoundJobScheduleTaskFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. Sharing one instance would make a
			// property added for one field show up on all of them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepIdResponsibleDepartment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobClass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobIntervalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobSchedule", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdScheduleBasedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdStaffType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// MlaIdIndicationType has an entry here though it has no relation in this class. The
			// table covers all fields, not just keys.
			_fieldsCustomProperties.Add("MlaIdIndicationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiToleranceTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstCriticality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstHseassessment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstIntervalValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstRequiredHodapproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstRequiredOfficeApproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstToleranceToValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstToleranceValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdApprover", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdResponsibleRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcId", fieldHashtable);
		}
		#endregion
		
		#region Custom Methods		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'PMSLibraryScheduleTaskIntervalValueEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTaskIntervalValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskIntervalValueFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'PMSLibraryScheduleTaskMappedRankEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTaskMappedRanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskMappedRankFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'PMSLibraryScheduleTaskPartsConsumableEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTaskPartsConsumables()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskPartsConsumableFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'CompanyEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Uses this entity's FK value, not the loaded Company, so it works even when the
			// related entity was never fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'CrewRankEntity' (approver rank).</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankApproverRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdApprover));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'CrewRankEntity' (responsible rank).</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankResponsibleRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdResponsibleRank));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'DepartmentEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepIdResponsibleDepartment));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'OilGradeTypeEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOilGradeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OilGradeTypeFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PpmAttributeLookupEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PpmCbmTaskEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PPMCBMtaskTemplateEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMCBMtaskTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMCBMtaskTemplateFields.TtcId, null, ComparisonOperator.Equal, this.TtcId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PpmJobAttributeLookupEntity' (job class).</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookupJobClass()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdJobClass));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PpmJobAttributeLookupEntity' (job interval type).</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookupJobIntervalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdJobIntervalType));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PpmJobAttributeLookupEntity' (job schedule).</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookupJobSchedule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdJobSchedule));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PpmJobAttributeLookupEntity' (schedule based on).</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookupScheduleBasedOn()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdScheduleBasedOn));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PpmJobAttributeLookupEntity' (staff type).</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookupStaffType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdStaffType));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PpmJobClassEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobClass()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobClassFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PpmJobIntervalTypeEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Compares the target's PjiId with this task's PjiToleranceTypeId. The names differ
			// but both sides are the same key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiToleranceTypeId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PMSLibraryComponentEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryComponentFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PMSLibraryJobEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJob()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'VesselComponentEntity'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Gets the entity factory for this entity type.</summary>
		/// <returns>The entity factory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory));
		}

		/// <summary>Adds the member entity collections to collectionsQueue, so derived classes can add their own member entity collections to be saved in a recursive save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base entries go first and the four collections follow in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue depend on
			// that same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The fields are enqueued as they are, so a collection never touched goes in as null.
			collectionsQueue.Enqueue(_pMSLibraryRoundJobScheduleTasks);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTaskIntervalValues);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTaskMappedRanks);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTaskPartsConsumables);
		}
		/// <summary>Gets the member entity collections from collectionsQueue, so derived classes can read their own member entity collections of a recursive save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each dequeue takes the next item in the order used when enqueuing. Reordering any of
			// these lines assigns collections to the wrong member or fails the cast.
			_pMSLibraryRoundJobScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryRoundJobScheduleTaskEntity>) collectionsQueue.Dequeue();
			_pMSLibraryScheduleTaskIntervalValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity>) collectionsQueue.Dequeue();
			_pMSLibraryScheduleTaskMappedRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>) collectionsQueue.Dequeue();
			_pMSLibraryScheduleTaskPartsConsumables = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity>) collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether there are populated member entity collections, so derived classes don't have to do that and can rely on this method</summary>
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated. Only null means
			// absent.
			toReturn |= _pMSLibraryRoundJobScheduleTasks != null;
			toReturn |= _pMSLibraryScheduleTaskIntervalValues != null;
			toReturn |= _pMSLibraryScheduleTaskMappedRanks != null;
			toReturn |= _pMSLibraryScheduleTaskPartsConsumables != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
				/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Required queue to pass on to the recursive call in related entity generation process</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// Exactly one flag is taken from requiredQueue per collection, in the same order as
			// the other queue methods. A null entry marks a collection that is not needed.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryRoundJobScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryRoundJobScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskIntervalValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskMappedRankEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskPartsConsumableEntityFactory))) : null);
		}

		/// <summary> Creates a new Dictionary and fills it with the related entities</summary>
		/// <returns>A Dictionary with as value the related entities of this entity, and as key the name of the member holding the related entity/entity collection</returns>
		/// <remarks>Used by clone logic</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Nulls are stored as they are, so the clone logic sees every key even for members
			// never loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("CrewRankApproverRank", _crewRankApproverRank);
			toReturn.Add("CrewRankResponsibleRank", _crewRankResponsibleRank);
			toReturn.Add("Department", _department);
			toReturn.Add("OilGradeType", _oilGradeType);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmCbmTask", _ppmCbmTask);
			toReturn.Add("PPMCBMtaskTemplate", _pPMCBMtaskTemplate);
			toReturn.Add("PpmJobAttributeLookupJobClass", _ppmJobAttributeLookupJobClass);
			toReturn.Add("PpmJobAttributeLookupJobIntervalType", _ppmJobAttributeLookupJobIntervalType);
			toReturn.Add("PpmJobAttributeLookupJobSchedule", _ppmJobAttributeLookupJobSchedule);
			toReturn.Add("PpmJobAttributeLookupScheduleBasedOn", _ppmJobAttributeLookupScheduleBasedOn);
			toReturn.Add("PpmJobAttributeLookupStaffType", _ppmJobAttributeLookupStaffType);
			toReturn.Add("PpmJobClass", _ppmJobClass);
			toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
			toReturn.Add("PMSLibraryComponent", _pMSLibraryComponent);
			toReturn.Add("PMSLibraryJob", _pMSLibraryJob);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("PMSLibraryRoundJobScheduleTasks", _pMSLibraryRoundJobScheduleTasks);
			toReturn.Add("PMSLibraryScheduleTaskIntervalValues", _pMSLibraryScheduleTaskIntervalValues);
			toReturn.Add("PMSLibraryScheduleTaskMappedRanks", _pMSLibraryScheduleTaskMappedRanks);
			toReturn.Add("PMSLibraryScheduleTaskPartsConsumables", _pMSLibraryScheduleTaskPartsConsumables);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection happens before OnInitClassMembersComplete, so partial-class code in that
			// hook can rely on the injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
						#endregion

		#region Related Entity Sync
		/// <summary> Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse name "PMSLibraryScheduleTasks" is the collection on the related entity
			// that this task is taken out of. It must match that navigator's name.
			this.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", StaticPMSLibraryScheduleTaskRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.CmpId });
			// The reference is cleared after the framework detaches it, so the detach still sees
			// the old entity.
			_company = null;
		}

		/// <summary> Sets up the sync logic for member _company</summary>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// A reference check avoids detaching and re-attaching the same entity. That would
			// reset the FK and raise needless change events.
			if(_company!=relatedEntity)
			{
				// The old entity is detached with FK reset before the new one is stored, so a null
				// assignment leaves CmpId cleared.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				// The empty array means no property of the related entity is mirrored into this
				// one.
				this.PerformSetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", StaticPMSLibraryScheduleTaskRelations.CompanyEntityUsingCmpIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewRankApproverRank</summary>
		private void DesetupSyncCrewRankApproverRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// The two rank relations target the same CrewRank type. They use distinct reverse
			// names ("...ApproverRank" and "...ResponsibleRank") so a rank keeps the two task
			// lists apart.
			this.PerformDesetupSyncRelatedEntity(_crewRankApproverRank, new PropertyChangedEventHandler(OnCrewRankApproverRankPropertyChanged), "CrewRankApproverRank", StaticPMSLibraryScheduleTaskRelations.CrewRankEntityUsingRnkIdApproverStatic, true, signalRelatedEntity, "PmslibraryScheduleTasksApproverRank", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.RnkIdApprover });
			_crewRankApproverRank = null;
		}

		/// <summary> Sets up the sync logic for member _crewRankApproverRank</summary>
		private void SetupSyncCrewRankApproverRank(IEntityCore relatedEntity)
		{
			if(_crewRankApproverRank!=relatedEntity)
			{
				DesetupSyncCrewRankApproverRank(true, true);
				_crewRankApproverRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewRankApproverRank, new PropertyChangedEventHandler(OnCrewRankApproverRankPropertyChanged), "CrewRankApproverRank", StaticPMSLibraryScheduleTaskRelations.CrewRankEntityUsingRnkIdApproverStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnCrewRankApproverRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewRankResponsibleRank</summary>
		private void DesetupSyncCrewRankResponsibleRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewRankResponsibleRank, new PropertyChangedEventHandler(OnCrewRankResponsibleRankPropertyChanged), "CrewRankResponsibleRank", StaticPMSLibraryScheduleTaskRelations.CrewRankEntityUsingRnkIdResponsibleRankStatic, true, signalRelatedEntity, "PmslibraryScheduleTasksResponsibleRank", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.RnkIdResponsibleRank });
			_crewRankResponsibleRank = null;
		}

		/// <summary> Sets up the sync logic for member _crewRankResponsibleRank</summary>
		private void SetupSyncCrewRankResponsibleRank(IEntityCore relatedEntity)
		{
			if(_crewRankResponsibleRank!=relatedEntity)
			{
				DesetupSyncCrewRankResponsibleRank(true, true);
				_crewRankResponsibleRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewRankResponsibleRank, new PropertyChangedEventHandler(OnCrewRankResponsibleRankPropertyChanged), "CrewRankResponsibleRank", StaticPMSLibraryScheduleTaskRelations.CrewRankEntityUsingRnkIdResponsibleRankStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnCrewRankResponsibleRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _department</summary>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_department, new PropertyChangedEventHandler(OnDepartmentPropertyChanged), "Department", StaticPMSLibraryScheduleTaskRelations.DepartmentEntityUsingDepIdResponsibleDepartmentStatic, true, signalRelatedEntity, "PMSLibraryScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.DepIdResponsibleDepartment });
			_department = null;
		}

		/// <summary> Sets up the sync logic for member _department</summary>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_department, new PropertyChangedEventHandler(OnDepartmentPropertyChanged), "Department", StaticPMSLibraryScheduleTaskRelations.DepartmentEntityUsingDepIdResponsibleDepartmentStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnDepartmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _oilGradeType</summary>
		private void DesetupSyncOilGradeType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_oilGradeType, new PropertyChangedEventHandler(OnOilGradeTypePropertyChanged), "OilGradeType", StaticPMSLibraryScheduleTaskRelations.OilGradeTypeEntityUsingGrdIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.GrdId });
			_oilGradeType = null;
		}

		/// <summary> Sets up the sync logic for member _oilGradeType</summary>
		private void SetupSyncOilGradeType(IEntityCore relatedEntity)
		{
			if(_oilGradeType!=relatedEntity)
			{
				DesetupSyncOilGradeType(true, true);
				_oilGradeType = (OilGradeTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_oilGradeType, new PropertyChangedEventHandler(OnOilGradeTypePropertyChanged), "OilGradeType", StaticPMSLibraryScheduleTaskRelations.OilGradeTypeEntityUsingGrdIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnOilGradeTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", StaticPMSLibraryScheduleTaskRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PMSLibraryScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.MlaIdSource });
			_ppmAttributeLookup = null;
		}

		/// <summary> Sets up the sync logic for member _ppmAttributeLookup</summary>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", StaticPMSLibraryScheduleTaskRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _ppmCbmTask</summary>
		private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmCbmTask, new PropertyChangedEventHandler(OnPpmCbmTaskPropertyChanged), "PpmCbmTask", StaticPMSLibraryScheduleTaskRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.CbtId });
			_ppmCbmTask = null;
		}

		/// <summary> Sets up the sync logic for member _ppmCbmTask</summary>
		private void SetupSyncPpmCbmTask(IEntityCore relatedEntity)
		{
			if(_ppmCbmTask!=relatedEntity)
			{
				DesetupSyncPpmCbmTask(true, true);
				_ppmCbmTask = (PpmCbmTaskEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmCbmTask, new PropertyChangedEventHandler(OnPpmCbmTaskPropertyChanged), "PpmCbmTask", StaticPMSLibraryScheduleTaskRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPpmCbmTaskPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _pPMCBMtaskTemplate</summary>
		private void DesetupSyncPPMCBMtaskTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_pPMCBMtaskTemplate, new PropertyChangedEventHandler(OnPPMCBMtaskTemplatePropertyChanged), "PPMCBMtaskTemplate", StaticPMSLibraryScheduleTaskRelations.PPMCBMtaskTemplateEntityUsingTtcIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.TtcId });
			_pPMCBMtaskTemplate = null;
		}

		/// <summary> Sets up the sync logic for member _pPMCBMtaskTemplate</summary>
		private void SetupSyncPPMCBMtaskTemplate(IEntityCore relatedEntity)
		{
			if(_pPMCBMtaskTemplate!=relatedEntity)
			{
				DesetupSyncPPMCBMtaskTemplate(true, true);
				_pPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_pPMCBMtaskTemplate, new PropertyChangedEventHandler(OnPPMCBMtaskTemplatePropertyChanged), "PPMCBMtaskTemplate", StaticPMSLibraryScheduleTaskRelations.PPMCBMtaskTemplateEntityUsingTtcIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPPMCBMtaskTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookupJobClass</summary>
		private void DesetupSyncPpmJobAttributeLookupJobClass(bool signalRelatedEntity, bool resetFKFields)
		{
			// The five lookup relations also share one target type. Each one names its own reverse
			// collection for that reason.
			this.PerformDesetupSyncRelatedEntity(_ppmJobAttributeLookupJobClass, new PropertyChangedEventHandler(OnPpmJobAttributeLookupJobClassPropertyChanged), "PpmJobAttributeLookupJobClass", StaticPMSLibraryScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobClassStatic, true, signalRelatedEntity, "PmslibraryScheduleTasksJobClass", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.JalIdJobClass });
			_ppmJobAttributeLookupJobClass = null;
		}

		/// <summary> Sets up the sync logic for member _ppmJobAttributeLookupJobClass</summary>
		private void SetupSyncPpmJobAttributeLookupJobClass(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookupJobClass!=relatedEntity)
			{
				DesetupSyncPpmJobAttributeLookupJobClass(true, true);
				_ppmJobAttributeLookupJobClass = (PpmJobAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmJobAttributeLookupJobClass, new PropertyChangedEventHandler(OnPpmJobAttributeLookupJobClassPropertyChanged), "PpmJobAttributeLookupJobClass", StaticPMSLibraryScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobClassStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPpmJobAttributeLookupJobClassPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookupJobIntervalType</summary>
		private void DesetupSyncPpmJobAttributeLookupJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmJobAttributeLookupJobIntervalType, new PropertyChangedEventHandler(OnPpmJobAttributeLookupJobIntervalTypePropertyChanged), "PpmJobAttributeLookupJobIntervalType", StaticPMSLibraryScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, signalRelatedEntity, "PmslibraryScheduleTasksJobIntervalType", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.JalIdJobIntervalType });
			_ppmJobAttributeLookupJobIntervalType = null;
		}

		/// <summary> Sets up the sync logic for member _ppmJobAttributeLookupJobIntervalType</summary>
		private void SetupSyncPpmJobAttributeLookupJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookupJobIntervalType!=relatedEntity)
			{
				DesetupSyncPpmJobAttributeLookupJobIntervalType(true, true);
				_ppmJobAttributeLookupJobIntervalType = (PpmJobAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmJobAttributeLookupJobIntervalType, new PropertyChangedEventHandler(OnPpmJobAttributeLookupJobIntervalTypePropertyChanged), "PpmJobAttributeLookupJobIntervalType", StaticPMSLibraryScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPpmJobAttributeLookupJobIntervalTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookupJobSchedule</summary>
		private void DesetupSyncPpmJobAttributeLookupJobSchedule(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmJobAttributeLookupJobSchedule, new PropertyChangedEventHandler(OnPpmJobAttributeLookupJobSchedulePropertyChanged), "PpmJobAttributeLookupJobSchedule", StaticPMSLibraryScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobScheduleStatic, true, signalRelatedEntity, "PmslibraryScheduleTasksJobSchedule", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.JalIdJobSchedule });
			_ppmJobAttributeLookupJobSchedule = null;
		}

		/// <summary> Sets up the sync logic for member _ppmJobAttributeLookupJobSchedule</summary>
		private void SetupSyncPpmJobAttributeLookupJobSchedule(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookupJobSchedule!=relatedEntity)
			{
				DesetupSyncPpmJobAttributeLookupJobSchedule(true, true);
				_ppmJobAttributeLookupJobSchedule = (PpmJobAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmJobAttributeLookupJobSchedule, new PropertyChangedEventHandler(OnPpmJobAttributeLookupJobSchedulePropertyChanged), "PpmJobAttributeLookupJobSchedule", StaticPMSLibraryScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdJobScheduleStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPpmJobAttributeLookupJobSchedulePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookupScheduleBasedOn</summary>
		private void DesetupSyncPpmJobAttributeLookupScheduleBasedOn(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmJobAttributeLookupScheduleBasedOn, new PropertyChangedEventHandler(OnPpmJobAttributeLookupScheduleBasedOnPropertyChanged), "PpmJobAttributeLookupScheduleBasedOn", StaticPMSLibraryScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, signalRelatedEntity, "PmslibraryScheduleTasksScheduleBasedOn", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.JalIdScheduleBasedOn });
			_ppmJobAttributeLookupScheduleBasedOn = null;
		}

		/// <summary> Sets up the sync logic for member _ppmJobAttributeLookupScheduleBasedOn</summary>
		private void SetupSyncPpmJobAttributeLookupScheduleBasedOn(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookupScheduleBasedOn!=relatedEntity)
			{
				DesetupSyncPpmJobAttributeLookupScheduleBasedOn(true, true);
				_ppmJobAttributeLookupScheduleBasedOn = (PpmJobAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmJobAttributeLookupScheduleBasedOn, new PropertyChangedEventHandler(OnPpmJobAttributeLookupScheduleBasedOnPropertyChanged), "PpmJobAttributeLookupScheduleBasedOn", StaticPMSLibraryScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPpmJobAttributeLookupScheduleBasedOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookupStaffType</summary>
		private void DesetupSyncPpmJobAttributeLookupStaffType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmJobAttributeLookupStaffType, new PropertyChangedEventHandler(OnPpmJobAttributeLookupStaffTypePropertyChanged), "PpmJobAttributeLookupStaffType", StaticPMSLibraryScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdStaffTypeStatic, true, signalRelatedEntity, "PmslibraryScheduleTasksStaffType", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.JalIdStaffType });
			_ppmJobAttributeLookupStaffType = null;
		}

		/// <summary> Sets up the sync logic for member _ppmJobAttributeLookupStaffType</summary>
		private void SetupSyncPpmJobAttributeLookupStaffType(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookupStaffType!=relatedEntity)
			{
				DesetupSyncPpmJobAttributeLookupStaffType(true, true);
				_ppmJobAttributeLookupStaffType = (PpmJobAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmJobAttributeLookupStaffType, new PropertyChangedEventHandler(OnPpmJobAttributeLookupStaffTypePropertyChanged), "PpmJobAttributeLookupStaffType", StaticPMSLibraryScheduleTaskRelations.PpmJobAttributeLookupEntityUsingJalIdStaffTypeStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPpmJobAttributeLookupStaffTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _ppmJobClass</summary>
		private void DesetupSyncPpmJobClass(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmJobClass, new PropertyChangedEventHandler(OnPpmJobClassPropertyChanged), "PpmJobClass", StaticPMSLibraryScheduleTaskRelations.PpmJobClassEntityUsingPjcIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.PjcId });
			_ppmJobClass = null;
		}

		/// <summary> Sets up the sync logic for member _ppmJobClass</summary>
		private void SetupSyncPpmJobClass(IEntityCore relatedEntity)
		{
			if(_ppmJobClass!=relatedEntity)
			{
				DesetupSyncPpmJobClass(true, true);
				_ppmJobClass = (PpmJobClassEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmJobClass, new PropertyChangedEventHandler(OnPpmJobClassPropertyChanged), "PpmJobClass", StaticPMSLibraryScheduleTaskRelations.PpmJobClassEntityUsingPjcIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPpmJobClassPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _ppmJobIntervalType</summary>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation is keyed on PjiToleranceTypeId, not on a field named after the
			// interval type.
			this.PerformDesetupSyncRelatedEntity(_ppmJobIntervalType, new PropertyChangedEventHandler(OnPpmJobIntervalTypePropertyChanged), "PpmJobIntervalType", StaticPMSLibraryScheduleTaskRelations.PpmJobIntervalTypeEntityUsingPjiToleranceTypeIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.PjiToleranceTypeId });
			_ppmJobIntervalType = null;
		}

		/// <summary> Sets up the sync logic for member _ppmJobIntervalType</summary>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobIntervalType!=relatedEntity)
			{
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmJobIntervalType, new PropertyChangedEventHandler(OnPpmJobIntervalTypePropertyChanged), "PpmJobIntervalType", StaticPMSLibraryScheduleTaskRelations.PpmJobIntervalTypeEntityUsingPjiToleranceTypeIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPpmJobIntervalTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _pMSLibraryComponent</summary>
		private void DesetupSyncPMSLibraryComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_pMSLibraryComponent, new PropertyChangedEventHandler(OnPMSLibraryComponentPropertyChanged), "PMSLibraryComponent", StaticPMSLibraryScheduleTaskRelations.PMSLibraryComponentEntityUsingPtrIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.PtrId });
			_pMSLibraryComponent = null;
		}

		/// <summary> Sets up the sync logic for member _pMSLibraryComponent</summary>
		private void SetupSyncPMSLibraryComponent(IEntityCore relatedEntity)
		{
			if(_pMSLibraryComponent!=relatedEntity)
			{
				DesetupSyncPMSLibraryComponent(true, true);
				_pMSLibraryComponent = (PMSLibraryComponentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_pMSLibraryComponent, new PropertyChangedEventHandler(OnPMSLibraryComponentPropertyChanged), "PMSLibraryComponent", StaticPMSLibraryScheduleTaskRelations.PMSLibraryComponentEntityUsingPtrIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPMSLibraryComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _pMSLibraryJob</summary>
		private void DesetupSyncPMSLibraryJob(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_pMSLibraryJob, new PropertyChangedEventHandler(OnPMSLibraryJobPropertyChanged), "PMSLibraryJob", StaticPMSLibraryScheduleTaskRelations.PMSLibraryJobEntityUsingPjbIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.PjbId });
			_pMSLibraryJob = null;
		}

		/// <summary> Sets up the sync logic for member _pMSLibraryJob</summary>
		private void SetupSyncPMSLibraryJob(IEntityCore relatedEntity)
		{
			if(_pMSLibraryJob!=relatedEntity)
			{
				DesetupSyncPMSLibraryJob(true, true);
				_pMSLibraryJob = (PMSLibraryJobEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_pMSLibraryJob, new PropertyChangedEventHandler(OnPMSLibraryJobPropertyChanged), "PMSLibraryJob", StaticPMSLibraryScheduleTaskRelations.PMSLibraryJobEntityUsingPjbIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnPMSLibraryJobPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _vesselComponent</summary>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselComponent, new PropertyChangedEventHandler(OnVesselComponentPropertyChanged), "VesselComponent", StaticPMSLibraryScheduleTaskRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskFieldIndex.PgrId });
			_vesselComponent = null;
		}

		/// <summary> Sets up the sync logic for member _vesselComponent</summary>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesselComponent, new PropertyChangedEventHandler(OnVesselComponentPropertyChanged), "VesselComponent", StaticPMSLibraryScheduleTaskRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnVesselComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryScheduleTaskEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The fields must exist before the validator is set and before member initialization,
			// because the later steps read them.
			OnInitializing();
			// Passed fields are used as they are; otherwise a fresh empty set is created, as for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PMSLibraryScheduleTaskRelations Relations
		{
			// A new relations object is returned on each call, so callers cannot share mutated
			// state through it.
			get	{ return new PMSLibraryScheduleTaskRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryRoundJobScheduleTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryRoundJobScheduleTasks
		{
			// Index 0 assumes GetRelationsForField returns exactly one relation for this name. A
			// misspelt name would give an empty collection and throw here.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryRoundJobScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryRoundJobScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryRoundJobScheduleTasks")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PMSLibraryRoundJobScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryRoundJobScheduleTasks", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTaskIntervalValue' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTaskIntervalValues
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskIntervalValueEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTaskIntervalValues")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PMSLibraryScheduleTaskIntervalValueEntity, 0, null, null, null, null, "PMSLibraryScheduleTaskIntervalValues", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTaskMappedRank' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTaskMappedRanks
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskMappedRankEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTaskMappedRanks")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PMSLibraryScheduleTaskMappedRankEntity, 0, null, null, null, null, "PMSLibraryScheduleTaskMappedRanks", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTaskPartsConsumable' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTaskPartsConsumables
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskPartsConsumableEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTaskPartsConsumables")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PMSLibraryScheduleTaskPartsConsumableEntity, 0, null, null, null, null, "PMSLibraryScheduleTaskPartsConsumables", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// Many-to-one paths use the non-generic collection with the target factory. The
			// prefetch fills it and the result is set through SetRelatedEntityProperty.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' (approver rank) for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankApproverRank
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankApproverRank")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankApproverRank", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' (responsible rank) for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankResponsibleRank
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankResponsibleRank")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankResponsibleRank", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Department' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.DepartmentEntity, 0, null, null, null, null, "Department", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OilGradeType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOilGradeType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeType")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeType", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmCbmTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTask
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PPMCBMtaskTemplate' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMCBMtaskTemplate
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMCBMtaskTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PPMCBMtaskTemplate")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PPMCBMtaskTemplateEntity, 0, null, null, null, null, "PPMCBMtaskTemplate", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobAttributeLookup' (job class) for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookupJobClass
		{
			// Five paths share PpmJobAttributeLookupEntity as their target. Only the relation and
			// the property name tell them apart.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookupJobClass")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookupJobClass", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobAttributeLookup' (job interval type) for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookupJobIntervalType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookupJobIntervalType")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookupJobIntervalType", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobAttributeLookup' (job schedule) for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookupJobSchedule
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookupJobSchedule")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookupJobSchedule", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobAttributeLookup' (schedule based on) for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookupScheduleBasedOn
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookupScheduleBasedOn")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookupScheduleBasedOn", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobAttributeLookup' (staff type) for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookupStaffType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookupStaffType")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookupStaffType", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobClass' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobClass
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobClassEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobClass")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PpmJobClassEntity, 0, null, null, null, null, "PpmJobClass", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobIntervalType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryComponent' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryComponent
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryComponentEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryComponent")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PMSLibraryComponentEntity, 0, null, null, null, null, "PMSLibraryComponent", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryJob' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJob
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJob")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.PMSLibraryJobEntity, 0, null, null, null, null, "PMSLibraryJob", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselComponent' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EntityType.PMSLibraryScheduleTaskEntity, (int)EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CbtId property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String CbtId
		{
			// Passing true to GetValue returns the type's default instead of null when the field
			// holds no value.
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.CbtId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.CbtId, value); }
		}

		/// <summary> The CmpId property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.CmpId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.CmpId, value); }
		}

		/// <summary> The DepIdResponsibleDepartment property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String DepIdResponsibleDepartment
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.DepIdResponsibleDepartment, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.DepIdResponsibleDepartment, value); }
		}

		/// <summary> The GrdId property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String GrdId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.GrdId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.GrdId, value); }
		}

		/// <summary> The JalIdJobClass property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String JalIdJobClass
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.JalIdJobClass, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.JalIdJobClass, value); }
		}

		/// <summary> The JalIdJobIntervalType property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String JalIdJobIntervalType
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.JalIdJobIntervalType, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.JalIdJobIntervalType, value); }
		}

		/// <summary> The JalIdJobSchedule property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String JalIdJobSchedule
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.JalIdJobSchedule, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.JalIdJobSchedule, value); }
		}

		/// <summary> The JalIdScheduleBasedOn property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String JalIdScheduleBasedOn
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.JalIdScheduleBasedOn, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.JalIdScheduleBasedOn, value); }
		}

		/// <summary> The JalIdStaffType property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String JalIdStaffType
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.JalIdStaffType, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.JalIdStaffType, value); }
		}

		/// <summary> The MlaIdIndicationType property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String MlaIdIndicationType
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.MlaIdIndicationType, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.MlaIdIndicationType, value); }
		}

		/// <summary> The MlaIdSource property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.MlaIdSource, value); }
		}

		/// <summary> The PgrId property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PgrId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PgrId, value); }
		}

		/// <summary> The PjbId property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String PjbId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PjbId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PjbId, value); }
		}

		/// <summary> The PjcId property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String PjcId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PjcId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PjcId, value); }
		}

		/// <summary> The PjiToleranceTypeId property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String PjiToleranceTypeId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PjiToleranceTypeId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PjiToleranceTypeId, value); }
		}

		/// <summary> The PstCreatedBy property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String PstCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstCreatedBy, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstCreatedBy, value); }
		}

		/// <summary> The PstCreatedOn property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.DateTime PstCreatedOn
		{
			// DateTime with default on null means an unset creation date reads as
			// DateTime.MinValue, not null.
			get { return (System.DateTime)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstCreatedOn, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstCreatedOn, value); }
		}

		/// <summary> The PstCriticality property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.Boolean PstCriticality
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstCriticality, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstCriticality, value); }
		}

		/// <summary> The PstDeleted property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.Boolean PstDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstDeleted, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstDeleted, value); }
		}

		/// <summary> The PstHseassessment property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.Boolean PstHseassessment
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstHseassessment, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstHseassessment, value); }
		}

		/// <summary> The PstId property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstId, value); }
		}

		/// <summary> The PstIntervalValue property of the Entity PMSLibraryScheduleTask</summary>
		public virtual Nullable<System.Int32> PstIntervalValue
		{
			// The false argument keeps null as null, so an interval with no value reads as null
			// rather than 0.
			get { return (Nullable<System.Int32>)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstIntervalValue, false); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstIntervalValue, value); }
		}

		/// <summary> The PstRequiredHodapproval property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.Boolean PstRequiredHodapproval
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstRequiredHodapproval, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstRequiredHodapproval, value); }
		}

		/// <summary> The PstRequiredOfficeApproval property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.Boolean PstRequiredOfficeApproval
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstRequiredOfficeApproval, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstRequiredOfficeApproval, value); }
		}

		/// <summary> The PstToleranceToValue property of the Entity PMSLibraryScheduleTask</summary>
		public virtual Nullable<System.Int32> PstToleranceToValue
		{
			// Like PstToleranceValue, this stays null when unset, so a tolerance of 0 and no
			// tolerance can be told apart.
			get { return (Nullable<System.Int32>)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstToleranceToValue, false); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstToleranceToValue, value); }
		}

		/// <summary> The PstToleranceValue property of the Entity PMSLibraryScheduleTask</summary>
		public virtual Nullable<System.Int32> PstToleranceValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstToleranceValue, false); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstToleranceValue, value); }
		}

		/// <summary> The PstUpdatedBy property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String PstUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstUpdatedBy, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstUpdatedBy, value); }
		}

		/// <summary> The PstUpdatedOn property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.DateTime PstUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PstUpdatedOn, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PstUpdatedOn, value); }
		}

		/// <summary> The PtrId property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.PtrId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.PtrId, value); }
		}

		/// <summary> The RnkIdApprover property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String RnkIdApprover
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.RnkIdApprover, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.RnkIdApprover, value); }
		}

		/// <summary> The RnkIdResponsibleRank property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String RnkIdResponsibleRank
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.RnkIdResponsibleRank, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.RnkIdResponsibleRank, value); }
		}

		/// <summary> The Rowguid property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid has no audit or key logic here; whatever value it holds is saved as set.
			get { return (System.Guid)GetValue((int)PMSLibraryScheduleTaskFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.Rowguid, value); }
		}

		/// <summary> The TtcId property of the Entity PMSLibraryScheduleTask</summary>
		public virtual System.String TtcId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskFieldIndex.TtcId, true); }
			set	{ SetValue((int)PMSLibraryScheduleTaskFieldIndex.TtcId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PMSLibraryRoundJobScheduleTaskEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryRoundJobScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryRoundJobScheduleTaskEntity> PMSLibraryRoundJobScheduleTasks
		{
			// The collection is created on first read. "PMSLibraryScheduleTask" is the navigator
			// on each child that points back to this task, and it is set when items are added.
			get { return GetOrCreateEntityCollection<PMSLibraryRoundJobScheduleTaskEntity, PMSLibraryRoundJobScheduleTaskEntityFactory>("PMSLibraryScheduleTask", true, false, ref _pMSLibraryRoundJobScheduleTasks);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PMSLibraryScheduleTaskIntervalValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskIntervalValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity> PMSLibraryScheduleTaskIntervalValues
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskIntervalValueEntity, PMSLibraryScheduleTaskIntervalValueEntityFactory>("PMSLibraryScheduleTask", true, false, ref _pMSLibraryScheduleTaskIntervalValues);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PMSLibraryScheduleTaskMappedRankEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskMappedRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskMappedRankEntity> PMSLibraryScheduleTaskMappedRanks
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskMappedRankEntity, PMSLibraryScheduleTaskMappedRankEntityFactory>("PMSLibraryScheduleTask", true, false, ref _pMSLibraryScheduleTaskMappedRanks);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PMSLibraryScheduleTaskPartsConsumableEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskPartsConsumableEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity> PMSLibraryScheduleTaskPartsConsumables
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskPartsConsumableEntity, PMSLibraryScheduleTaskPartsConsumableEntityFactory>("PMSLibraryScheduleTask", true, false, ref _pMSLibraryScheduleTaskPartsConsumables);	}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			set
			{
				// During deserialization the sync is set up directly so that no signal reaches a
				// related entity that may not be fully restored.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization the navigator setter also updates the reverse
					// collection named "PMSLibraryScheduleTasks" on the company and the CmpId
					// field.
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTasks", "Company", _company, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' (approver rank) which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRankApproverRank
		{
			get	{ return _crewRankApproverRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRankApproverRank(value);
				}
				else
				{
					// The approver rank uses its own reverse name, so setting it does not touch
					// the responsible-rank list on the same CrewRank.
					SetSingleRelatedEntityNavigator(value, "PmslibraryScheduleTasksApproverRank", "CrewRankApproverRank", _crewRankApproverRank, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' (responsible rank) which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRankResponsibleRank
		{
			get	{ return _crewRankResponsibleRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRankResponsibleRank(value);
				}
				else
				{
					// The responsible rank uses its own reverse name, so it does not touch the
					// approver-rank list on the same CrewRank.
					SetSingleRelatedEntityNavigator(value, "PmslibraryScheduleTasksResponsibleRank", "CrewRankResponsibleRank", _crewRankResponsibleRank, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get	{ return _department; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTasks", "Department", _department, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'OilGradeTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual OilGradeTypeEntity OilGradeType
		{
			get	{ return _oilGradeType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOilGradeType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTasks", "OilGradeType", _oilGradeType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get	{ return _ppmAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTasks", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmCbmTaskEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmCbmTaskEntity PpmCbmTask
		{
			get	{ return _ppmCbmTask; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmCbmTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTasks", "PpmCbmTask", _ppmCbmTask, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PPMCBMtaskTemplateEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PPMCBMtaskTemplateEntity PPMCBMtaskTemplate
		{
			get	{ return _pPMCBMtaskTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPPMCBMtaskTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTasks", "PPMCBMtaskTemplate", _pPMCBMtaskTemplate, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' (job class) which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookupJobClass
		{
			get	{ return _ppmJobAttributeLookupJobClass; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookupJobClass(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PmslibraryScheduleTasksJobClass", "PpmJobAttributeLookupJobClass", _ppmJobAttributeLookupJobClass, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' (job interval type) which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookupJobIntervalType
		{
			get	{ return _ppmJobAttributeLookupJobIntervalType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookupJobIntervalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PmslibraryScheduleTasksJobIntervalType", "PpmJobAttributeLookupJobIntervalType", _ppmJobAttributeLookupJobIntervalType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' (job schedule) which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookupJobSchedule
		{
			get	{ return _ppmJobAttributeLookupJobSchedule; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookupJobSchedule(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PmslibraryScheduleTasksJobSchedule", "PpmJobAttributeLookupJobSchedule", _ppmJobAttributeLookupJobSchedule, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' (schedule based on) which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookupScheduleBasedOn
		{
			get	{ return _ppmJobAttributeLookupScheduleBasedOn; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookupScheduleBasedOn(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PmslibraryScheduleTasksScheduleBasedOn", "PpmJobAttributeLookupScheduleBasedOn", _ppmJobAttributeLookupScheduleBasedOn, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' (staff type) which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookupStaffType
		{
			get	{ return _ppmJobAttributeLookupStaffType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobAttributeLookupStaffType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PmslibraryScheduleTasksStaffType", "PpmJobAttributeLookupStaffType", _ppmJobAttributeLookupStaffType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobClassEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmJobClassEntity PpmJobClass
		{
			get	{ return _ppmJobClass; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobClass(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTasks", "PpmJobClass", _ppmJobClass, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get	{ return _ppmJobIntervalType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTasks", "PpmJobIntervalType", _ppmJobIntervalType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PMSLibraryComponentEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PMSLibraryComponentEntity PMSLibraryComponent
		{
			get	{ return _pMSLibraryComponent; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPMSLibraryComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTasks", "PMSLibraryComponent", _pMSLibraryComponent, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PMSLibraryJobEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PMSLibraryJobEntity PMSLibraryJob
		{
			get	{ return _pMSLibraryJob; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPMSLibraryJob(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTasks", "PMSLibraryJob", _pMSLibraryJob, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get	{ return _vesselComponent; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTasks", "VesselComponent", _vesselComponent, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Not part of an inheritance hierarchy, so fetches need no type filter.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.PMSLibraryScheduleTaskEntity; }
		}
		#endregion

		#region Validation and Auditing
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			// Only the base hook runs here, so no validation rules are registered at
			// initialization in this class.
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of state, so setting the same value
				// twice raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					// The handler is copied from the field only by this check. A subscriber
					// removed on another thread between the check and the call is not guarded
					// here.
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records field errors.</summary>
		/// <returns>true if the entity has no field errors, false otherwise</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message for the field named by its key. A null or empty
			// string means the rule passed.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// The error is recorded without an append flag, so a second failing rule for
					// the same key replaces the earlier message.
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged makes bound views re-read the error for that field.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on all recorded field errors, not just the rules run here. An
			// entity with no rules and no errors is valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created/updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service comes from ServiceLocator.Current. Saving without auditing bypassed
			// therefore needs a registered IContextUserService.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Matching is done by suffix on every field name rather than by fixed fields. Here
			// PstCreatedBy, PstCreatedOn, PstUpdatedBy and PstUpdatedOn are the ones that match,
			// and any new field ending the same way would be stamped too.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created values are written only for a new entity, so later saves never move the
				// creation stamp.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is left as
						// it is instead of being cleared.
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Readers comparing these
						// stamps across machines need the same time zone.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated values are written on every save, inserts included. A new row therefore
				// gets matching created and updated stamps.
				if(fieldName.EndsWith("UpdatedBy"))
				{
					// A null user id keeps the previous UpdatedBy value. Only the time stamp then
					// changes.
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first. After it, the order matters. Audit fields are filled
			// before validation so that rules see the values that will be stored. Validation
			// throws before a key is generated, so an invalid entity never receives a primary key.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves the CreatedBy/On and UpdatedBy/On fields
			// exactly as the caller set them, for example when copying rows whose audit values
			// must be kept.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// ValidateThis also counts errors set earlier through SetRelatedEntityFieldError. An
			// error recorded before the save blocks it even if every rule now passes.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded, so the
				// loop is guarded. The exception is still thrown, just with an empty list.
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Each field error sits on its own line after the fixed heading. With errors "A"
				// and "B" the message ends in a newline, then "A", then a newline, then "B". The
				// entity itself travels with the exception.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errors.ToString()), this);
			}
			// Keys are generated only for inserts. An existing row keeps its key even when PstId
			// is null in memory.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				// Only a single string key column qualifies. Composite or non-string keys are left
				// for the caller or the database to supply.
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller already set is never overwritten. Only a null key
						// triggers generation; an empty string does not.
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through ServiceLocator.Current, so a
							// locator must be configured before the first insert.
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// Entities the generator does not treat as standard identifiers keep a
							// null key and go to the database without one.
							if(keyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error for the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">Error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded with no append flag and counts at the next ValidateThis, so it
			// blocks the next save unless it has been removed.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
