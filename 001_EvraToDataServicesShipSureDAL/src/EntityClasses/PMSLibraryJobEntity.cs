using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PMSLibraryJob'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PMSLibraryJobEntity : CommonEntityBase
	{
		private EntityCollection<PMSLibraryJobIntervalValueEntity> _pMSLibraryJobIntervalValues;
		private EntityCollection<PMSLibraryJobParameterEntity> _pMSLibraryJobParameters;
		private EntityCollection<PMSLibraryRoundJobParameterEntity> _pMSLibraryRoundJobParameters;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pMSLibraryScheduleTasks;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmCbmTaskEntity _ppmCbmTask;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookup;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookup1;
		private PpmJobClassEntity _ppmJobClass;
		private PpmJobDescriptionEntity _ppmJobDescription;
		private VesselComponentEntity _vesselComponent;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constant Definitions
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance creation occurs.</summary>
		static PMSLibraryJobEntity()
		{
			// Runs once per type before first use; the tables are shared by all instances.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="PMSLibraryJobEntity"/> class.</summary>
		public PMSLibraryJobEntity():base("PMSLibraryJobEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PMSLibraryJobEntity"/> class.</summary>
		public PMSLibraryJobEntity(IEntityFields2 fields):base("PMSLibraryJobEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PMSLibraryJobEntity"/> class using a custom validator</summary>
		public PMSLibraryJobEntity(IValidator validator):base("PMSLibraryJobEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PMSLibraryJobEntity"/> class and fetches the entity with the specified PK.</summary>
		/// <param name="pjbId">PK value for PMSLibraryJob which data should be fetched into this PMSLibraryJob object</param>
		public PMSLibraryJobEntity(System.String pjbId):base("PMSLibraryJobEntity")
		{
			InitClassEmpty(null, null);
			// Only the PK value is set; nothing here fetches the row, so the entity stays new
			// until an adapter fills it.
			this.PjbId = pjbId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="PMSLibraryJobEntity"/> class and fetches the entity with the specified PK using a custom validator.</summary>
		/// <param name="pjbId">PK value for PMSLibraryJob which data should be fetched into this PMSLibraryJob object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryJobEntity</param>
		public PMSLibraryJobEntity(System.String pjbId, IValidator validator):base("PMSLibraryJobEntity")
		{
			InitClassEmpty(validator, null);
			this.PjbId = pjbId;
		}
	
		#region Constructors used during serialization
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PMSLibraryJobEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Serialization skips field initializers' usual path for state restored from the
			// stream, so the rule dictionary is recreated explicitly; otherwise ValidateThis would
			// enumerate a null collection.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities and collections are not written by
			// GetObjectData, so they are not read back here either. Both sides must test the same
			// condition or the stream and the reader disagree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pMSLibraryJobIntervalValues = (EntityCollection<PMSLibraryJobIntervalValueEntity>)info.GetValue("_pMSLibraryJobIntervalValues", typeof(EntityCollection<PMSLibraryJobIntervalValueEntity>));
				_pMSLibraryJobParameters = (EntityCollection<PMSLibraryJobParameterEntity>)info.GetValue("_pMSLibraryJobParameters", typeof(EntityCollection<PMSLibraryJobParameterEntity>));
				_pMSLibraryRoundJobParameters = (EntityCollection<PMSLibraryRoundJobParameterEntity>)info.GetValue("_pMSLibraryRoundJobParameters", typeof(EntityCollection<PMSLibraryRoundJobParameterEntity>));
				_pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pMSLibraryScheduleTasks", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				// Every related single entity gets its AfterSave handler back, because handlers
				// are not serialized; without this, saving a related entity after deserialization
				// would not notify this one.
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmCbmTask = (PpmCbmTaskEntity)info.GetValue("_ppmCbmTask", typeof(PpmCbmTaskEntity));
				if(_ppmCbmTask!=null)
				{
					_ppmCbmTask.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookup = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookup", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookup!=null)
				{
					_ppmJobAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookup1 = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookup1", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookup1!=null)
				{
					_ppmJobAttributeLookup1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmJobClass = (PpmJobClassEntity)info.GetValue("_ppmJobClass", typeof(PpmJobClassEntity));
				if(_ppmJobClass!=null)
				{
					_ppmJobClass.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmJobDescription = (PpmJobDescriptionEntity)info.GetValue("_ppmJobDescription", typeof(PpmJobDescriptionEntity));
				if(_ppmJobDescription!=null)
				{
					_ppmJobDescription.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs last, after all related members are restored, so the framework can
				// rebuild field information and sync state across the whole graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary> Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches the related entity it pointed to, so the
			// navigator cannot keep an entity whose key no longer matches. The first argument
			// signals the related side; the FK value itself is not reset, because the caller has
			// just set it.
			switch((PMSLibraryJobFieldIndex)fieldIndex)
			{
				case PMSLibraryJobFieldIndex.CbtId:
					DesetupSyncPpmCbmTask(true, false);
					break;
				case PMSLibraryJobFieldIndex.JalIdJobIntervalType:
					DesetupSyncPpmJobAttributeLookup(true, false);
					break;
				case PMSLibraryJobFieldIndex.JalIdScheduleBasedOn:
					DesetupSyncPpmJobAttributeLookup1(true, false);
					break;
				case PMSLibraryJobFieldIndex.MlaIdIndicationType:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PMSLibraryJobFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case PMSLibraryJobFieldIndex.PjcId:
					DesetupSyncPpmJobClass(true, false);
					break;
				case PMSLibraryJobFieldIndex.PjdId:
					DesetupSyncPpmJobDescription(true, false);
					break;
				default:
					// Field indexes that are not foreign keys go to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is an empty string, all related entity properties will be reset. If the entity object specified is null, the related entity object will be reset.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
 		{
			// Single relations replace the current related entity; collection relations append, so
			// calling this twice with the same collection name adds twice unless the collection
			// rejects duplicates.
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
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
				case "PpmJobClass":
					this.PpmJobClass = (PpmJobClassEntity)entity;
					break;
				case "PpmJobDescription":
					this.PpmJobDescription = (PpmJobDescriptionEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "PMSLibraryJobIntervalValues":
					this.PMSLibraryJobIntervalValues.Add((PMSLibraryJobIntervalValueEntity)entity);
					break;
				case "PMSLibraryJobParameters":
					this.PMSLibraryJobParameters.Add((PMSLibraryJobParameterEntity)entity);
					break;
				case "PMSLibraryRoundJobParameters":
					this.PMSLibraryRoundJobParameters.Add((PMSLibraryRoundJobParameterEntity)entity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				default:
					// Names not listed here go to the partial hook, so extra navigators can be
					// added without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for entity fetch action within prefetch paths.</summary>
		/// <param name="fieldName">Fieldname to use to find the relations for this entity</param>
		/// <returns>IEntityRelations for the fieldname specified, if this entity has a relation with such a field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version so the prefetch-path properties, which have no
			// instance, can reuse the same mapping.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for entity fetch action within prefetch paths.</summary>
		/// <param name="fieldName">Fieldname to use to find the relations for this entity</param>
		/// <returns>IEntityRelations for the fieldname specified, if this entity has a relation with such a field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than null; the
			// prefetch-path getters index element 0 and only pass names known to exist.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdIndicationType);
					break;
				case "PpmCbmTask":
					toReturn.Add(Relations.PpmCbmTaskEntityUsingCbtId);
					break;
				case "PpmJobAttributeLookup":
					toReturn.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalType);
					break;
				case "PpmJobAttributeLookup1":
					toReturn.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn);
					break;
				case "PpmJobClass":
					toReturn.Add(Relations.PpmJobClassEntityUsingPjcId);
					break;
				case "PpmJobDescription":
					toReturn.Add(Relations.PpmJobDescriptionEntityUsingPjdId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				case "PMSLibraryJobIntervalValues":
					toReturn.Add(Relations.PMSLibraryJobIntervalValueEntityUsingPjbId);
					break;
				case "PMSLibraryJobParameters":
					toReturn.Add(Relations.PMSLibraryJobParameterEntityUsingPjbId);
					break;
				case "PMSLibraryRoundJobParameters":
					toReturn.Add(Relations.PMSLibraryRoundJobParameterEntityUsingPjbId);
					break;
				case "PMSLibraryScheduleTasks":
					toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingPjbId);
					break;
				default:
					// Unknown field names are ignored here, so a misspelled prefetch name is
					// silently skipped rather than raising an error.
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapping for the related entity to this entity (so the one this entity points to) is a one way relation. If it is,
		/// it will set the Entity property of the related entity to this entity, for LLBLGen Pro runtime. Otherwise it will set the related entity property specified
		/// by propertyName to null</summary>
		/// <param name="propertyName">The propertyname on the related entity through which the relation with this entity is maintained</param>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the switch always falls through and
			// the decision is left to the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. For example, if the related entity is a 'product' entity, propertyName 'Product' will perform Product = relatedEntity
		/// Used by prefetch path logic.
		/// </summary>
		/// <param name="relatedEntity">the entity to set</param>
		/// <param name="fieldName">The field mapped onto the relation representing the property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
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
				case "PpmJobClass":
					SetupSyncPpmJobClass(relatedEntity);
					break;
				case "PpmJobDescription":
					SetupSyncPpmJobDescription(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "PMSLibraryJobIntervalValues":
					this.PMSLibraryJobIntervalValues.Add((PMSLibraryJobIntervalValueEntity)relatedEntity);
					break;
				case "PMSLibraryJobParameters":
					this.PMSLibraryJobParameters.Add((PMSLibraryJobParameterEntity)relatedEntity);
					break;
				case "PMSLibraryRoundJobParameters":
					this.PMSLibraryRoundJobParameters.Add((PMSLibraryRoundJobParameterEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property. For example, if the related entity is a 'product' entity, propertyName 'Product' will perform Product = null
		/// Additional note for 1:1 relations, the opposite sided relation property is set to null as well on the related entity. (so not the relatedEntity itself) 
		/// Used by prefetch path logic.
		/// </summary>
		/// <param name="relatedEntity">The entity to unset</param>
		/// <param name="fieldName">the field mapped onto the relation representing the property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// Prefetch unsetting resets the FK field but does not signal back to the
					// related entity, because the related side started the removal; signalling
					// would call it back again.
					DesetupSyncPpmAttributeLookup(false, true);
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
				case "PpmJobClass":
					DesetupSyncPpmJobClass(false, true);
					break;
				case "PpmJobDescription":
					DesetupSyncPpmJobDescription(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "PMSLibraryJobIntervalValues":
					// For collections, the caller decides whether the many-to-one side is told of
					// the removal.
					this.PerformRelatedEntityRemoval(this.PMSLibraryJobIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryJobParameters":
					this.PerformRelatedEntityRemoval(this.PMSLibraryJobParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryRoundJobParameters":
					this.PerformRelatedEntityRemoval(this.PMSLibraryRoundJobParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTasks":
					this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references where an entity of this type is directly depending on it (e.g. fields directly in them).</summary>
		/// <returns>Entity Collection with all entity references where this entity depends on </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is never the PK side that other entities depend on for save ordering in
			// this graph, so the list is empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references where an entity of this type is directly used (e.g. fields directly in them).</summary>
		/// <returns>Entity Collection with all entity references where this entity depends on </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each non-null m:1 related entity is returned so the framework saves it before this
			// entity, whose FK fields need the related keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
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
			return toReturn;
		}

		/// <summary>Gets a list with all contained entity collections which have to be checked on implicit deleting. Needed for PersistenceInfo retrieval by the stale check template.</summary>
		/// <returns>A list with all entity collections which are contained in this entity and which have to be checked on implicit deletion</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Uses the properties, not the fields, so each collection is created if missing; the
			// caller never receives a null entry.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PMSLibraryJobIntervalValues);
			toReturn.Add(this.PMSLibraryJobParameters);
			toReturn.Add(this.PMSLibraryRoundJobParameters);
			toReturn.Add(this.PMSLibraryScheduleTasks);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity, and this
				// entity is not marked for deletion; otherwise null is written. An empty
				// collection therefore comes back null and is recreated lazily on first access.
				info.AddValue("_pMSLibraryJobIntervalValues", ((_pMSLibraryJobIntervalValues!=null) && (_pMSLibraryJobIntervalValues.Count>0) && !this.MarkedForDeletion)?_pMSLibraryJobIntervalValues:null);
				info.AddValue("_pMSLibraryJobParameters", ((_pMSLibraryJobParameters!=null) && (_pMSLibraryJobParameters.Count>0) && !this.MarkedForDeletion)?_pMSLibraryJobParameters:null);
				info.AddValue("_pMSLibraryRoundJobParameters", ((_pMSLibraryRoundJobParameters!=null) && (_pMSLibraryRoundJobParameters.Count>0) && !this.MarkedForDeletion)?_pMSLibraryRoundJobParameters:null);
				info.AddValue("_pMSLibraryScheduleTasks", ((_pMSLibraryScheduleTasks!=null) && (_pMSLibraryScheduleTasks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTasks:null);
				// Related single entities are dropped from the stream when this entity is marked
				// for deletion, so a deleted entity does not carry its graph across the wire.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));
				info.AddValue("_ppmJobAttributeLookup", (!this.MarkedForDeletion?_ppmJobAttributeLookup:null));
				info.AddValue("_ppmJobAttributeLookup1", (!this.MarkedForDeletion?_ppmJobAttributeLookup1:null));
				info.AddValue("_ppmJobClass", (!this.MarkedForDeletion?_ppmJobClass:null));
				info.AddValue("_ppmJobDescription", (!this.MarkedForDeletion?_ppmJobDescription:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}
			// The base call comes after this entity's own values, so the base fields are always
			// added, even under Fast optimization.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PMSLibraryJobEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PMSLibraryJobRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PMSLibraryJobIntervalValue' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJobIntervalValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Children are matched on their PjbId, the FK back to this job. A null PjbId on a new
			// entity yields a bucket that matches no stored rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobIntervalValueFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PMSLibraryJobParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJobParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobParameterFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PMSLibraryRoundJobParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryRoundJobParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryRoundJobParameterFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PMSLibraryScheduleTask' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup is matched on MlaId against this job's MlaIdIndicationType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdIndicationType));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PpmCbmTask' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PpmJobAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both lookup navigators target the same lookup entity through different FK fields:
			// this one through JalIdJobIntervalType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdJobIntervalType));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PpmJobAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same lookup entity as PpmJobAttributeLookup, but matched on JalIdScheduleBasedOn, so
			// the two can point to different rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobAttributeLookupFields.JalId, null, ComparisonOperator.Equal, this.JalIdScheduleBasedOn));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PpmJobClass' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobClass()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobClassFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PpmJobDescription' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobDescription()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobDescriptionFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'VesselComponent' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The component is matched on PgrId, the FK field for VesselComponent.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// Order matters: the base enqueues first, then the four collections in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in the same order, or collections are assigned to the wrong members and the
			// casts fail.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null collections are enqueued as null, keeping the positions aligned with the
			// reading side.
			collectionsQueue.Enqueue(_pMSLibraryJobIntervalValues);
			collectionsQueue.Enqueue(_pMSLibraryJobParameters);
			collectionsQueue.Enqueue(_pMSLibraryRoundJobParameters);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTasks);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base dequeues first, matching the enqueue order above; these four dequeues must
			// stay in the same sequence as the enqueues.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pMSLibraryJobIntervalValues = (EntityCollection<PMSLibraryJobIntervalValueEntity>) collectionsQueue.Dequeue();
			_pMSLibraryJobParameters = (EntityCollection<PMSLibraryJobParameterEntity>) collectionsQueue.Dequeue();
			_pMSLibraryRoundJobParameters = (EntityCollection<PMSLibraryRoundJobParameterEntity>) collectionsQueue.Dequeue();
			_pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated; only a null member
			// counts as absent.
			toReturn |=(_pMSLibraryJobIntervalValues != null);
			toReturn |=(_pMSLibraryJobParameters != null);
			toReturn |=(_pMSLibraryRoundJobParameters != null);
			toReturn |=(_pMSLibraryScheduleTasks != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// One required flag is consumed per collection in the same fixed order; a false flag
			// enqueues null so positions stay aligned.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobIntervalValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryJobParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryRoundJobParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryRoundJobParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Dictionary keys must be unique; adding another navigator with an existing name would
			// throw here.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmCbmTask", _ppmCbmTask);
			toReturn.Add("PpmJobAttributeLookup", _ppmJobAttributeLookup);
			toReturn.Add("PpmJobAttributeLookup1", _ppmJobAttributeLookup1);
			toReturn.Add("PpmJobClass", _ppmJobClass);
			toReturn.Add("PpmJobDescription", _ppmJobDescription);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("PMSLibraryJobIntervalValues", _pMSLibraryJobIntervalValues);
			toReturn.Add("PMSLibraryJobParameters", _pMSLibraryJobParameters);
			toReturn.Add("PMSLibraryRoundJobParameters", _pMSLibraryRoundJobParameters);
			toReturn.Add("PMSLibraryScheduleTasks", _pMSLibraryScheduleTasks);
			return toReturn;
		}
	
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty custom-property table, so lookups by any field name
			// succeed and return an empty dictionary instead of failing with a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdJobIntervalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalIdScheduleBasedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdIndicationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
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
			_fieldsCustomProperties.Add("PjbJsaPermit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbJsaRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbOriginSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbRequiredHodapproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbRequiredOfficeApproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbRoundJobComponentTitle", fieldHashtable);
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
			_fieldsCustomProperties.Add("PjlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Entity Sync logic (One-way and two-way related entities)
		
		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and detaches this job from the lookup's
			// "PMSLibraryJobs" collection; the int array names the FK field that is reset when
			// resetFKFields is true. The member is cleared only after the call, because the base
			// needs the old instance.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, signalRelatedEntity, "PMSLibraryJobs", resetFKFields, new int[] { (int)PMSLibraryJobFieldIndex.MlaIdIndicationType } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the same instance again is a no-op, so handlers are
			// not attached twice.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				// The old entity is detached with signalling and FK reset before the new one is
				// stored, so at most one lookup is ever hooked.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				// PerformSetupSync copies the related entity's PK into the FK field and subscribes
				// to its changes; the empty array means no related fields are mirrored onto this
				// entity.
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which take place in the entities this entity has a relationship with</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No related property is mirrored, so every change notification is ignored; mirrored
			// fields would be added as cases here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmCbmTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "PMSLibraryJobs", resetFKFields, new int[] { (int)PMSLibraryJobFieldIndex.CbtId } );		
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
				base.PerformSetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which take place in the entities this entity has a relationship with</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmCbmTaskPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup, new PropertyChangedEventHandler( OnPpmJobAttributeLookupPropertyChanged ), "PpmJobAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, signalRelatedEntity, "PMSLibraryJobs", resetFKFields, new int[] { (int)PMSLibraryJobFieldIndex.JalIdJobIntervalType } );		
			_ppmJobAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmJobAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookup(true, true);
				_ppmJobAttributeLookup = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup, new PropertyChangedEventHandler( OnPpmJobAttributeLookupPropertyChanged ), "PpmJobAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which take place in the entities this entity has a relationship with</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmJobAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation's reverse collection on the lookup is "PmslibraryJobs1", not
			// "PMSLibraryJobs"; it must match the name on the lookup side or the job lands in the
			// wrong collection.
			base.PerformDesetupSyncRelatedEntity( _ppmJobAttributeLookup1, new PropertyChangedEventHandler( OnPpmJobAttributeLookup1PropertyChanged ), "PpmJobAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, signalRelatedEntity, "PmslibraryJobs1", resetFKFields, new int[] { (int)PMSLibraryJobFieldIndex.JalIdScheduleBasedOn } );		
			_ppmJobAttributeLookup1 = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobAttributeLookup1(IEntityCore relatedEntity)
		{
			// Reference comparison prevents double subscription when the same lookup is assigned
			// again.
			if(_ppmJobAttributeLookup1!=relatedEntity)
			{		
				DesetupSyncPpmJobAttributeLookup1(true, true);
				_ppmJobAttributeLookup1 = (PpmJobAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobAttributeLookup1, new PropertyChangedEventHandler( OnPpmJobAttributeLookup1PropertyChanged ), "PpmJobAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which take place in the entities this entity has a relationship with</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmJobAttributeLookup1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobClass</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobClass(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobClass, new PropertyChangedEventHandler( OnPpmJobClassPropertyChanged ), "PpmJobClass", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmJobClassEntityUsingPjcIdStatic, true, signalRelatedEntity, "PMSLibraryJobs", resetFKFields, new int[] { (int)PMSLibraryJobFieldIndex.PjcId } );		
			_ppmJobClass = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobClass</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobClass(IEntityCore relatedEntity)
		{
			if(_ppmJobClass!=relatedEntity)
			{		
				DesetupSyncPpmJobClass(true, true);
				_ppmJobClass = (PpmJobClassEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobClass, new PropertyChangedEventHandler( OnPpmJobClassPropertyChanged ), "PpmJobClass", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmJobClassEntityUsingPjcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which take place in the entities this entity has a relationship with</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmJobClassPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobDescription</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobDescription(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, signalRelatedEntity, "PMSLibraryJobs", resetFKFields, new int[] { (int)PMSLibraryJobFieldIndex.PjdId } );		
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
				base.PerformSetupSyncRelatedEntity( _ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which take place in the entities this entity has a relationship with</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmJobDescriptionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "PMSLibraryJobs", resetFKFields, new int[] { (int)PMSLibraryJobFieldIndex.PgrId } );		
			_vesselComponent = null;
		}
		
		/// <summary> setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{		
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which take place in the entities this entity has a relationship with</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselComponentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		#endregion
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can use injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryJobEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order: fields must exist before validator and members are initialised, because
			// member setup reads field state.
			OnInitializing();
			
			// When no fields are supplied, a fresh field set is created, giving a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Entity code

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PMSLibraryJobRelations Relations
		{
			// A new relations object is built on every access; cache it in hot loops.
			get { return new PMSLibraryJobRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information needed to prefetch a relation collection of
		/// PMSLibraryJobEntity objects</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJobIntervalValues
		{
			// The relation is taken from GetRelationsForField; element 0 exists because the name
			// is one of the handled cases.
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobIntervalValueEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJobIntervalValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobIntervalValueEntity, 0, null, null, null, null, "PMSLibraryJobIntervalValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information needed to prefetch a relation collection of
		/// PMSLibraryJobEntity objects</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJobParameters
		{
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryJobParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobParameterEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJobParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobParameterEntity, 0, null, null, null, null, "PMSLibraryJobParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information needed to prefetch a relation collection of
		/// PMSLibraryJobEntity objects</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryRoundJobParameters
		{
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryRoundJobParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryRoundJobParameterEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryRoundJobParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryRoundJobParameterEntity, 0, null, null, null, null, "PMSLibraryRoundJobParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information needed to prefetch a relation collection of
		/// PMSLibraryJobEntity objects</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTasks
		{
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information needed to prefetch a single relation of PMSLibraryJobEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			// m:1 prefetch uses an untyped collection; the fetched entity is attached through
			// SetRelatedEntity.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information needed to prefetch a single relation of PMSLibraryJobEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTask
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information needed to prefetch a single relation of PMSLibraryJobEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information needed to prefetch a single relation of PMSLibraryJobEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobAttributeLookup1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, 0, null, null, null, null, "PpmJobAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information needed to prefetch a single relation of PMSLibraryJobEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobClass
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobClassEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobClass")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, 0, null, null, null, null, "PpmJobClass", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information needed to prefetch a single relation of PMSLibraryJobEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobDescription
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobDescriptionEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobDescription")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, 0, null, null, null, null, "PpmJobDescription", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information needed to prefetch a single relation of PMSLibraryJobEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>A collection with meta-data of the custom properties of this entity type stored in a hashtable with the 'key' being the name of the key/value pair</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


		/// <summary>A collection with meta-data of the custom properties of the fields of this entity type stored in a hashtable with the 'key' being the key of the EntityField who's
		/// custom properties are specified in value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		/// <summary>A collection with meta-data of the custom properties of the fields of this entity type stored in a hashtable with the 'key' being the key of the EntityField who's
		/// custom properties are specified in value.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CbtId property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String CbtId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.CbtId, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.CbtId, value); }
		}

		/// <summary> The JalIdJobIntervalType property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String JalIdJobIntervalType
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.JalIdJobIntervalType, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.JalIdJobIntervalType, value); }
		}

		/// <summary> The JalIdScheduleBasedOn property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String JalIdScheduleBasedOn
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.JalIdScheduleBasedOn, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.JalIdScheduleBasedOn, value); }
		}

		/// <summary> The MlaIdIndicationType property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String MlaIdIndicationType
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.MlaIdIndicationType, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.MlaIdIndicationType, value); }
		}

		/// <summary> The PgrId property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.PgrId, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PgrId, value); }
		}

		/// <summary> The PjbCreatedBy property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String PjbCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.PjbCreatedBy, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbCreatedBy, value); }
		}

		/// <summary> The PjbCreatedOn property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.DateTime PjbCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryJobFieldIndex.PjbCreatedOn, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbCreatedOn, value); }
		}

		/// <summary> The PjbCriticality property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.Boolean PjbCriticality
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryJobFieldIndex.PjbCriticality, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbCriticality, value); }
		}

		/// <summary> The PjbDeleted property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.Boolean PjbDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryJobFieldIndex.PjbDeleted, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbDeleted, value); }
		}

		/// <summary> The PjbEfomRequired property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual Nullable<System.Boolean> PjbEfomRequired
		{
			// The only nullable field read with false, so an unset value comes back as null rather
			// than a default.
			get { return (Nullable<System.Boolean>)GetValue((int)PMSLibraryJobFieldIndex.PjbEfomRequired, false); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbEfomRequired, value); }
		}

		/// <summary> The PjbHseassessment property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.Boolean PjbHseassessment
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryJobFieldIndex.PjbHseassessment, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbHseassessment, value); }
		}

		/// <summary> The PjbId property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String PjbId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.PjbId, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbId, value); }
		}

		/// <summary> The PjbJsaPermit property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.Boolean PjbJsaPermit
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryJobFieldIndex.PjbJsaPermit, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbJsaPermit, value); }
		}

		/// <summary> The PjbJsaRequired property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.Boolean PjbJsaRequired
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryJobFieldIndex.PjbJsaRequired, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbJsaRequired, value); }
		}

		/// <summary> The PjbName property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String PjbName
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.PjbName, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbName, value); }
		}

		/// <summary> The PjbOriginSource property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String PjbOriginSource
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.PjbOriginSource, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbOriginSource, value); }
		}

		/// <summary> The PjbRequiredHodapproval property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.Boolean PjbRequiredHodapproval
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryJobFieldIndex.PjbRequiredHodapproval, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbRequiredHodapproval, value); }
		}

		/// <summary> The PjbRequiredOfficeApproval property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.Boolean PjbRequiredOfficeApproval
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryJobFieldIndex.PjbRequiredOfficeApproval, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbRequiredOfficeApproval, value); }
		}

		/// <summary> The PjbRoundJobComponentTitle property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String PjbRoundJobComponentTitle
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.PjbRoundJobComponentTitle, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbRoundJobComponentTitle, value); }
		}

		/// <summary> The PjbUpdatedBy property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String PjbUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.PjbUpdatedBy, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbUpdatedBy, value); }
		}

		/// <summary> The PjbUpdatedOn property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.DateTime PjbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryJobFieldIndex.PjbUpdatedOn, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbUpdatedOn, value); }
		}

		/// <summary> The PjbVesselJobDescription property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String PjbVesselJobDescription
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.PjbVesselJobDescription, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjbVesselJobDescription, value); }
		}

		/// <summary> The PjcId property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String PjcId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.PjcId, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjcId, value); }
		}

		/// <summary> The PjdId property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String PjdId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.PjdId, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjdId, value); }
		}

		/// <summary> The PjlId property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.String PjlId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobFieldIndex.PjlId, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.PjlId, value); }
		}

		/// <summary> The Rowguid property of the Entity PMSLibraryJob<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryJobFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PMSLibraryJobFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PMSLibraryJobIntervalValueEntity' which has to be handled as a collection </summary>
		[TypeContained(typeof(PMSLibraryJobIntervalValueEntity))]
		public virtual EntityCollection<PMSLibraryJobIntervalValueEntity> PMSLibraryJobIntervalValues
		{
			// Created on first access and bound to this job through the "PMSLibraryJob" navigator
			// on each child, so adding a child sets its FK.
			get { return GetOrCreateEntityCollection<PMSLibraryJobIntervalValueEntity, PMSLibraryJobIntervalValueEntityFactory>("PMSLibraryJob", true, false, ref _pMSLibraryJobIntervalValues); }
		}

		/// <summary> Gets / sets related entity of type 'PMSLibraryJobParameterEntity' which has to be handled as a collection </summary>
		[TypeContained(typeof(PMSLibraryJobParameterEntity))]
		public virtual EntityCollection<PMSLibraryJobParameterEntity> PMSLibraryJobParameters
		{
			get { return GetOrCreateEntityCollection<PMSLibraryJobParameterEntity, PMSLibraryJobParameterEntityFactory>("PMSLibraryJob", true, false, ref _pMSLibraryJobParameters); }
		}

		/// <summary> Gets / sets related entity of type 'PMSLibraryRoundJobParameterEntity' which has to be handled as a collection </summary>
		[TypeContained(typeof(PMSLibraryRoundJobParameterEntity))]
		public virtual EntityCollection<PMSLibraryRoundJobParameterEntity> PMSLibraryRoundJobParameters
		{
			get { return GetOrCreateEntityCollection<PMSLibraryRoundJobParameterEntity, PMSLibraryRoundJobParameterEntityFactory>("PMSLibraryJob", true, false, ref _pMSLibraryRoundJobParameters); }
		}

		/// <summary> Gets / sets related entity of type 'PMSLibraryScheduleTaskEntity' which has to be handled as a collection </summary>
		[TypeContained(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTasks
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, PMSLibraryScheduleTaskEntityFactory>("PMSLibraryJob", true, false, ref _pMSLibraryScheduleTasks); }
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which is related to this entity with a relation of type 'm:1' (Many-to-one).</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			// During deserialization sync is set up directly without signalling the other side,
			// since that side is being rebuilt as well; otherwise the navigator also updates the
			// lookup's "PMSLibraryJobs" collection.
			set { if(IsDeserializing) { SetupSyncPpmAttributeLookup(value);} else { SetSingleRelatedEntityNavigator(value, "PMSLibraryJobs", "PpmAttributeLookup", _ppmAttributeLookup, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PpmCbmTaskEntity' which is related to this entity with a relation of type 'm:1' (Many-to-one).</summary>
		[Browsable(false)]
		public virtual PpmCbmTaskEntity PpmCbmTask
		{
			get { return _ppmCbmTask; }
			set { if(IsDeserializing) { SetupSyncPpmCbmTask(value);} else { SetSingleRelatedEntityNavigator(value, "PMSLibraryJobs", "PpmCbmTask", _ppmCbmTask, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which is related to this entity with a relation of type 'm:1' (Many-to-one).</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup
		{
			get { return _ppmJobAttributeLookup; }
			set { if(IsDeserializing) { SetupSyncPpmJobAttributeLookup(value);} else { SetSingleRelatedEntityNavigator(value, "PMSLibraryJobs", "PpmJobAttributeLookup", _ppmJobAttributeLookup, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which is related to this entity with a relation of type 'm:1' (Many-to-one).</summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookup1
		{
			get { return _ppmJobAttributeLookup1; }
			// Uses the reverse name "PmslibraryJobs1", matching DesetupSyncPpmJobAttributeLookup1.
			set { if(IsDeserializing) { SetupSyncPpmJobAttributeLookup1(value);} else { SetSingleRelatedEntityNavigator(value, "PmslibraryJobs1", "PpmJobAttributeLookup1", _ppmJobAttributeLookup1, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PpmJobClassEntity' which is related to this entity with a relation of type 'm:1' (Many-to-one).</summary>
		[Browsable(false)]
		public virtual PpmJobClassEntity PpmJobClass
		{
			get { return _ppmJobClass; }
			set { if(IsDeserializing) { SetupSyncPpmJobClass(value);} else { SetSingleRelatedEntityNavigator(value, "PMSLibraryJobs", "PpmJobClass", _ppmJobClass, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PpmJobDescriptionEntity' which is related to this entity with a relation of type 'm:1' (Many-to-one).</summary>
		[Browsable(false)]
		public virtual PpmJobDescriptionEntity PpmJobDescription
		{
			get { return _ppmJobDescription; }
			set { if(IsDeserializing) { SetupSyncPpmJobDescription(value);} else { SetSingleRelatedEntityNavigator(value, "PMSLibraryJobs", "PpmJobDescription", _ppmJobDescription, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesselComponentEntity' which is related to this entity with a relation of type 'm:1' (Many-to-one).</summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set { if(IsDeserializing) { SetupSyncVesselComponent(value);} else { SetSingleRelatedEntityNavigator(value, "PMSLibraryJobs", "VesselComponent", _vesselComponent, true); } }
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Returns true if this entity is Subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; } 
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity; } 
		}

		#endregion

		#region Included code

		#endregion

		#region Custom Entity Code

		#region Synch logic

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Validation

		/// <summary>
		/// Event instance for other classes to subscribe to, which sends
		/// notification when the validation status of the current object is changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// This field is readonly yet reassigned by the deserialization constructor; that works
		/// because constructors may assign readonly fields.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Starts false, so a new entity reports itself invalid until ValidateThis has run at least
		/// once.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Gets or sets the current validation status of the Entity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the status actually changes, so repeated validations
				// with the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
						this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs the registered validation rules and updates the validation status.
		/// </summary>
		/// <returns>true if all validation passes, or false if not</returns>
		public bool ValidateThis()
		{

			// Rules are keyed by field name. A rule returning null or an empty string passes; any
			// other text becomes that field's error and raises PropertyChanged so bound views
			// refresh.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared, so an error recorded earlier
					// stays until something else removes it, even if its rule now passes.
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity comes from the entity's whole error set, not only from the rules just run,
			// so errors set through SetRelatedEntityFieldError also make the entity invalid. With
			// no errors, or a null error set, the entity is valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		} //ValidateThis ()
		#endregion

		#region Audit fields

		/// <summary>
		/// Fields are matched by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. For this entity that covers PjbCreatedBy,
		/// PjbCreatedOn, PjbUpdatedBy and PjbUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator; the locator must be
			// configured before any save, or resolution fails here.
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var item in this.Fields.GetFieldNames())
			{

				// Created fields are written only while the entity is new, so an update never
				// changes who created the record or when.
				if (IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing CreatedBy value is
						// kept rather than cleared.
						if (user.GetCurrentUser().UserId != null)
							this.Fields[item].CurrentValue = user.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC; values from servers in different
					// time zones are not directly comparable.
					if (item.EndsWith("CreatedOn"))
						this.Fields[item].CurrentValue = DateTime.Now;
				}
				// Updated fields are stamped on every save, inserts included, so a new record gets
				// matching created and updated values.
				if (item.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						this.Fields[item].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (item.EndsWith("UpdatedOn"))
					this.Fields[item].CurrentValue = DateTime.Now;

			}
		}
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook runs in a fixed order: audit stamps first, then validation, then key
		/// generation. Stamping first means audit values exist before validation sees them;
		/// validating before key generation means no key is drawn for an entity that is about to be
		/// rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves every
			// CreatedBy/CreatedOn/UpdatedBy/UpdatedOn field exactly as the caller set it, for
			// example when copying records whose audit values must be kept.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation aborts the save by throwing, so nothing is written; the
			// exception message lists every field error, one per line.
			if (!ValidateThis())
			{
				var allErrors = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error was ever recorded, so it
				// is checked before enumeration.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						allErrors.Append(Environment.NewLine);
						allErrors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{allErrors.ToString()}", this);
			}

			// A key is generated only for new entities with a single string primary key that is
			// still null. A caller-supplied key is never overwritten, and composite or non-string
			// keys are left alone.
			if (IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator is asked whether this entity uses the standard
							// identifier scheme; if it does not, the key stays null and the save
							// proceeds with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier((IEntity2)this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey((IEntity2)this);

								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against a field from outside the rule set, for example for a related
		/// entity. It counts toward IsValidEntity on the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
		#endregion
		/// <summary>
		/// String names of the navigators, matching the names used in the relation switches above;
		/// renaming one without the other breaks lookups by name.
		/// </summary>
		public static class MemberNames
		{
		    public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			public static readonly string PpmCbmTask = "PpmCbmTask";
			public static readonly string PpmJobAttributeLookup = "PpmJobAttributeLookup";
			public static readonly string PpmJobAttributeLookup1 = "PpmJobAttributeLookup1";
			public static readonly string PpmJobClass = "PpmJobClass";
			public static readonly string PpmJobDescription = "PpmJobDescription";
			public static readonly string VesselComponent = "VesselComponent";
			public static readonly string PMSLibraryJobIntervalValues = "PMSLibraryJobIntervalValues";
			public static readonly string PMSLibraryJobParameters = "PMSLibraryJobParameters";
			public static readonly string PMSLibraryRoundJobParameters = "PMSLibraryRoundJobParameters";
			public static readonly string PMSLibraryScheduleTasks = "PMSLibraryScheduleTasks";
		}
	}
}
