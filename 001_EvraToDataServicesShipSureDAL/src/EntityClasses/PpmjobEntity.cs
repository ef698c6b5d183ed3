using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PPMJOB'.<br>Note:              <br><i>Entity mentioned is already
    /// defined in the database. Therefore, all fields to be mapped are already
    /// defined in the template property</i> 
    /// </br>
	/// </summary>
	[Serializable]
	public class PpmjobEntity : CommonEntityBase
	{
		private EntityCollection<PpmJobIntervalValueEntity> _ppmJobIntervalValues;
		private EntityCollection<PPMJobParameterMappingEntity> _pPMJobParameterMappings;
		private EntityCollection<PPMRoundJobParameterEntity> _pPMRoundJobParameters;
		private EntityCollection<ScheduleTaskEntity> _scheduleTasks;
		private EntityCollection<WorkOrderEntity> _workOrders;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookupRequestStatus;
		private PpmCbmTaskEntity _ppmCbmTask;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookup;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookup1;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookup2;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookup3;
		private PpmJobClassEntity _ppmJobClass;
		private PpmJobDescriptionEntity _ppmJobDescription;
		private VesselComponentEntity _vesselComponent;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or a derived class is constructed. </summary>
		static PpmjobEntity()
		{
			// The dictionaries are built once per type and shared by all instances. Altering them
			// at runtime is not thread safe.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PpmjobEntity():base("PpmjobEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. Used for passing along fetched data from an outside source, like a DataReader.</param>
		public PpmjobEntity(IEntityFields2 fields):base("PpmjobEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PpmjobEntity</param>
		public PpmjobEntity(IValidator validator):base("PpmjobEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="pjbId">PK value for Ppmjob which data should be fetched into this Ppmjob object</param>
		public PpmjobEntity(System.String pjbId):base("PpmjobEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the fields already exist. This alone does
			// not fetch any data.
			this.PjbId = pjbId;
		}

		/// <summary> CTor</summary>
		/// <param name="pjbId">PK value for Ppmjob which data should be fetched into this Ppmjob object</param>
		/// <param name="validator">The custom validator object for this PpmjobEntity</param>
		public PpmjobEntity(System.String pjbId, IValidator validator):base("PpmjobEntity")
		{
			InitClassEmpty(validator, null);
			this.PjbId = pjbId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmjobEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are read back only with non-fast serialization, matching
			// GetObjectData. With fast serialization the member queue methods restore the
			// collections instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmJobIntervalValues = (EntityCollection<PpmJobIntervalValueEntity>)info.GetValue("_ppmJobIntervalValues", typeof(EntityCollection<PpmJobIntervalValueEntity>));
				_pPMJobParameterMappings = (EntityCollection<PPMJobParameterMappingEntity>)info.GetValue("_pPMJobParameterMappings", typeof(EntityCollection<PPMJobParameterMappingEntity>));
				_pPMRoundJobParameters = (EntityCollection<PPMRoundJobParameterEntity>)info.GetValue("_pPMRoundJobParameters", typeof(EntityCollection<PPMRoundJobParameterEntity>));
				_scheduleTasks = (EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasks", typeof(EntityCollection<ScheduleTaskEntity>));
				_workOrders = (EntityCollection<WorkOrderEntity>)info.GetValue("_workOrders", typeof(EntityCollection<WorkOrderEntity>));
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// The AfterSave handlers are not serialized, so each restored related entity
					// must be rewired here. Without this, saving it would no longer notify this
					// entity.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookupRequestStatus = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupRequestStatus", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookupRequestStatus!=null)
				{
					_ppmAttributeLookupRequestStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmCbmTask = (PpmCbmTaskEntity)info.GetValue("_ppmCbmTask", typeof(PpmCbmTaskEntity));
				if(_ppmCbmTask!=null)
				{
					_ppmCbmTask.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				_ppmJobClass = (PpmJobClassEntity)info.GetValue("_ppmJobClass", typeof(PpmJobClassEntity));
				if(_ppmJobClass!=null)
				{
					_ppmJobClass.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobDescription = (PpmJobDescriptionEntity)info.GetValue("_ppmJobDescription", typeof(PpmJobDescriptionEntity));
				if(_ppmJobDescription!=null)
				{
					_ppmJobDescription.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs after all members are restored because it needs the complete
				// object graph to rebuild field info.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Setting a foreign key field directly detaches the cached related entity so that the
			// navigator and the key cannot disagree. The key itself is kept, because the second
			// argument passes false for resetting key fields.
			switch((PpmjobFieldIndex)fieldIndex)
			{
				case PpmjobFieldIndex.CbtId:
					DesetupSyncPpmCbmTask(true, false);
					break;
				case PpmjobFieldIndex.JalIdJobClass:
					DesetupSyncPpmJobAttributeLookup1(true, false);
					break;
				case PpmjobFieldIndex.JalIdJobIntervalType:
					DesetupSyncPpmJobAttributeLookup2(true, false);
					break;
				case PpmjobFieldIndex.JalIdJobSchedule:
					DesetupSyncPpmJobAttributeLookup3(true, false);
					break;
				case PpmjobFieldIndex.JalIdScheduleBasedOn:
					DesetupSyncPpmJobAttributeLookup(true, false);
					break;
				case PpmjobFieldIndex.MlaIdIndicationType:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PpmjobFieldIndex.MlaIdRequestStatus:
					DesetupSyncPpmAttributeLookupRequestStatus(true, false);
					break;
				case PpmjobFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case PpmjobFieldIndex.PjcId:
					DesetupSyncPpmJobClass(true, false);
					break;
				case PpmjobFieldIndex.PjdId:
					DesetupSyncPpmJobDescription(true, false);
					break;
				case PpmjobFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				// Fields that are not foreign keys are passed to the base implementation.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is indicating a 1:n related entity, the entity is added to the collection indicated.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookupRequestStatus":
					this.PpmAttributeLookupRequestStatus = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmCbmTask":
					this.PpmCbmTask = (PpmCbmTaskEntity)entity;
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
				case "PpmJobClass":
					this.PpmJobClass = (PpmJobClassEntity)entity;
					break;
				case "PpmJobDescription":
					this.PpmJobDescription = (PpmJobDescriptionEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "PpmJobIntervalValues":
					this.PpmJobIntervalValues.Add((PpmJobIntervalValueEntity)entity);
					break;
				case "PPMJobParameterMappings":
					this.PPMJobParameterMappings.Add((PPMJobParameterMappingEntity)entity);
					break;
				case "PPMRoundJobParameters":
					this.PPMRoundJobParameters.Add((PPMRoundJobParameterEntity)entity);
					break;
				case "ScheduleTasks":
					this.ScheduleTasks.Add((ScheduleTaskEntity)entity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)entity);
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					// Names not listed here are handed on to the extension hook, so partial code
					// can handle extra relations.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the RelationCollection for the particularly named property, which should represent a EntityRelation. </summary>
		/// <param name="fieldName">Name of the property which represents a relation.</param>
		/// <returns>The RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the RelationCollection for the property with the name specified.</summary>
		/// <param name="fieldName">Fieldname to get relation collection for. </param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(PpmjobEntity.Relations.PpmAttributeLookupEntityUsingMlaIdIndicationType);
					break;
				case "PpmAttributeLookupRequestStatus":
					toReturn.Add(PpmjobEntity.Relations.PpmAttributeLookupEntityUsingMlaIdRequestStatus);
					break;
				case "PpmCbmTask":
					toReturn.Add(PpmjobEntity.Relations.PpmCbmTaskEntityUsingCbtId);
					break;
				case "PpmJobAttributeLookup":
					toReturn.Add(PpmjobEntity.Relations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn);
					break;
				case "PpmJobAttributeLookup1":
					toReturn.Add(PpmjobEntity.Relations.PpmJobAttributeLookupEntityUsingJalIdJobClass);
					break;
				case "PpmJobAttributeLookup2":
					toReturn.Add(PpmjobEntity.Relations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalType);
					break;
				case "PpmJobAttributeLookup3":
					toReturn.Add(PpmjobEntity.Relations.PpmJobAttributeLookupEntityUsingJalIdJobSchedule);
					break;
				case "PpmJobClass":
					toReturn.Add(PpmjobEntity.Relations.PpmJobClassEntityUsingPjcId);
					break;
				case "PpmJobDescription":
					toReturn.Add(PpmjobEntity.Relations.PpmJobDescriptionEntityUsingPjdId);
					break;
				case "VesselComponent":
					toReturn.Add(PpmjobEntity.Relations.VesselComponentEntityUsingPgrId);
					break;
				case "PpmJobIntervalValues":
					toReturn.Add(PpmjobEntity.Relations.PpmJobIntervalValueEntityUsingPjbId);
					break;
				case "PPMJobParameterMappings":
					toReturn.Add(PpmjobEntity.Relations.PPMJobParameterMappingEntityUsingPjbId);
					break;
				case "PPMRoundJobParameters":
					toReturn.Add(PpmjobEntity.Relations.PPMRoundJobParameterEntityUsingPjbId);
					break;
				case "ScheduleTasks":
					toReturn.Add(PpmjobEntity.Relations.ScheduleTaskEntityUsingPjbId);
					break;
				case "WorkOrders":
					toReturn.Add(PpmjobEntity.Relations.WorkOrderEntityUsingPjbId);
					break;
				case "Vessel":
					toReturn.Add(PpmjobEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so asking about any relation, or
			// about null, depends only on the base answer.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookupRequestStatus":
					SetupSyncPpmAttributeLookupRequestStatus(relatedEntity);
					break;
				case "PpmCbmTask":
					SetupSyncPpmCbmTask(relatedEntity);
					break;
				case "PpmJobAttributeLookup":
					SetupSyncPpmJobAttributeLookup(relatedEntity);
					break;
				case "PpmJobAttributeLookup1":
					SetupSyncPpmJobAttributeLookup1(relatedEntity);
					break;
				case "PpmJobAttributeLookup2":
					SetupSyncPpmJobAttributeLookup2(relatedEntity);
					break;
				case "PpmJobAttributeLookup3":
					SetupSyncPpmJobAttributeLookup3(relatedEntity);
					break;
				case "PpmJobClass":
					SetupSyncPpmJobClass(relatedEntity);
					break;
				case "PpmJobDescription":
					SetupSyncPpmJobDescription(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "PpmJobIntervalValues":
					this.PpmJobIntervalValues.Add((PpmJobIntervalValueEntity)relatedEntity);
					break;
				case "PPMJobParameterMappings":
					this.PPMJobParameterMappings.Add((PPMJobParameterMappingEntity)relatedEntity);
					break;
				case "PPMRoundJobParameters":
					this.PPMRoundJobParameters.Add((PPMRoundJobParameterEntity)relatedEntity);
					break;
				case "ScheduleTasks":
					this.ScheduleTasks.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting a single related entity resets the matching foreign key field, because the
			// second argument is true. For collections, the flag decides whether the child's
			// many-to-one side is told about the removal.
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookupRequestStatus":
					DesetupSyncPpmAttributeLookupRequestStatus(false, true);
					break;
				case "PpmCbmTask":
					DesetupSyncPpmCbmTask(false, true);
					break;
				case "PpmJobAttributeLookup":
					DesetupSyncPpmJobAttributeLookup(false, true);
					break;
				case "PpmJobAttributeLookup1":
					DesetupSyncPpmJobAttributeLookup1(false, true);
					break;
				case "PpmJobAttributeLookup2":
					DesetupSyncPpmJobAttributeLookup2(false, true);
					break;
				case "PpmJobAttributeLookup3":
					DesetupSyncPpmJobAttributeLookup3(false, true);
					break;
				case "PpmJobClass":
					DesetupSyncPpmJobClass(false, true);
					break;
				case "PpmJobDescription":
					DesetupSyncPpmJobDescription(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "PpmJobIntervalValues":
					this.PerformRelatedEntityRemoval(this.PpmJobIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMJobParameterMappings":
					this.PerformRelatedEntityRemoval(this.PPMJobParameterMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRoundJobParameters":
					this.PerformRelatedEntityRemoval(this.PPMRoundJobParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduleTasks":
					this.PerformRelatedEntityRemoval(this.ScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrders":
					this.PerformRelatedEntityRemoval(this.WorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity as part of a recursive save, so it returns an empty
			// list. The child collections are saved through the member collections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every attached parent entity is returned, so a recursive save persists the parents
			// first and their keys exist before this row is inserted. Parents that are null are
			// skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookupRequestStatus!=null)
			{
				toReturn.Add(_ppmAttributeLookupRequestStatus);
			}
			if(_ppmCbmTask!=null)
			{
				toReturn.Add(_ppmCbmTask);
			}
			if(_ppmJobAttributeLookup!=null)
			{
				toReturn.Add(_ppmJobAttributeLookup);
			}
			if(_ppmJobAttributeLookup1!=null)
			{
				toReturn.Add(_ppmJobAttributeLookup1);
			}
			if(_ppmJobAttributeLookup2!=null)
			{
				toReturn.Add(_ppmJobAttributeLookup2);
			}
			if(_ppmJobAttributeLookup3!=null)
			{
				toReturn.Add(_ppmJobAttributeLookup3);
			}
			if(_ppmJobClass!=null)
			{
				toReturn.Add(_ppmJobClass);
			}
			if(_ppmJobDescription!=null)
			{
				toReturn.Add(_ppmJobDescription);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PpmJobIntervalValues);
			toReturn.Add(this.PPMJobParameterMappings);
			toReturn.Add(this.PPMRoundJobParameters);
			toReturn.Add(this.ScheduleTasks);
			toReturn.Add(this.WorkOrders);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Both the related entities and the collections are written as null when this entity
			// is marked for deletion, so a deleted entity does not carry its graph along. Empty
			// collections are also written as null, and the getters recreate them on demand.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_ppmJobIntervalValues", ((_ppmJobIntervalValues!=null) && (_ppmJobIntervalValues.Count>0) && !this.MarkedForDeletion)?_ppmJobIntervalValues:null);
				info.AddValue("_pPMJobParameterMappings", ((_pPMJobParameterMappings!=null) && (_pPMJobParameterMappings.Count>0) && !this.MarkedForDeletion)?_pPMJobParameterMappings:null);
				info.AddValue("_pPMRoundJobParameters", ((_pPMRoundJobParameters!=null) && (_pPMRoundJobParameters.Count>0) && !this.MarkedForDeletion)?_pPMRoundJobParameters:null);
				info.AddValue("_scheduleTasks", ((_scheduleTasks!=null) && (_scheduleTasks.Count>0) && !this.MarkedForDeletion)?_scheduleTasks:null);
				info.AddValue("_workOrders", ((_workOrders!=null) && (_workOrders.Count>0) && !this.MarkedForDeletion)?_workOrders:null);
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookupRequestStatus", (!this.MarkedForDeletion?_ppmAttributeLookupRequestStatus:null));
				info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));
				info.AddValue("_ppmJobAttributeLookup", (!this.MarkedForDeletion?_ppmJobAttributeLookup:null));
				info.AddValue("_ppmJobAttributeLookup1", (!this.MarkedForDeletion?_ppmJobAttributeLookup1:null));
				info.AddValue("_ppmJobAttributeLookup2", (!this.MarkedForDeletion?_ppmJobAttributeLookup2:null));
				info.AddValue("_ppmJobAttributeLookup3", (!this.MarkedForDeletion?_ppmJobAttributeLookup3:null));
				info.AddValue("_ppmJobClass", (!this.MarkedForDeletion?_ppmJobClass:null));
				info.AddValue("_ppmJobDescription", (!this.MarkedForDeletion?_ppmJobDescription:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base serialization always runs, in every optimization mode, because it carries
			// the fields themselves.
			base.GetObjectData(info, context);
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: VesId .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCVesId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the current VesId value. An unsaved change to VesId is therefore
			// included in the uniqueness check.
			filter.Add(PpmjobFields.VesId == this.Fields.GetCurrentValue((int)PpmjobFieldIndex.VesId));
 			return filter;
		}

		/// <summary> Gets all relations of the PpmjobEntity</summary>
		public static PpmjobRelations Relations
		{
			// Each access builds a new relations object. Callers that use it often should keep a
			// reference to it.
			get	{ return new PpmjobRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PpmJobIntervalValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalValues
		{
			// The relation is taken from GetRelationsForField, so the field name passed here must
			// exactly match a case there. An unknown name returns an empty collection, and
			// indexing it fails.
			get { return new PrefetchPathElement2(new EntityCollection<PpmJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalValueEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalValueEntity, 0, null, null, null, null, "PpmJobIntervalValues", RelationType.OneToMany);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PPMJobParameterMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMJobParameterMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<PPMJobParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMJobParameterMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PPMJobParameterMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMJobParameterMappingEntity, 0, null, null, null, null, "PPMJobParameterMappings", RelationType.OneToMany);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PPMRoundJobParameter' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMRoundJobParameters
		{
			get { return new PrefetchPathElement2(new EntityCollection<PPMRoundJobParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRoundJobParameterEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRoundJobParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobParameterEntity, 0, null, null, null, null, "PPMRoundJobParameters", RelationType.OneToMany);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'ScheduleTask' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathScheduleTasks
		{
			get { return new PrefetchPathElement2(new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasks", RelationType.OneToMany);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'WorkOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrders
		{
			get { return new PrefetchPathElement2(new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrders", RelationType.OneToMany);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PPMAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", RelationType.ManyToOne);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PPMAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupRequestStatus
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookupRequestStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupRequestStatus", RelationType.ManyToOne);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PPMCBMTask' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTask
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", RelationType.ManyToOne);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PPMJobAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup", RelationType.ManyToOne);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PPMJobAttributeLookup_' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup1", RelationType.ManyToOne);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PPMJobAttributeLookup__' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup2
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookup2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup2", RelationType.ManyToOne);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PPMJobAttributeLookup__s' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup3
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookup3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup3", RelationType.ManyToOne);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PPMJobClass' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobClass
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobClassEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobClass")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, 0, null, null, null, null, "PpmJobClass", RelationType.ManyToOne);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'PPMJobDescription' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobDescription
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobDescriptionEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobDescription")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, 0, null, null, null, null, "PpmJobDescription", RelationType.ManyToOne);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'VesselComponent' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", RelationType.ManyToOne);}
		}
			
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Vessel is declared OneToOne here, while its setter and sync work through VesId like
			// the other single references.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.OneToOne);}
		}

		/// <summary>Gets a dictionary instance with custom properties valid for entity types. Hashtables for both the type of this entity and all the fields in this entity are returned.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Gets a dictionary instance with custom property hashtables for the fields of this entity, keyed on fieldname. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets a dictionary instance with custom property hashtables for the fields of this entity, keyed on fieldname. Every inheriting class overrides this method and returns its own set.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CbtId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."CBT_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String CbtId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.CbtId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.CbtId, value); }
		}

		/// <summary>The EdtId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."EDT_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String EdtId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.EdtId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.EdtId, value); }
		}

		/// <summary>The JalIdJobClass property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."JAL_ID_JOB_CLASS"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String JalIdJobClass
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.JalIdJobClass, true); }
			set	{ SetValue((int)PpmjobFieldIndex.JalIdJobClass, value); }
		}

		/// <summary>The JalIdJobIntervalType property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."JAL_ID_JOB_INTERVAL_TYPE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String JalIdJobIntervalType
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.JalIdJobIntervalType, true); }
			set	{ SetValue((int)PpmjobFieldIndex.JalIdJobIntervalType, value); }
		}

		/// <summary>The JalIdJobSchedule property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."JAL_ID_JOB_SCHEDULE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String JalIdJobSchedule
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.JalIdJobSchedule, true); }
			set	{ SetValue((int)PpmjobFieldIndex.JalIdJobSchedule, value); }
		}

		/// <summary>The JalIdScheduleBasedOn property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."JAL_ID_SCHEDULE_BASED_ON"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String JalIdScheduleBasedOn
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.JalIdScheduleBasedOn, true); }
			set	{ SetValue((int)PpmjobFieldIndex.JalIdScheduleBasedOn, value); }
		}

		/// <summary>The MigratedDataSrcReferenceId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."MIGRATED_DATA_SRC_REFERENCE_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 220.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String MigratedDataSrcReferenceId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.MigratedDataSrcReferenceId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.MigratedDataSrcReferenceId, value); }
		}

		/// <summary>The MlaIdIndicationType property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."MLA_ID_INDICATION_TYPE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String MlaIdIndicationType
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.MlaIdIndicationType, true); }
			set	{ SetValue((int)PpmjobFieldIndex.MlaIdIndicationType, value); }
		}

		/// <summary>The MlaIdRequestStatus property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."MLA_ID_REQUEST_STATUS"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String MlaIdRequestStatus
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.MlaIdRequestStatus, true); }
			set	{ SetValue((int)PpmjobFieldIndex.MlaIdRequestStatus, value); }
		}

		/// <summary>The PgrId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PGR_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PgrId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PgrId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PgrId, value); }
		}

		/// <summary>The PjaId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJA_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjaId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjaId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjaId, value); }
		}

		/// <summary>The PjbAmos property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_AMOS"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjbAmos
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjbAmos, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbAmos, value); }
		}

		/// <summary>The PjbApplicableForControlOfWork property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_APPLICABLE_FOR_CONTROL_OF_WORK"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Boolean> PjbApplicableForControlOfWork
		{ 
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmjobFieldIndex.PjbApplicableForControlOfWork, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbApplicableForControlOfWork, value); }
		}

		/// <summary>The PjbCertificationAndTrainingRequired property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_CERTIFICATION_AND_TRAINING_REQUIRED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Boolean> PjbCertificationAndTrainingRequired
		{ 
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmjobFieldIndex.PjbCertificationAndTrainingRequired, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbCertificationAndTrainingRequired, value); }
		}

		/// <summary>The PjbCreatedBy property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjbCreatedBy
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjbCreatedBy, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbCreatedBy, value); }
		}

		/// <summary>The PjbCreatedOn property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.DateTime> PjbCreatedOn
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)PpmjobFieldIndex.PjbCreatedOn, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbCreatedOn, value); }
		}

		/// <summary>The PjbCriticality property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_CRITICALITY"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Boolean> PjbCriticality
		{ 
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmjobFieldIndex.PjbCriticality, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbCriticality, value); }
		}

		/// <summary>The PjbDeleted property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_DELETED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/></remarks>
		public virtual System.Boolean PjbDeleted
		{ 
			get { return (System.Boolean)GetValue((int)PpmjobFieldIndex.PjbDeleted, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbDeleted, value); }
		}

		/// <summary>The PjbEfomRequired property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_EFOM_REQUIRED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Boolean> PjbEfomRequired
		{ 
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmjobFieldIndex.PjbEfomRequired, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbEfomRequired, value); }
		}

		/// <summary>The PjbHseassessment property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_HSEASSESSMENT"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Boolean> PjbHseassessment
		{ 
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmjobFieldIndex.PjbHseassessment, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbHseassessment, value); }
		}

		/// <summary>The PjbId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjbId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjbId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbId, value); }
		}

		/// <summary>The PjbIntervalDefaultValue property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_INTERVAL_DEFAULT_VALUE"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Int32> PjbIntervalDefaultValue
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)PpmjobFieldIndex.PjbIntervalDefaultValue, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbIntervalDefaultValue, value); }
		}

		/// <summary>The PjbJsaPermit property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_JSA_PERMIT"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Boolean> PjbJsaPermit
		{ 
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmjobFieldIndex.PjbJsaPermit, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbJsaPermit, value); }
		}

		/// <summary>The PjbJsaRequired property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_JSA_REQUIRED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Boolean> PjbJsaRequired
		{ 
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmjobFieldIndex.PjbJsaRequired, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbJsaRequired, value); }
		}

		/// <summary>The PjbName property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_NAME"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjbName
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjbName, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbName, value); }
		}

		/// <summary>The PjbOriginSource property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_ORIGIN_SOURCE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjbOriginSource
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjbOriginSource, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbOriginSource, value); }
		}

		/// <summary>The PjbRejectComment property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_REJECT_COMMENT"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 370.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjbRejectComment
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjbRejectComment, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbRejectComment, value); }
		}

		/// <summary>The PjbRequestClosedBy property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_REQUEST_CLOSED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjbRequestClosedBy
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjbRequestClosedBy, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbRequestClosedBy, value); }
		}

		/// <summary>The PjbRequestClosedOn property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_REQUEST_CLOSED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.DateTime> PjbRequestClosedOn
		{ 
			get { return (System.Nullable<System.DateTime>)GetValue((int)PpmjobFieldIndex.PjbRequestClosedOn, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbRequestClosedOn, value); }
		}

		/// <summary>The PjbRequestNumber property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_REQUEST_NUMBER"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjbRequestNumber
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjbRequestNumber, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbRequestNumber, value); }
		}

		/// <summary>The PjbRequiredHodapproval property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_REQUIRED_HODAPPROVAL"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Boolean> PjbRequiredHodapproval
		{ 
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmjobFieldIndex.PjbRequiredHodapproval, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbRequiredHodapproval, value); }
		}

		/// <summary>The PjbRequiredOfficeApproval property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_REQUIRED_OFFICE_APPROVAL"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Boolean> PjbRequiredOfficeApproval
		{ 
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmjobFieldIndex.PjbRequiredOfficeApproval, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbRequiredOfficeApproval, value); }
		}

		/// <summary>The PjbRoundJobComponentTitle property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_ROUND_JOB_COMPONENT_TITLE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjbRoundJobComponentTitle
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjbRoundJobComponentTitle, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbRoundJobComponentTitle, value); }
		}

		/// <summary>The PjbSortIndex property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_SORT_INDEX"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 1, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Decimal> PjbSortIndex
		{ 
			get { return (System.Nullable<System.Decimal>)GetValue((int)PpmjobFieldIndex.PjbSortIndex, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbSortIndex, value); }
		}

		/// <summary>The PjbToolsAndJigsRequired property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_TOOLS_AND_JIGS_REQUIRED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.Nullable<System.Boolean> PjbToolsAndJigsRequired
		{ 
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmjobFieldIndex.PjbToolsAndJigsRequired, false); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbToolsAndJigsRequired, value); }
		}

		/// <summary>The PjbUpdatedBy property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjbUpdatedBy
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjbUpdatedBy, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbUpdatedBy, value); }
		}

		/// <summary>The PjbUpdatedOn property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/></remarks>
		public virtual System.DateTime PjbUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)PpmjobFieldIndex.PjbUpdatedOn, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbUpdatedOn, value); }
		}

		/// <summary>The PjbVesselJobDescription property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJB_VESSEL_JOB_DESCRIPTION"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjbVesselJobDescription
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjbVesselJobDescription, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjbVesselJobDescription, value); }
		}

		/// <summary>The PjcId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJC_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjcId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjcId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjcId, value); }
		}

		/// <summary>The PjdId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJD_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjdId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjdId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjdId, value); }
		}

		/// <summary>The PjiId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJI_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjiId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjiId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjiId, value); }
		}

		/// <summary>The PjlId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PJL_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PjlId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PjlId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PjlId, value); }
		}

		/// <summary>The PmlId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PML_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PmlId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PmlId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PmlId, value); }
		}

		/// <summary>The PptId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."PPT_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.<br/></remarks>
		public virtual System.String PptId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.PptId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.PptId, value); }
		}

		/// <summary>The Rowguid property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/></remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)PpmjobFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmjobFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity Ppmjob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJOB"."VES_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/></remarks>
		public virtual System.String VesId
		{ 
			get { return (System.String)GetValue((int)PpmjobFieldIndex.VesId, true); }
			set	{ SetValue((int)PpmjobFieldIndex.VesId, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PpmJobIntervalValues'</summary>
		[TypeContainedAttribute(typeof(PpmJobIntervalValueEntity))]
		public virtual EntityCollection<PpmJobIntervalValueEntity> PpmJobIntervalValues
		{
			// The collection is created on first access. Because of that, the serialization and
			// queue code reads the backing fields, where null means the collection was never used.
			get { return GetOrCreateEntityCollection<PpmJobIntervalValueEntity, PpmJobIntervalValueEntityFactory>("Ppmjob", true, false, ref _ppmJobIntervalValues); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PPMJobParameterMappings'</summary>
		[TypeContainedAttribute(typeof(PPMJobParameterMappingEntity))]
		public virtual EntityCollection<PPMJobParameterMappingEntity> PPMJobParameterMappings
		{
			get { return GetOrCreateEntityCollection<PPMJobParameterMappingEntity, PPMJobParameterMappingEntityFactory>("Ppmjob", true, false, ref _pPMJobParameterMappings); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PPMRoundJobParameters'</summary>
		[TypeContainedAttribute(typeof(PPMRoundJobParameterEntity))]
		public virtual EntityCollection<PPMRoundJobParameterEntity> PPMRoundJobParameters
		{
			get { return GetOrCreateEntityCollection<PPMRoundJobParameterEntity, PPMRoundJobParameterEntityFactory>("Ppmjob", true, false, ref _pPMRoundJobParameters); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.ScheduleTasks'</summary>
		[TypeContainedAttribute(typeof(ScheduleTaskEntity))]
		public virtual EntityCollection<ScheduleTaskEntity> ScheduleTasks
		{
			get { return GetOrCreateEntityCollection<ScheduleTaskEntity, ScheduleTaskEntityFactory>("Ppmjob", true, false, ref _scheduleTasks); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.WorkOrders'</summary>
		[TypeContainedAttribute(typeof(WorkOrderEntity))]
		public virtual EntityCollection<WorkOrderEntity> WorkOrders
		{
			get { return GetOrCreateEntityCollection<WorkOrderEntity, WorkOrderEntityFactory>("Ppmjob", true, false, ref _workOrders); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PpmAttributeLookup'</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			// The string "Ppmjobs" names the navigator on the lookup side that points back to this
			// job. During deserialization only local sync is set up, so the related side is not
			// notified twice.
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "Ppmjobs", "PpmAttributeLookup", _ppmAttributeLookup, true); }}
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PpmAttributeLookupRequestStatus'</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookupRequestStatus
		{
			get { return _ppmAttributeLookupRequestStatus; }
			// This relation uses the back navigator "Ppmjobs_", which keeps it apart from the
			// indication-type relation to the same lookup entity type.
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookupRequestStatus(value); } else { SetSingleRelatedEntityNavigator(value, "Ppmjobs_", "PpmAttributeLookupRequestStatus", _ppmAttributeLookupRequestStatus, true); }}
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PpmCbmTask'</summary>
		[Browsable(false)]
		public virtual PpmCbmTaskEntity PpmCbmTask
		{
			get { return _ppmCbmTask; }
			set { if(this.IsDeserializing) { SetupSyncPpmCbmTask(value); } else { SetSingleRelatedEntityNavigator(value, "Ppmjobs", "PpmCbmTask", _ppmCbmTask, true); }}
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PpmJobAttributeLookup'</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup
		{
			get { return _ppmJobAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncPpmJobAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "Ppmjobs", "PpmJobAttributeLookup", _ppmJobAttributeLookup, true); }}
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PpmJobAttributeLookup1'</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup1
		{
			get { return _ppmJobAttributeLookup1; }
			// The number suffixes on the back navigators (Ppmjobs1, Ppmjobs2, Ppmjobs3) keep apart
			// the several foreign keys that point at the same lookup entity type.
			set { if(this.IsDeserializing) { SetupSyncPpmJobAttributeLookup1(value); } else { SetSingleRelatedEntityNavigator(value, "Ppmjobs1", "PpmJobAttributeLookup1", _ppmJobAttributeLookup1, true); }}
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PpmJobAttributeLookup2'</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup2
		{
			get { return _ppmJobAttributeLookup2; }
			set { if(this.IsDeserializing) { SetupSyncPpmJobAttributeLookup2(value); } else { SetSingleRelatedEntityNavigator(value, "Ppmjobs2", "PpmJobAttributeLookup2", _ppmJobAttributeLookup2, true); }}
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PpmJobAttributeLookup3'</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup3
		{
			get { return _ppmJobAttributeLookup3; }
			set { if(this.IsDeserializing) { SetupSyncPpmJobAttributeLookup3(value); } else { SetSingleRelatedEntityNavigator(value, "Ppmjobs3", "PpmJobAttributeLookup3", _ppmJobAttributeLookup3, true); }}
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PpmJobClass'</summary>
		[Browsable(false)]
		public virtual PpmJobClassEntity PpmJobClass
		{
			get { return _ppmJobClass; }
			set { if(this.IsDeserializing) { SetupSyncPpmJobClass(value); } else { SetSingleRelatedEntityNavigator(value, "Ppmjobs", "PpmJobClass", _ppmJobClass, true); }}
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.PpmJobDescription'</summary>
		[Browsable(false)]
		public virtual PpmJobDescriptionEntity PpmJobDescription
		{
			get { return _ppmJobDescription; }
			set { if(this.IsDeserializing) { SetupSyncPpmJobDescription(value); } else { SetSingleRelatedEntityNavigator(value, "Ppmjobs", "PpmJobDescription", _ppmJobDescription, true); }}
		}
			
		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.VesselComponent'</summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set { if(this.IsDeserializing) { SetupSyncVesselComponent(value); } else { SetSingleRelatedEntityNavigator(value, "Ppmjobs", "VesselComponent", _vesselComponent, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Ppmjob.Vessel'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization only the local reference and its sync are restored. The
				// back reference to the vessel's "Ppmjobs" side is re-established through the
				// deserialization call rather than the normal setter path.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
					this.CallSetRelatedEntityDuringDeserialization(value, "Ppmjobs");
				}
				else
				{
					// Assigning null detaches the vessel and resets the VesId foreign key. A
					// change event is raised only if a vessel was actually attached before.
					if(value==null)
					{
						bool raiseChangedEvent = _vessel != null;
						DesetupSyncVessel(true, true);
						if(raiseChangedEvent)
						{
							OnPropertyChanged("Vessel");
						}
					}
					else
					{
						// Reassigning the same instance does nothing. A different vessel first
						// adds this entity on the vessel's "Ppmjobs" side, then takes over its key
						// through the sync setup.
						if(_vessel!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Ppmjobs");
							SetupSyncVessel(value);
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>True if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {  return false; }
		}

		/// <summary> Retrieves the entity type number of this entity as defined by the generated code.  Required by the IEntity2 interface.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity; }
		}

		#region custom property hashtable setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so looking up a field name never fails even
			// though no field defines custom properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobClass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobIntervalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobSchedule", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdScheduleBasedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MigratedDataSrcReferenceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdIndicationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdRequestStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbAmos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbApplicableForControlOfWork", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbCertificationAndTrainingRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbCriticality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbEfomRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbHseassessment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbIntervalDefaultValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbJsaPermit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbJsaRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbOriginSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbRejectComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbRequestClosedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbRequestClosedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbRequestNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbRequiredHodapproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbRequiredOfficeApproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbRoundJobComponentTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbToolsAndJigsRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbVesselJobDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		#endregion
		
		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching removes the property-changed handler and optionally notifies the lookup's
			// "Ppmjobs" side. When resetFKFields is true it also clears MlaIdIndicationType.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, signalRelatedEntity, "Ppmjobs", resetFKFields, new int[] { (int)PpmjobFieldIndex.MlaIdIndicationType } );
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again is ignored, so the handlers are not registered
			// twice.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				// The previous entity is detached, and its foreign key reset, before the new one
				// is attached. Otherwise the old entity would keep its handler and its back
				// reference.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				// The empty array means no property of the related entity is copied into this
				// entity when it changes. Only the key sync defined by the relation applies.
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PpmjobEntity when relevant properties on referenced entity PpmAttributeLookup are changed</summary>
		private void OnPpmAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No property of the related entity triggers any action here, so this handler exists
			// only to satisfy the sync setup.
			switch(e.PropertyName)
			{
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookupRequestStatus</summary>
		private void DesetupSyncPpmAttributeLookupRequestStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupRequestStatus, new PropertyChangedEventHandler( OnPpmAttributeLookupRequestStatusPropertyChanged ), "PpmAttributeLookupRequestStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmAttributeLookupEntityUsingMlaIdRequestStatusStatic, true, signalRelatedEntity, "Ppmjobs_", resetFKFields, new int[] { (int)PpmjobFieldIndex.MlaIdRequestStatus } );
			_ppmAttributeLookupRequestStatus = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookupRequestStatus</summary>
		private void SetupSyncPpmAttributeLookupRequestStatus(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupRequestStatus!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookupRequestStatus(true, true);
				_ppmAttributeLookupRequestStatus = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookupRequestStatus, new PropertyChangedEventHandler( OnPpmAttributeLookupRequestStatusPropertyChanged ), "PpmAttributeLookupRequestStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmAttributeLookupEntityUsingMlaIdRequestStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PpmjobEntity when relevant properties on referenced entity PpmAttributeLookupRequestStatus are changed</summary>
		private void OnPpmAttributeLookupRequestStatusPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}

		/// <summary> Removes the sync logic for member _ppmCbmTask</summary>
		private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "Ppmjobs", resetFKFields, new int[] { (int)PpmjobFieldIndex.CbtId } );
			_ppmCbmTask = null;
		}
		
		/// <summary> setups the sync logic for member _ppmCbmTask</summary>
		private void SetupSyncPpmCbmTask(IEntityCore relatedEntity)
		{
			if(_ppmCbmTask!=relatedEntity)
			{		
				DesetupSyncPpmCbmTask(true, true);
				_ppmCbmTask = (PpmCbmTaskEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PpmjobEntity when relevant properties on referenced entity PpmCbmTask are changed</summary>
		private void OnPpmCbmTaskPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookup</summary>
		private void DesetupSyncPpmJobAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup, new PropertyChangedEventHandler( OnPpmJobAttributeLookupPropertyChanged ), "PpmJobAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, signalRelatedEntity, "Ppmjobs", resetFKFields, new int[] { (int)PpmjobFieldIndex.JalIdScheduleBasedOn } );
			_ppmJobAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookup</summary>
		private void SetupSyncPpmJobAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookup(true, true);
				_ppmJobAttributeLookup = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup, new PropertyChangedEventHandler( OnPpmJobAttributeLookupPropertyChanged ), "PpmJobAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PpmjobEntity when relevant properties on referenced entity PpmJobAttributeLookup are changed</summary>
		private void OnPpmJobAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookup1</summary>
		private void DesetupSyncPpmJobAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup1, new PropertyChangedEventHandler( OnPpmJobAttributeLookup1PropertyChanged ), "PpmJobAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobAttributeLookupEntityUsingJalIdJobClassStatic, true, signalRelatedEntity, "Ppmjobs1", resetFKFields, new int[] { (int)PpmjobFieldIndex.JalIdJobClass } );
			_ppmJobAttributeLookup1 = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookup1</summary>
		private void SetupSyncPpmJobAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookup1!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookup1(true, true);
				_ppmJobAttributeLookup1 = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup1, new PropertyChangedEventHandler( OnPpmJobAttributeLookup1PropertyChanged ), "PpmJobAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobAttributeLookupEntityUsingJalIdJobClassStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PpmjobEntity when relevant properties on referenced entity PpmJobAttributeLookup1 are changed</summary>
		private void OnPpmJobAttributeLookup1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookup2</summary>
		private void DesetupSyncPpmJobAttributeLookup2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup2, new PropertyChangedEventHandler( OnPpmJobAttributeLookup2PropertyChanged ), "PpmJobAttributeLookup2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, signalRelatedEntity, "Ppmjobs2", resetFKFields, new int[] { (int)PpmjobFieldIndex.JalIdJobIntervalType } );
			_ppmJobAttributeLookup2 = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookup2</summary>
		private void SetupSyncPpmJobAttributeLookup2(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookup2!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookup2(true, true);
				_ppmJobAttributeLookup2 = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup2, new PropertyChangedEventHandler( OnPpmJobAttributeLookup2PropertyChanged ), "PpmJobAttributeLookup2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PpmjobEntity when relevant properties on referenced entity PpmJobAttributeLookup2 are changed</summary>
		private void OnPpmJobAttributeLookup2PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookup3</summary>
		private void DesetupSyncPpmJobAttributeLookup3(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup3, new PropertyChangedEventHandler( OnPpmJobAttributeLookup3PropertyChanged ), "PpmJobAttributeLookup3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobAttributeLookupEntityUsingJalIdJobScheduleStatic, true, signalRelatedEntity, "Ppmjobs3", resetFKFields, new int[] { (int)PpmjobFieldIndex.JalIdJobSchedule } );
			_ppmJobAttributeLookup3 = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookup3</summary>
		private void SetupSyncPpmJobAttributeLookup3(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookup3!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookup3(true, true);
				_ppmJobAttributeLookup3 = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup3, new PropertyChangedEventHandler( OnPpmJobAttributeLookup3PropertyChanged ), "PpmJobAttributeLookup3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobAttributeLookupEntityUsingJalIdJobScheduleStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PpmjobEntity when relevant properties on referenced entity PpmJobAttributeLookup3 are changed</summary>
		private void OnPpmJobAttributeLookup3PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobClass</summary>
		private void DesetupSyncPpmJobClass(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobClass, new PropertyChangedEventHandler( OnPpmJobClassPropertyChanged ), "PpmJobClass", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobClassEntityUsingPjcIdStatic, true, signalRelatedEntity, "Ppmjobs", resetFKFields, new int[] { (int)PpmjobFieldIndex.PjcId } );
			_ppmJobClass = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobClass</summary>
		private void SetupSyncPpmJobClass(IEntityCore relatedEntity)
		{
			if(_ppmJobClass!=relatedEntity)
			{		
				DesetupSyncPpmJobClass(true, true);
				_ppmJobClass = (PpmJobClassEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobClass, new PropertyChangedEventHandler( OnPpmJobClassPropertyChanged ), "PpmJobClass", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobClassEntityUsingPjcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PpmjobEntity when relevant properties on referenced entity PpmJobClass are changed</summary>
		private void OnPpmJobClassPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobDescription</summary>
		private void DesetupSyncPpmJobDescription(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, signalRelatedEntity, "Ppmjobs", resetFKFields, new int[] { (int)PpmjobFieldIndex.PjdId } );
			_ppmJobDescription = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobDescription</summary>
		private void SetupSyncPpmJobDescription(IEntityCore relatedEntity)
		{
			if(_ppmJobDescription!=relatedEntity)
			{		
				DesetupSyncPpmJobDescription(true, true);
				_ppmJobDescription = (PpmJobDescriptionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PpmjobEntity when relevant properties on referenced entity PpmJobDescription are changed</summary>
		private void OnPpmJobDescriptionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}

		/// <summary> Removes the sync logic for member _vesselComponent</summary>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "Ppmjobs", resetFKFields, new int[] { (int)PpmjobFieldIndex.PgrId } );
			_vesselComponent = null;
		}
		
		/// <summary> setups the sync logic for member _vesselComponent</summary>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{		
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PpmjobEntity when relevant properties on referenced entity VesselComponent are changed</summary>
		private void OnVesselComponentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching the vessel can reset VesId, which is not nullable. A save made after that
			// has no vessel key until a new vessel is set.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "Ppmjobs", resetFKFields, new int[] { (int)PpmjobFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmjobRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling PpmjobEntity when relevant properties on referenced entity Vessel are changed</summary>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}

		/// <summary>Returns all IRelation objects which represent the relations this entity has with Target, so one step for every relation</summary>
		/// <returns>a collection with IRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmjobRelations().GetAllRelations();
		}

		/// <summary>Gets the IRelationPredicateBucket object for the PpmJobIntervalValues relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current PjbId. For a new entity whose key has not
			// been generated yet, this is a comparison with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalValueFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the PPMJobParameterMappings relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMJobParameterMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMJobParameterMappingFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the PPMRoundJobParameters relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRoundJobParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRoundJobParameterFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the ScheduleTasks relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the WorkOrders relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the PpmAttributeLookup relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup is matched on its MlaId against this job's indication-type key. The
			// request-status relation below uses the same target field with a different key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdIndicationType));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the PpmAttributeLookupRequestStatus relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupRequestStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdRequestStatus));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the PpmCbmTask relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the PpmJobAttributeLookup relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdScheduleBasedOn));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the PpmJobAttributeLookup1 relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdJobClass));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the PpmJobAttributeLookup2 relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdJobIntervalType));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the PpmJobAttributeLookup3 relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdJobSchedule));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the PpmJobClass relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobClass()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobClassFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the PpmJobDescription relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobDescription()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobDescriptionFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the VesselComponent relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the Vessel relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}


		/// <summary> Creates the EntityFactory class responsible for creating the concrete entity classes. This method has to
		/// be overriden by inheritors to supply the right EntityFactory implementation to use for the inheritor.</summary>
		/// <returns>Entity Factory like class to produce entities for this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory));
		}
		
		/// <summary> Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing must match the order of dequeueing in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue,
			// because the queue holds no names.
			collectionsQueue.Enqueue(_ppmJobIntervalValues);
			collectionsQueue.Enqueue(_pPMJobParameterMappings);
			collectionsQueue.Enqueue(_pPMRoundJobParameters);
			collectionsQueue.Enqueue(_scheduleTasks);
			collectionsQueue.Enqueue(_workOrders);
		}
		
		/// <summary> Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue to get the member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts rely on the order used when enqueueing. Reordering the lines on one side
			// only would put collections into the wrong fields.
			_ppmJobIntervalValues = (EntityCollection<PpmJobIntervalValueEntity>)collectionsQueue.Dequeue();
			_pPMJobParameterMappings = (EntityCollection<PPMJobParameterMappingEntity>)collectionsQueue.Dequeue();
			_pPMRoundJobParameters = (EntityCollection<PPMRoundJobParameterEntity>)collectionsQueue.Dequeue();
			_scheduleTasks = (EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			_workOrders = (EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _ppmJobIntervalValues != null;
			toReturn |= _pPMJobParameterMappings != null;
			toReturn |= _pPMRoundJobParameters != null;
			toReturn |= _scheduleTasks != null;
			toReturn |= _workOrders != null;
			// Any collection that has been created counts as populated, even an empty one, because
			// only null is tested.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the collections queue with the member collections specified</summary>
		/// <param name="collectionsQueue">The collections queue to create</param>
		/// <param name="requiredQueue">Required queue, queue with booleans, indicating which elements have to be added to collectionsQueue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue is consumed in the same order as the collections, so
			// exactly one flag is read per collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMJobParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMJobParameterMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMRoundJobParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRoundJobParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))) : null);
		}

		/// <summary> Gets the relations this entity has, which represent single entity references. </summary> 
		/// <returns>
		/// Dictionary with per relation the name of the FieldIndex and the value of the field it represents.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Unset references and collections are included as null entries, so the dictionary
			// always holds every relation name.
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookupRequestStatus", _ppmAttributeLookupRequestStatus);
			toReturn.Add("PpmCbmTask", _ppmCbmTask);
			toReturn.Add("PpmJobAttributeLookup", _ppmJobAttributeLookup);
			toReturn.Add("PpmJobAttributeLookup1", _ppmJobAttributeLookup1);
			toReturn.Add("PpmJobAttributeLookup2", _ppmJobAttributeLookup2);
			toReturn.Add("PpmJobAttributeLookup3", _ppmJobAttributeLookup3);
			toReturn.Add("PpmJobClass", _ppmJobClass);
			toReturn.Add("PpmJobDescription", _ppmJobDescription);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("PpmJobIntervalValues", _ppmJobIntervalValues);
			toReturn.Add("PPMJobParameterMappings", _pPMJobParameterMappings);
			toReturn.Add("PPMRoundJobParameters", _pPMRoundJobParameters);
			toReturn.Add("ScheduleTasks", _scheduleTasks);
			toReturn.Add("WorkOrders", _workOrders);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		//<summary>Performs constructor-time dependency injection.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmjobEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in from a reader are used as they are. Otherwise a fresh, empty field
			// set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Dependency injection runs after Fields and Validator are assigned, so anything
			// injected can rely on both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
				
		/// <summary>Event occurs when the validation status of this Entity has changed</summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;

		/// <summary>Sets the row validity to false</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// assign value 
				if(_isValid != value)
				{
					_isValid = value;

					//Raise the event in case of invalid state
					if(ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Executes all registered validation rules against the current Entity</summary>
		/// <returns>true if validation succeeds, false otherwise.</returns>
		/// <remarks>All rules are evaluated; every failing rule sets an error on its field.</remarks>
		public bool ValidateThis()
		{
			// Every rule is evaluated even after one has failed, so all field errors are reported
			// together. A rule that returns null or an empty string counts as passing.
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are added to the per-field error store. The validity result is
					// therefore computed from the whole store, including errors that were set
					// before this call, for example through SetRelatedEntityFieldError.
					SetEntityFieldError(validationRule.Key, result, false);
					// The property change is raised per failing field so that bound UI refreshes
					// that field's error display.
					OnPropertyChanged(validationRule.Key);
				}
			}
			//Set the validation state
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Rules are keyed by field name. The key is the field that receives the error, and the
		/// Func returns the error message or an empty result.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        
		#region "Setting Auditfields"
		/// <summary>
		/// Audit fields are matched by name suffix over every field of the entity, so any field
		/// whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. On this
		/// entity that means PjbCreatedBy, PjbCreatedOn, PjbUpdatedBy and PjbUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// get the current user name
			var currentUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new, so saving a fetched
				// entity again never changes who created it or when.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place instead of
						// clearing it.
						if (currentUser.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now is stored, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Update stamps are written on every save, new or existing, because this block
				// sits outside the IsNew check.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id leaves the previous UpdatedBy value
					// unchanged.
					if (currentUser.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
				}

				// PjbUpdatedOn is not nullable, so stamping it here supplies a value on insert
				// whenever auditing is not bypassed.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		/// <summary>
		/// When this flag is true, OnBeforeEntitySave skips the audit stamping entirely, but
		/// validation and primary key generation still run.
		/// </summary>
		private bool _byPassAutoAuditing;
		/// <summary>
		/// Don't update or set audit fields and default values during save, when this property is set to true.
		/// </summary>
		/// <remarks>When this entity class is used as a parameter of SP, then it's vital for overflow testing, that this property is set to false, either in constructor, or during instantiation,
		/// so the overflow tests are not avoided by auditing fields, or default values.</remarks>
		public bool ByPassAutoAuditing
		{
			get
			{
				return _byPassAutoAuditing;
			}
			set
			{
				_byPassAutoAuditing = value;
			}
		}

		/// <summary>Method called right before the entity is saved: sets audit fields, validates and generates a missing primary key</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base handler runs first so its own pre-save work is done before the audit fields
			// are stamped and before validation runs.
			base.OnBeforeEntitySave();

			//Attempt to set audit fields. This should not fail if the fields have already
			//been set. 
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are stamped, so rules that inspect the audit
			// fields see the values about to be saved. Any failure stops the save by throwing
			// before a key is generated.
			if (!ValidateThis())
			{
				StringBuilder errorText = new StringBuilder();
				// Every per-field error is collected on its own line into one message. If the
				// error dictionary is null, the exception carries only the fixed header text.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						errorText.Append(Environment.NewLine);
						errorText.Append(kvp.Value);
					}
				// The exception carries this entity so the caller can read the per-field errors
				// after the save has been refused.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorText.ToString(), this);
			}

			// Key generation runs only for new entities with exactly one primary key field that is
			// a string and still null. Composite keys, non-string keys and keys the caller has
			// already set are left unchanged.
			if (this.IsNew)
			{
				// Find and set Primary Keys, if not set.
				if (PrimaryKeyFields.Count == 1)
					if (PrimaryKeyFields[0].DataType == typeof(string))
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Do this instead of PrimaryKeyFields[0].ForcedCurrentValueWrite(
							// primaryKeyGenerator.GeneratePrimaryKey(this)) because, 
							// ForcedCurrentValueWrite will update the ObjectState to fetched
							// which is not the required functionality when PK is null and new
							// record is being inserted
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// A key is generated only when the generator accepts this entity as a
							// standard identifier. Otherwise the key stays null and the insert
							// goes ahead with it, so any other kind of key must be set by the
							// caller.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								// The key is assigned through CurrentValue rather than a forced
								// write so the entity keeps its new state and is inserted. A
								// forced write would mark it as fetched, as the note above
								// explains.
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
			}
		}

		/// <summary>Creates and sets the entity field error for the specified related entity</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The error message that is set on the field.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This puts an error onto one of this entity's fields on behalf of a related entity.
			// ValidateThis will then report this entity as invalid until the error is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class, which contains for each Property a string value representing that property. Is meant to be
		/// used to provide compile time safety for property names, when using reflection for example</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PpmAttributeLookupRequestStatus</summary>
			public static readonly string PpmAttributeLookupRequestStatus = "PpmAttributeLookupRequestStatus";
			/// <summary>Member name PpmCbmTask</summary>
			public static readonly string PpmCbmTask = "PpmCbmTask";
			/// <summary>Member name PpmJobAttributeLookup</summary>
			public static readonly string PpmJobAttributeLookup = "PpmJobAttributeLookup";
			/// <summary>Member name PpmJobAttributeLookup1</summary>
			public static readonly string PpmJobAttributeLookup1 = "PpmJobAttributeLookup1";
			/// <summary>Member name PpmJobAttributeLookup2</summary>
			public static readonly string PpmJobAttributeLookup2 = "PpmJobAttributeLookup2";
			/// <summary>Member name PpmJobAttributeLookup3</summary>
			public static readonly string PpmJobAttributeLookup3 = "PpmJobAttributeLookup3";
			/// <summary>Member name PpmJobClass</summary>
			public static readonly string PpmJobClass = "PpmJobClass";
			/// <summary>Member name PpmJobDescription</summary>
			public static readonly string PpmJobDescription = "PpmJobDescription";
			/// <summary>Member name VesselComponent</summary>
			public static readonly string VesselComponent = "VesselComponent";
			/// <summary>Member name PpmJobIntervalValues</summary>
			public static readonly string PpmJobIntervalValues = "PpmJobIntervalValues";
			/// <summary>Member name PPMJobParameterMappings</summary>
			public static readonly string PPMJobParameterMappings = "PPMJobParameterMappings";
			/// <summary>Member name PPMRoundJobParameters</summary>
			public static readonly string PPMRoundJobParameters = "PPMRoundJobParameters";
			/// <summary>Member name ScheduleTasks</summary>
			public static readonly string ScheduleTasks = "ScheduleTasks";
			/// <summary>Member name WorkOrders</summary>
			public static readonly string WorkOrders = "WorkOrders";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
