using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Pos24HrWeather'.<br/><br/></summary>
	[Serializable]
	public class Pos24HrWeatherEntity : CommonEntityBase
	{
		private PitchAndRollEntity _pitchAndRoll;
		private PosWaveEntity _posWave;
		private VesselDirectionEntity _vesselDirection;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static constructor, sets up the custom property hashtables.</summary>
		static Pos24HrWeatherEntity()
		{
			// These tables are built once per type and shared by all instances. Each field gets
			// its own empty table.
			SetupCustomPropertyHashtables();
		}

		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="Pos24HrWeatherEntity"/> class.</summary>
		public Pos24HrWeatherEntity():base("Pos24HrWeatherEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="Pos24HrWeatherEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public Pos24HrWeatherEntity(IEntityFields2 fields):base("Pos24HrWeatherEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="Pos24HrWeatherEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this Pos24HrWeatherEntity</param>
		public Pos24HrWeatherEntity(IValidator validator):base("Pos24HrWeatherEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="Pos24HrWeatherEntity"/> class.</summary>
		/// <param name="phwId">PK value for Pos24HrWeather which data should be fetched into this Pos24HrWeather object</param>
		public Pos24HrWeatherEntity(System.String phwId):base("Pos24HrWeatherEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value on a new, empty entity. No fetch happens in this
			// constructor.
			this.PhwId = phwId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="Pos24HrWeatherEntity"/> class.</summary>
		/// <param name="phwId">PK value for Pos24HrWeather which data should be fetched into this Pos24HrWeather object</param>
		/// <param name="validator">The custom validator object for this Pos24HrWeatherEntity</param>
		public Pos24HrWeatherEntity(System.String phwId, IValidator validator):base("Pos24HrWeatherEntity")
		{
			InitClassEmpty(validator, null);
			this.PhwId = phwId;
		}

		/// <summary> Deserialization constructor for <see cref="Pos24HrWeatherEntity"/> class.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> with data.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Pos24HrWeatherEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A deserialized instance starts with an empty rule set, so ValidateThis checks only
			// errors already recorded until rules are added again.
			_validationRules = new Dictionary<string, Func<string>>();

			// This condition must match the one in GetObjectData. The related entities are read
			// here only when they were written there.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pitchAndRoll = (PitchAndRollEntity)info.GetValue("_pitchAndRoll", typeof(PitchAndRollEntity));
				if(_pitchAndRoll!=null)
				{
					// The AfterSave handler is hooked again on each restored related entity, so
					// this entity still hears when that entity is saved.
					_pitchAndRoll.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posWave = (PosWaveEntity)info.GetValue("_posWave", typeof(PosWaveEntity));
				if(_posWave!=null)
				{
					_posWave.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselDirection = (VesselDirectionEntity)info.GetValue("_vesselDirection", typeof(VesselDirectionEntity));
				if(_vesselDirection!=null)
				{
					_vesselDirection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs after all three related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary> Performs the desync setup when a FK field changes value. Internal method to support the entity framework. </summary>
		/// <param name="fieldIndex">Index of the field which is changing.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes, the cached related object for that key is dropped
			// so it no longer stands for the old key. The related side is signalled, but the
			// foreign key field is not reset, because that would overwrite the value just set.
			switch((Pos24HrWeatherFieldIndex)fieldIndex)
			{
				case Pos24HrWeatherFieldIndex.PdrIdSwellDirection:
					DesetupSyncVesselDirection(true, false);
					break;
				case Pos24HrWeatherFieldIndex.ProId:
					DesetupSyncPitchAndRoll(true, false);
					break;
				case Pos24HrWeatherFieldIndex.WavId:
					DesetupSyncPosWave(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PitchAndRoll":
					this.PitchAndRoll = (PitchAndRollEntity)entity;
					break;
				case "PosWave":
					this.PosWave = (PosWaveEntity)entity;
					break;
				case "VesselDirection":
					this.VesselDirection = (VesselDirectionEntity)entity;
					break;
				default:
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection for the passed in fieldName. This is a optimized version of GetRelations() to speed up access for certain types of code.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relation collection with all the relations current fieldname is involved in.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the passed in fieldName. This is a optimized version of GetRelations() to speed up access for certain types of code.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relation collection with all the relations current fieldname is involved in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unrecognised field name falls through and gives an empty collection, not an
			// error.
			switch(fieldName)
			{
				case "PitchAndRoll":
					toReturn.Add(Relations.PitchAndRollEntityUsingProId);
					break;
				case "PosWave":
					toReturn.Add(Relations.PosWaveEntityUsingWavId);
					break;
				case "VesselDirection":
					toReturn.Add(Relations.VesselDirectionEntityUsingPdrIdSwellDirection);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it! returns if this entity has any single-sided relations </summary>
		/// <param name="propertyName">Name of the property which mapped relation should be checked, can be null</param>
		/// <returns>true if the relation is single-sided (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// This entity declares no one-way relations of its own, so the answer always comes
			// from the base class.
			switch(propertyName != null ? propertyName : string.Empty)
			{
				default:
					if(numberOfOneWayRelations == 0)
					{
						return (base.CheckOneWayRelations(propertyName));
					}
					break;
			}
			return false;
		}

		/// <summary> Sets the related entity property to the entity specified.
		/// No fetch logic is performed. Is called only from within the SyncRelatedEntities() methods. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PitchAndRoll":
					SetupSyncPitchAndRoll(relatedEntity);
					break;
				case "PosWave":
					SetupSyncPosWave(relatedEntity);
					break;
				case "VesselDirection":
					SetupSyncVesselDirection(relatedEntity);
					break;
				default:
					break;
			}
		}

		
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Here the related side started the unlink, so it is not signalled back. The
				// foreign key field is reset to match.
				case "PitchAndRoll":
					DesetupSyncPitchAndRoll(false, true);
					break;
				case "PosWave":
					DesetupSyncPosWave(false, true);
					break;
				case "VesselDirection":
					DesetupSyncVesselDirection(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced through member variables of this entity which depend on values set in this entity. This method
		/// is used for seriailzation of this entity. Override in derived classes to add related entities which are required to have a value set in this
		/// entity. For example, when a orderDetailEntity object is serialized, a reference to product is returned because OrderDetailEntity is dependent on values
		/// set in product. This method is also used to determine the entities of which current entity is dependent upon. </summary>
		/// <returns>List of IEntity objects which have to be stored before the current entity is to be stored.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty, so this entity reports no related entities that must be
			// stored before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced through member variables of this entity and which are dependent on the values set in this entity.
		/// This method is used for serailzation of this entity. Override in derived classes to add related entities which require
		/// to have a value set in this entity. For example, when a Order object is serialized, a reference to one or more OrderDetail objects is returned
		/// because the OrderDetail objects are dependent on values set in Order. This method is also used to determine the entities which are
		/// depending on the current entity.</summary>
		/// <returns>List of IEntity objects which have to be stored after the current entity is to be stored.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each related entity that is loaded is listed, and null members are left out. The
			// list is built in a fixed order: pitch-and-roll, wave, then direction.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_pitchAndRoll!=null)
			{
				toReturn.Add(_pitchAndRoll);
			}
			if(_posWave!=null)
			{
				toReturn.Add(_posWave);
			}
			if(_vesselDirection!=null)
			{
				toReturn.Add(_vesselDirection);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for serialization of this entity.
		/// Override in derived classes to add related collections.</summary>
		/// <returns>List of IEntityCollection objects which have to be stored with this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Adds the related entities and the base data of this entity to the serialization info. </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so they are
				// not serialized along with it.
				info.AddValue("_pitchAndRoll", (!this.MarkedForDeletion?_pitchAndRoll:null));
				info.AddValue("_posWave", (!this.MarkedForDeletion?_posWave:null));
				info.AddValue("_vesselDirection", (!this.MarkedForDeletion?_vesselDirection:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all relations mapped for this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new Pos24HrWeatherRelations().GetAllRelations();
		}


		/// <summary> Creates a filter to fetch the related entity of type 'PitchAndRollEntity' which has a many:1 relation with the current entity.</summary>
		/// <returns>IRelationPredicateBucket with a PredicateExpression set up so it can be used to filter out PitchAndRoll objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPitchAndRoll()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When ProId is null, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PitchAndRollFields.ProId, null, ComparisonOperator.Equal, this.ProId));
			return bucket;
		}


		/// <summary> Creates a filter to fetch the related entity of type 'PosWaveEntity' which has a many:1 relation with the current entity.</summary>
		/// <returns>IRelationPredicateBucket with a PredicateExpression set up so it can be used to filter out PosWave objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosWave()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosWaveFields.WavId, null, ComparisonOperator.Equal, this.WavId));
			return bucket;
		}


		/// <summary> Creates a filter to fetch the related entity of type 'VesselDirectionEntity' which has a many:1 relation with the current entity.</summary>
		/// <returns>IRelationPredicateBucket with a PredicateExpression set up so it can be used to filter out VesselDirection objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselDirection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches the direction's PdrId against this entity's swell-direction key,
			// not a field with the same name.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselDirectionFields.PdrId, null, ComparisonOperator.Equal, this.PdrIdSwellDirection));
			return bucket;
		}
		
		/// <summary> Override of the method which creates the factory which creates and fills this instance. Is used by derived classes. </summary>
		/// <returns>Factory to produce entities of the type of this instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(Pos24HrWeatherEntityFactory));
		}

		#region Custom Entity code
		/// <summary> Creates a memberEntityCollections queue. </summary>
		/// <param name="collectionsQueue">The queue of subtype entity collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary> Gets from the memberEntityCollections queue. </summary>
		/// <param name="collectionsQueue">The queue of subtype entity collections to get from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Indicates whether this instance has populated any of its member entity collections. </summary>
		/// <returns>true, if this instance has any entity collection populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Performs the dependency injection given the queue of the particular 'required/not required' flags, 
		/// as well as the queue of the entity collections member of this instance. The method will exactly know which (sub)dependency should be injected. </summary>
		/// <param name="collectionsQueue">Queue with entity collections, should be used to create the necessary dependency injection routes.</param>
		/// <param name="requiredQueue">Queue with booleans, which will indicate whether the dependency injection has to be required (true) or optional (false)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related entity data for all related entities of this instance.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three keys are always present, even when the related entity is null.
			toReturn.Add("PitchAndRoll", _pitchAndRoll);
			toReturn.Add("PosWave", _posWave);
			toReturn.Add("VesselDirection", _vesselDirection);

			return toReturn;
		}
		#endregion



		/// <summary> Initializes the class members, which entails the performing of dependency injection</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _pitchAndRoll</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPitchAndRoll(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument lists the foreign key fields that are cleared when resetFKFields
			// is true. Here that is only ProId.
			this.PerformDesetupSyncRelatedEntity( _pitchAndRoll, new PropertyChangedEventHandler( OnPitchAndRollPropertyChanged ), "PitchAndRoll", StaticPos24HrWeatherRelations.PitchAndRollEntityUsingProIdStatic, true, signalRelatedEntity, "Pos24HrWeathers", resetFKFields, new int[] { (int)Pos24HrWeatherFieldIndex.ProId } );
			// The member is cleared after the framework call, because that call needs the old
			// instance in order to unhook from it.
			_pitchAndRoll = null;
		}

		/// <summary> setups the sync logic for member _pitchAndRoll</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPitchAndRoll(IEntityCore relatedEntity)
		{
			// The check is by reference, so assigning the same instance again does nothing.
			// Without it, the desync below would reset the foreign key and unhook handlers for no
			// reason.
			if(_pitchAndRoll!=relatedEntity)
			{
				// The old entity is unhooked first, so its property-change handler and
				// back-reference are removed before the new one is stored. This step also resets
				// ProId, and the setup that follows puts it back from the new entity.
				DesetupSyncPitchAndRoll(true, true);
				_pitchAndRoll = (PitchAndRollEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pitchAndRoll, new PropertyChangedEventHandler( OnPitchAndRollPropertyChanged ), "PitchAndRoll", StaticPos24HrWeatherRelations.PitchAndRollEntityUsingProIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPitchAndRollPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _posWave</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosWave(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _posWave, new PropertyChangedEventHandler( OnPosWavePropertyChanged ), "PosWave", StaticPos24HrWeatherRelations.PosWaveEntityUsingWavIdStatic, true, signalRelatedEntity, "Pos24HrWeathers", resetFKFields, new int[] { (int)Pos24HrWeatherFieldIndex.WavId } );
			_posWave = null;
		}

		/// <summary> setups the sync logic for member _posWave</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosWave(IEntityCore relatedEntity)
		{
			if(_posWave!=relatedEntity)
			{
				// The same sequence applies here. The old wave is released and WavId is reset
				// before the new one is synced in.
				DesetupSyncPosWave(true, true);
				_posWave = (PosWaveEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _posWave, new PropertyChangedEventHandler( OnPosWavePropertyChanged ), "PosWave", StaticPos24HrWeatherRelations.PosWaveEntityUsingWavIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPosWavePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselDirection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselDirection(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselDirection, new PropertyChangedEventHandler( OnVesselDirectionPropertyChanged ), "VesselDirection", StaticPos24HrWeatherRelations.VesselDirectionEntityUsingPdrIdSwellDirectionStatic, true, signalRelatedEntity, "Pos24HrWeathers", resetFKFields, new int[] { (int)Pos24HrWeatherFieldIndex.PdrIdSwellDirection } );
			_vesselDirection = null;
		}

		/// <summary> setups the sync logic for member _vesselDirection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselDirection(IEntityCore relatedEntity)
		{
			if(_vesselDirection!=relatedEntity)
			{
				// The same sequence applies here. The old direction is released and
				// PdrIdSwellDirection is reset before the new one is synced in.
				DesetupSyncVesselDirection(true, true);
				_vesselDirection = (VesselDirectionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselDirection, new PropertyChangedEventHandler( OnVesselDirectionPropertyChanged ), "VesselDirection", StaticPos24HrWeatherRelations.VesselDirectionEntityUsingPdrIdSwellDirectionStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselDirectionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this Pos24HrWeatherEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Otherwise a fresh set is created for a new
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Properties
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static Pos24HrWeatherRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new Pos24HrWeatherRelations(); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		#region Custom Attributes

		/// <summary>Returns a prefetch path element which can be used by a IPrefetchPath implementation for the entity type Pos24HrWeatherEntity which targets 
		/// the related entity with property name: PitchAndRoll</summary>
		public static IPrefetchPathElement2 PrefetchPathPitchAndRoll
		{
			get
			{
				// Indexing with [0] relies on GetRelationsForField returning exactly one relation
				// for this name. An unknown name returns an empty collection and would fail here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PitchAndRollEntityFactory))),
					(IEntityRelation)GetRelationsForField("PitchAndRoll")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.Pos24HrWeatherEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PitchAndRollEntity, 0, null, null, null, null, "PitchAndRoll", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
			
		/// <summary>Returns a prefetch path element which can be used by a IPrefetchPath implementation for the entity type Pos24HrWeatherEntity which targets 
		/// the related entity with property name: PosWave</summary>
		public static IPrefetchPathElement2 PrefetchPathPosWave
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosWaveEntityFactory))),
					(IEntityRelation)GetRelationsForField("PosWave")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.Pos24HrWeatherEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, 0, null, null, null, null, "PosWave", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
			
		/// <summary>Returns a prefetch path element which can be used by a IPrefetchPath implementation for the entity type Pos24HrWeatherEntity which targets 
		/// the related entity with property name: VesselDirection</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselDirection
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselDirectionEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesselDirection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.Pos24HrWeatherEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		#endregion

		#region Custom Entity code
		#region Custom Properties
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return Pos24HrWeatherEntity.CustomProperties;}
		}
		#endregion
		
		#region Field Related Handling Functions

		/// <summary> Gets the field's custom properties. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return Pos24HrWeatherEntity.FieldsCustomProperties;}
		}
		#endregion
		/// <summary> Initializes the custom property hashtables for the type indicated through the constructor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The field names used as keys must match the entity's field names, or lookups by name
			// will miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrIdSwellDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhwCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhwCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhwIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhwRecordedAt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhwUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhwUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhwWindDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhwWindForce", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhwWindSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavId", fieldHashtable);
		}
		#endregion

		#region Class Property Declarations

		
	
		/// <summary>The PdrIdSwellDirection property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.String PdrIdSwellDirection
		{
			get { return (System.String)GetValue((int)Pos24HrWeatherFieldIndex.PdrIdSwellDirection, true); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.PdrIdSwellDirection, value); }
		}

		
	
		/// <summary>The PhwCreatedBy property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.String PhwCreatedBy
		{
			get { return (System.String)GetValue((int)Pos24HrWeatherFieldIndex.PhwCreatedBy, true); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.PhwCreatedBy, value); }
		}

		
	
		/// <summary>The PhwCreatedOn property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> PhwCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)Pos24HrWeatherFieldIndex.PhwCreatedOn, false); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.PhwCreatedOn, value); }
		}

		
	
		/// <summary>The PhwId property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.String PhwId
		{
			get { return (System.String)GetValue((int)Pos24HrWeatherFieldIndex.PhwId, true); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.PhwId, value); }
		}

		
	
		/// <summary>The PhwIsDeleted property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.Boolean PhwIsDeleted
		{
			get { return (System.Boolean)GetValue((int)Pos24HrWeatherFieldIndex.PhwIsDeleted, true); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.PhwIsDeleted, value); }
		}

		
	
		/// <summary>The PhwRecordedAt property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> PhwRecordedAt
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)Pos24HrWeatherFieldIndex.PhwRecordedAt, false); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.PhwRecordedAt, value); }
		}

		
	
		/// <summary>The PhwUpdatedBy property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.String PhwUpdatedBy
		{
			get { return (System.String)GetValue((int)Pos24HrWeatherFieldIndex.PhwUpdatedBy, true); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.PhwUpdatedBy, value); }
		}

		
	
		/// <summary>The PhwUpdatedOn property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> PhwUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)Pos24HrWeatherFieldIndex.PhwUpdatedOn, false); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.PhwUpdatedOn, value); }
		}

		
	
		/// <summary>The PhwWindDir property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.String PhwWindDir
		{
			get { return (System.String)GetValue((int)Pos24HrWeatherFieldIndex.PhwWindDir, true); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.PhwWindDir, value); }
		}

		
	
		/// <summary>The PhwWindForce property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.String PhwWindForce
		{
			get { return (System.String)GetValue((int)Pos24HrWeatherFieldIndex.PhwWindForce, true); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.PhwWindForce, value); }
		}

		
	
		/// <summary>The PhwWindSpeed property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PhwWindSpeed
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)Pos24HrWeatherFieldIndex.PhwWindSpeed, false); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.PhwWindSpeed, value); }
		}

		
	
		/// <summary>The ProId property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.String ProId
		{
			get { return (System.String)GetValue((int)Pos24HrWeatherFieldIndex.ProId, true); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.ProId, value); }
		}

		
	
		/// <summary>The Rowguid property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)Pos24HrWeatherFieldIndex.Rowguid, true); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.Rowguid, value); }
		}

		
	
		/// <summary>The SpaId property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.String SpaId
		{
			get { return (System.String)GetValue((int)Pos24HrWeatherFieldIndex.SpaId, true); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.SpaId, value); }
		}

		
	
		/// <summary>The WavId property of the Entity Pos24HrWeather<br/><br/></summary>
		public virtual System.String WavId
		{
			get { return (System.String)GetValue((int)Pos24HrWeatherFieldIndex.WavId, true); }
			set	{ SetValue((int)Pos24HrWeatherFieldIndex.WavId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PitchAndRollEntity' which has a many:1 relation with the current entity. Property is only valid if 
		/// the relation is 1:n or 1:1 (so a reference field in the current entity is present which can hold the PK value of the related entity) and the relation
		/// is navigable in the direction requested. If not available, it will return null. </summary>
		/// <remarks> This property is not available when the current entity references a Typed Entity or a Typed View, only typed collections. </remarks>
		[Browsable(false)]
		public virtual PitchAndRollEntity PitchAndRoll
		{
			get { return _pitchAndRoll; }
			set
			{
				// While deserializing, the member is wired up directly. This skips the navigator
				// logic, which would otherwise touch the reverse side and the foreign key fields
				// while the graph is only half rebuilt.
				if(IsDeserializing)
				{
					SetupSyncPitchAndRoll(value);
				}
				else
				{
					// Outside deserialization the framework handles both sides. It links this
					// entity into the related entity's "Pos24HrWeathers" side and keeps ProId in
					// step.
					base.SetSingleRelatedEntityNavigator(value, "Pos24HrWeathers", "PitchAndRoll", _pitchAndRoll, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'PosWaveEntity' which has a many:1 relation with the current entity. Property is only valid if 
		/// the relation is 1:n or 1:1 (so a reference field in the current entity is present which can hold the PK value of the related entity) and the relation
		/// is navigable in the direction requested. If not available, it will return null. </summary>
		/// <remarks> This property is not available when the current entity references a Typed Entity or a Typed View, only typed collections. </remarks>
		[Browsable(false)]
		public virtual PosWaveEntity PosWave
		{
			get { return _posWave; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPosWave(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "Pos24HrWeathers", "PosWave", _posWave, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'VesselDirectionEntity' which has a many:1 relation with the current entity. Property is only valid if 
		/// the relation is 1:n or 1:1 (so a reference field in the current entity is present which can hold the PK value of the related entity) and the relation
		/// is navigable in the direction requested. If not available, it will return null. </summary>
		/// <remarks> This property is not available when the current entity references a Typed Entity or a Typed View, only typed collections. </remarks>
		[Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection
		{
			get { return _vesselDirection; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVesselDirection(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "Pos24HrWeathers", "VesselDirection", _vesselDirection, true);
				}
			}
		}
	
		#endregion

		/// <summary>
		/// This entity stands alone and is not part of any inheritance hierarchy.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		protected override bool LLBLGenProIsSubType { get { return false;}}
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.Pos24HrWeatherEntity; } }
		/// <summary>All names of members of this class which can be used by the SortClauseFactory.CreateSortClause() methods</summary>
		public static class MemberNames
		{
			/// <summary>A PitchAndRoll member of this class. Can be used by the SortClauseFactory.CreateSortClause() methods.</summary>
			public static readonly string PitchAndRoll = "PitchAndRoll";
			/// <summary>A PosWave member of this class. Can be used by the SortClauseFactory.CreateSortClause() methods.</summary>
			public static readonly string PosWave = "PosWave";
			/// <summary>A VesselDirection member of this class. Can be used by the SortClauseFactory.CreateSortClause() methods.</summary>
			public static readonly string VesselDirection = "VesselDirection";
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Code

		#region ValidationDictionary Members
		/// <summary>
		/// Event fired by the entity when one of the Validate methods his called
		/// </summary>
		public event System.EventHandler ValidationChanged;
		#endregion

		/// <summary>
		/// Indicates whether the current entity is a valid object or not.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on a real change of state. Setting the same value
				// again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Triggers the validation rules for the current object
		/// and setting the errors in the data error info object of the current entity
		/// </summary>
		public bool ValidateThis()
		{
			// A rule passes when it returns null or an empty string. Any other string is recorded
			// as the error for the field named by the rule's key.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string ruleResult = rule.Value();
				if (!string.IsNullOrEmpty(ruleResult))
				{
					// This loop only adds errors and never clears them. Errors left over from
					// earlier calls, or added through SetRelatedEntityFieldError, still make the
					// entity invalid.
					this.SetEntityFieldError(rule.Key, ruleResult, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// The entity is valid only when there is no per-field error collection or it is empty.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Audit values are chosen by field-name suffix, not by fixed field indexes, so any field
		/// ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Created* fields are
		/// written only while the entity is new. Updated* fields are written on every save.
		/// Timestamps use local DateTime.Now.
		/// </summary>
		private void SetAuditFields()
		{
			// This needs an IContextUserService registered with the service locator before any
			// save that is not bypassed.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, CreatedBy keeps whatever value it
						// already had instead of being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					// UpdatedBy follows the same rule: a null UserId leaves the existing value in
					// place.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Bypass automatic auditing on SaveEntity()
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are filled before validation, so the rules see the
			// final Created/Updated values. Validation runs before key generation, so an invalid
			// entity throws before any key is requested.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, no audit field is touched and the caller owns those
			// values. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				StringBuilder errorText = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in base.DataErrorInfoErrorsPerField)
					{
						errorText.Append(Environment.NewLine);
						errorText.Append(error.Value);
					}
				}
				// Each error message goes on its own line after the fixed heading. The exception
				// carries this entity so the caller can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorText.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, the primary key
			// is a single string column, its value is still null, and the generator accepts this
			// entity. An empty string is not null, so an empty key is kept as it is.
			if (this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is fetched from the service locator only when a key is
							// actually needed.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// When the generator does not accept this entity, the key stays null
							// and the save goes ahead with it.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string key = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
		  }
		}


		/// <summary>
		/// Called if IsValidEntity is false, to specify an error to the form
		/// </summary>
		/// <param name="fieldname">Name of the field in error.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the error but does not change IsValidEntity. That flag is recomputed on
			// the next ValidateThis call.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

	}
}
