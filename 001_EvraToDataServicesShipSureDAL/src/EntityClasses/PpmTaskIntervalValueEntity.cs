namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
	using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Text;
    using System.Data;
    using System.Data.SqlTypes;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Contracts;
    

	/// <summary>
	/// Entity class which represents the entity 'PpmTaskIntervalValueEntity'. <br/><br/>
	/// </summary>
	[Serializable]
	public class PpmTaskIntervalValueEntity : CommonEntityBase
	{
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		private ScheduleTaskEntity _scheduleTask;
		private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		
DateTime? _dueDate = null;

public DateTime? DueDate
{
get { return _dueDate; }
set { _dueDate = value; }
}

public void Clone(PpmTaskIntervalValueEntity taskInterval)
{
    this.PjiId = taskInterval.PjiId;
    this.PtvIntervalValue = taskInterval.PtvIntervalValue;
    this.PtvIntervalToValue = taskInterval.PtvIntervalToValue;
    this.PtvDescription = taskInterval.PtvDescription;
}

		// __LLBLGENPRO_USER_CODE_REGION_END

	
		/// <summary> 
		/// Initializes the <see cref="PpmTaskIntervalValueEntity"/>
		/// </summary>
		static PpmTaskIntervalValueEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> 
		///  Optional Validation for saving the Entity
		/// </summary>
		private Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> 
		/// Initializes a new instance of the <see cref="PpmTaskIntervalValueEntity"/> class.
		/// </summary>
		public PpmTaskIntervalValueEntity():base("PpmTaskIntervalValueEntity")
        {
			InitClassEmpty(null, null);
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="PpmTaskIntervalValueEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmTaskIntervalValueEntity(IEntityFields2 fields):base("PpmTaskIntervalValueEntity")
        {
			InitClassEmpty(null, fields);
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="PpmTaskIntervalValueEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this PpmTaskIntervalValueEntity</param>
		public PpmTaskIntervalValueEntity(IValidator validator):base("PpmTaskIntervalValueEntity")
        {
			InitClassEmpty(validator, null);
		}
				
		/// <summary> 
		/// Initializes a new instance of the <see cref="PpmTaskIntervalValueEntity"/> class.
		/// </summary>
		/// <param name="ptvId">PK value for PpmTaskIntervalValue which data should be fetched into this PpmTaskIntervalValue object</param>
		public PpmTaskIntervalValueEntity(System.String ptvId) : this(ptvId, null)
		{
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="PpmTaskIntervalValueEntity"/> class.
		/// </summary>
		/// <param name="ptvId">PK value for PpmTaskIntervalValue which data should be fetched into this PpmTaskIntervalValue object</param>
		/// <param name="validator">The custom validator object for this PpmTaskIntervalValueEntity</param>
		public PpmTaskIntervalValueEntity(System.String ptvId, IValidator validator):base("PpmTaskIntervalValueEntity")
		{
			InitClassEmpty(validator, null);
			this.PtvId = ptvId;
		}

		/// <summary> 
		/// Protected constructor used for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmTaskIntervalValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					_ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
				if(_scheduleTask!=null)
				{
					_scheduleTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				
				// __LLBLGENPRO_USER_CODE_REGION_END
	
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// Performs the desync setup when a FK field of this object is changed. The related objects are forced to break their relation with this object.
		/// </summary>
		/// <param name="fieldIndex">Index of the field index which is going to be changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmTaskIntervalValueFieldIndex)fieldIndex)
			{
				case PpmTaskIntervalValueFieldIndex.PjiId:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				case PpmTaskIntervalValueFieldIndex.PstId:
					DesetupSyncScheduleTask(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				
		/// <summary>
		/// Sets a related entity property to the entity specified. Used by prefetch path logic.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				case "ScheduleTask":
					this.ScheduleTask = (ScheduleTaskEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary> Gets the relations this entity has for the field passed. </summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations this entity has for the field passed. </summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					relations.Add(PpmTaskIntervalValueEntity.Relations.PpmJobIntervalTypeEntityUsingPjiId);
					break;
				case "ScheduleTask":
					relations.Add(PpmTaskIntervalValueEntity.Relations.ScheduleTaskEntityUsingPstId);
					break;
				default:
					break;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForFieldOfType

			// __LLBLGENPRO_USER_CODE_REGION_END
			return relations;
		}

		/// <summary>Returns true if the passed in property name we be one way, i.e., for entities which are not self servicing.
        /// Returns true if the property is a collection, or a single relation to an entity which isn't self servicing. (so is 1:1 or m:1)</summary>
		/// <param name="propertyName">The property name to check for.</param>
		protected override bool CheckOneWayRelations(string propertyName)
        { 
		    int numberOfOneWayRelations = 0; 
		    switch(propertyName)
            {
                default:
					if(numberOfOneWayRelations == 0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
                    break;
            }
            return false;
        }
				
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped on the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				case "ScheduleTask":
					SetupSyncScheduleTask(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity from that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped on the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				case "ScheduleTask":
					DesetupSyncScheduleTask(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Gets a list of all entities referenced by FK fields in this entity but not held as an object reference.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all related entities this entity depends on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobIntervalType);
			}
			if(_scheduleTask!=null)
			{
				toReturn.Add(_scheduleTask);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <inheritdoc cref="OnGetObjectData"/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
				info.AddValue("_scheduleTask", (!this.MarkedForDeletion?_scheduleTask:null));
			
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				
				// __LLBLGENPRO_USER_CODE_REGION_END
				
			}
			#endif
			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Returns the list of relations in which this type of entity is the target.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmTaskIntervalValueRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'PpmJobIntervalTypeEntity' which is related to this entity. </summary>
		/// <returns>A fetched entity of type 'PpmJobIntervalTypeEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPpmJobIntervalType

			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'ScheduleTaskEntity' which is related to this entity. </summary>
		/// <returns>A fetched entity of type 'ScheduleTaskEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)ScheduleTaskFields.PstId, null, ComparisonOperator.Equal, this.PstId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoScheduleTask

			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}
		

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmTaskIntervalValueEntityFactory));
		}

		/// <summary>
		/// Creates a new list structure for collections that need to be saved and adds all to collectionsQueue
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue CUSTOM CODE
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Gets all member entity collections queue from the entity Queue
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue CUSTOM CODE
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Determines whether this entity has populated member entity collections
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Checks the member entity collections for Data Binding emulation (IEnumerable contains)
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>
		/// Gets the related data of this entity.
		/// </summary>
		/// <returns>The related entities of this instance, per property name.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
            toReturn.Add("ScheduleTask", _scheduleTask);
            return toReturn;
        }

		#region Class Member Methods

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers_Start

			// __LLBLGENPRO_USER_CODE_REGION_END	

			
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Sets up the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			 _customProperties = new Dictionary<string, string>();
			 _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvDeleted", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvDescription", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvIntervalToValue", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvIntervalValue", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvUpdatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtvUpdatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

		}


		/// <summary> Removes the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmTaskIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, signalRelatedEntity, "PpmTaskIntervalValues", resetFKFields, new int[] { (int)PpmTaskIntervalValueFieldIndex.PjiId } );		
			_ppmJobIntervalType = null;
        }
		
		/// <summary> setups the sync logic for member _ppmJobIntervalType </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobIntervalType!=relatedEntity)
			{		
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmTaskIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary> Handles property changed events of related entity PpmJobIntervalType </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnPpmJobIntervalTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch( propertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _scheduleTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmTaskIntervalValueRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PpmTaskIntervalValues", resetFKFields, new int[] { (int)PpmTaskIntervalValueFieldIndex.PstId } );		
			_scheduleTask = null;
        }
		
		/// <summary> setups the sync logic for member _scheduleTask </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScheduleTask(IEntityCore relatedEntity)
		{
			if(_scheduleTask!=relatedEntity)
			{		
				DesetupSyncScheduleTask(true, true);
				_scheduleTask = (ScheduleTaskEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmTaskIntervalValueRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary> Handles property changed events of related entity ScheduleTask </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnScheduleTaskPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch( propertyName )
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmTaskIntervalValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
		
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#endregion

		#region Custom Properties
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmTaskIntervalValueRelations Relations { get { return new PpmTaskIntervalValueRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get {return _customProperties;}}

		/// <summary> Creates a new prefetch path element which contains all the relations the PpmTaskIntervalValueEntity has with PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields: PpmTaskIntervalValue.PjiId - PpmJobIntervalType.PjiId</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			get
			{
				var relations = new PpmTaskIntervalValueRelations();
				var prefetchPath = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory))),
					(IEntityRelation)relations.PpmJobIntervalTypeEntityUsingPjiId,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskIntervalValueEntity, 
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathPpmJobIntervalType

				// __LLBLGENPRO_USER_CODE_REGION_END
				return prefetchPath;
			}
		}

		/// <summary> Creates a new prefetch path element which contains all the relations the PpmTaskIntervalValueEntity has with ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields: PpmTaskIntervalValue.PstId - ScheduleTask.PstId</summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTask
		{
			get
			{
				var relations = new PpmTaskIntervalValueRelations();
				var prefetchPath = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))),
					(IEntityRelation)relations.ScheduleTaskEntityUsingPstId,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskIntervalValueEntity, 
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathScheduleTask

				// __LLBLGENPRO_USER_CODE_REGION_END
				return prefetchPath;
			}
		}		

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmTaskIntervalValueEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmTaskIntervalValueEntity.FieldsCustomProperties;}
		}

		/// <summary> The PjiId property of the Entity PpmTaskIntervalValue<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PpmTaskIntervalValue"."PjiId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PjiId
		{
			get { return (System.String)GetValue((int)PpmTaskIntervalValueFieldIndex.PjiId, true); }
			set	{ SetValue((int)PpmTaskIntervalValueFieldIndex.PjiId, value); }
		}

		/// <summary> The PstId property of the Entity PpmTaskIntervalValue<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PpmTaskIntervalValue"."PstId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PpmTaskIntervalValueFieldIndex.PstId, true); }
			set	{ SetValue((int)PpmTaskIntervalValueFieldIndex.PstId, value); }
		}

		/// <summary> The PtvDeleted property of the Entity PpmTaskIntervalValue<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PpmTaskIntervalValue"."PtvDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> PtvDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmTaskIntervalValueFieldIndex.PtvDeleted, false); }
			set	{ SetValue((int)PpmTaskIntervalValueFieldIndex.PtvDeleted, value); }
		}

		/// <summary> The PtvDescription property of the Entity PpmTaskIntervalValue<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PpmTaskIntervalValue"."PtvDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PtvDescription
		{
			get { return (System.String)GetValue((int)PpmTaskIntervalValueFieldIndex.PtvDescription, true); }
			set	{ SetValue((int)PpmTaskIntervalValueFieldIndex.PtvDescription, value); }
		}

		/// <summary> The PtvId property of the Entity PpmTaskIntervalValue<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PpmTaskIntervalValue"."PtvId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String PtvId
		{
			get { return (System.String)GetValue((int)PpmTaskIntervalValueFieldIndex.PtvId, true); }
			set	{ SetValue((int)PpmTaskIntervalValueFieldIndex.PtvId, value); }
		}

		/// <summary> The PtvIntervalToValue property of the Entity PpmTaskIntervalValue<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PpmTaskIntervalValue"."PtvIntervalToValue".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> PtvIntervalToValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmTaskIntervalValueFieldIndex.PtvIntervalToValue, false); }
			set	{ SetValue((int)PpmTaskIntervalValueFieldIndex.PtvIntervalToValue, value); }
		}

		/// <summary> The PtvIntervalValue property of the Entity PpmTaskIntervalValue<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PpmTaskIntervalValue"."PtvIntervalValue".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> PtvIntervalValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmTaskIntervalValueFieldIndex.PtvIntervalValue, false); }
			set	{ SetValue((int)PpmTaskIntervalValueFieldIndex.PtvIntervalValue, value); }
		}

		/// <summary> The PtvUpdatedBy property of the Entity PpmTaskIntervalValue<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PpmTaskIntervalValue"."PtvUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PtvUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmTaskIntervalValueFieldIndex.PtvUpdatedBy, true); }
			set	{ SetValue((int)PpmTaskIntervalValueFieldIndex.PtvUpdatedBy, value); }
		}

		/// <summary> The PtvUpdatedOn property of the Entity PpmTaskIntervalValue<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PpmTaskIntervalValue"."PtvUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.DateTime> PtvUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmTaskIntervalValueFieldIndex.PtvUpdatedOn, false); }
			set	{ SetValue((int)PpmTaskIntervalValueFieldIndex.PtvUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmTaskIntervalValue<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PpmTaskIntervalValue"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmTaskIntervalValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmTaskIntervalValueFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has a 1:n relation to this entity (the other side of the relation of this entity). <br/><br/></summary>
		[Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get { return _ppmJobIntervalType; }
			set { if(this.IsDeserializing) {SetupSyncPpmJobIntervalType(value);} else {SetSingleRelatedEntityNavigator(value, "PpmTaskIntervalValues", "PpmJobIntervalType", _ppmJobIntervalType, true); } }
		}

		/// <summary> Gets / sets related entity of type 'ScheduleTaskEntity' which has a 1:n relation to this entity (the other side of the relation of this entity). <br/><br/></summary>
		[Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask
		{
			get { return _scheduleTask; }
			set { if(this.IsDeserializing) {SetupSyncScheduleTask(value);} else {SetSingleRelatedEntityNavigator(value, "PpmTaskIntervalValues", "ScheduleTask", _scheduleTask, true); } }
		}
		
		

		/// <summary> Gets the <see cref="LLBLGenProIsInHierarchyOfType"/> value of this instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets a value indicating if this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (bool)false; }
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskIntervalValueEntity; }
		}

		#endregion

		#region Included Code

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// This event is raised when a property changes state indicating that this entity is valid or invalid based on the validation rules in place
		/// </summary>
		public event System.EventHandler ValidationChanged;
		
		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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


		/// <summary>
        /// This method checks the entity against predefined BR (Datavalidation) rules
        /// Faster method for interactive scenarios
        /// All rules are stored in the rules table. Each rule tests for a specific field
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}



        /// <summary>
        /// Sets the audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            var userProvider = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if(userProvider.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = userProvider.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
						this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userProvider.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userProvider.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
					this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>
		/// Gets or sets a value indicating whether [ByPass Default auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Ons the before entity save.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

			if (!this.ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1) //currently we do not FK to composite keys so this logic is based on the assumption of 1 pk field - if we had to change this it can be done using LLBLGenCodeGen.Data columns
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var entityGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (entityGenerator.IsEvraToStandardIdentifier(this))
							{
								string newPrimaryKeyValue = entityGenerator.GeneratePrimaryKey(this);
								// Set new value
								this.PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
							}

						}
					}
				}
			}
        }

		/// <summary>
		/// Sets the field error and raises the property changed event and supports related fields
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmJobIntervalType</summary>
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
			/// <summary>Member name ScheduleTask</summary>
			public static readonly string ScheduleTask = "ScheduleTask";
		}
	}
}
