using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsings
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'InvRateSchedule'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InvRateScheduleEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private AcccompanyEntity _acccompany;
		private bool _isValid;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

        static InvRateScheduleEntity()
        {
			// The per-field custom property tables are filled once per type, before any instance
			// exists. They are shared by all instances.
			SetupCustomPropertyHashtables();
        }

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="InvRateScheduleEntity"/> class.</summary>
		public InvRateScheduleEntity():base("InvRateScheduleEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="InvRateScheduleEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvRateScheduleEntity(IEntityFields2 fields):base("InvRateScheduleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="InvRateScheduleEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InvRateScheduleEntity</param>
		public InvRateScheduleEntity(IValidator validator):base("InvRateScheduleEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="InvRateScheduleEntity"/> class.</summary>
		/// <param name="isrId">PK value for InvRateSchedule which data should be fetched into this InvRateSchedule object</param>
		public InvRateScheduleEntity(System.String isrId):base("InvRateScheduleEntity")
		{
			InitClassEmpty(null, null);
			// The id is only assigned here. No fetch happens in this constructor.
			this.IsrId = isrId;
		}
		

		/// <summary> Initializes a new instance of the <see cref="InvRateScheduleEntity"/> class.</summary>
		/// <param name="isrId">PK value for InvRateSchedule which data should be fetched into this InvRateSchedule object</param>
		/// <param name="validator">The custom validator object for this InvRateScheduleEntity</param>
		public InvRateScheduleEntity(System.String isrId, IValidator validator):base("InvRateScheduleEntity")
		{
			InitClassEmpty(validator, null);
			this.IsrId = isrId;
		}

		/// <summary> Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvRateScheduleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			        // The deserialization constructor does not run field initializers, so the
			        // rules dictionary is created here. Without this, ValidateThis would hit a
			        // null dictionary on a deserialized entity.
			        _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

			// This must mirror GetObjectData. The related company is only written to the stream
			// when the Fast optimization is off, so it is only read back under the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(this._acccompany!=null)
				{
					// The deserialized company's AfterSave event is wired back up here, because
					// event handlers are not part of the serialized data.
					this._acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
	// __LLBLGENPRO_USER_CODE_REGION_END
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorForFetch
	// __LLBLGENPRO_USER_CODE_REGION_END
		

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalConstructors
	// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to bypass collections contained in the entity which otherwise would have to be reset.</summary>
		/// <param name="fieldIndex">Index of the field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((InvRateScheduleFieldIndex)fieldIndex)
			{
				// Changing CoyId detaches the loaded company so that it cannot disagree with the
				// new FK value. The FK fields are not reset here, because CoyId itself is the
				// value being changed.
				case InvRateScheduleFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					// Not found, try in base class
					break;
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;

				default:
					// try with base classes, if there are any
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection associated with the field with the fieldname specified.</summary>
		/// <returns>Related entity property name if there's a 1:1 or m:1 related entity referenced using PropertyName, or empty string if not found.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection associated with the field with the fieldname specified.</summary>
		/// <returns>Related entity property name if there's a 1:1 or m:1 related entity referenced using PropertyName, or empty string if not found.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(InvRateScheduleEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		///! will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation
		/// ! which is single sided</param>
		/// <returns>True if the relation is single sided / one way (so the opposing entity doesn't know about this entity), false otherwise</returns>
		protected override  bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// A null property name means "does this entity have any one-way relation". This entity
			// declares none, so the base class decides.
			switch (propertyName ?? string.Empty)
			{
				default:
					if(propertyName!=null)
					{
						 return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			// With no one-way relations declared here, the counter stays at zero and the result is
			// the base class's answer.
			return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <remarks>In contrary to the method SetRelatedEntity, this method doesn't perform a 'is already set' check, and will always unset the entity related.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					// Unsetting resets CoyId, but it does not signal the company back, because
					// that side started the unset.
					DesetupSyncAcccompany(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities this entity depends on (so aren't saved yet). This is all entities referenced by FK (N:1/1:1) relations
		/// which are new. Is recursive, so the entire dependency graph is filled.</summary>
		/// <remarks>Used during save to determine the entities to save before this entity.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary> Gets a list of all entities this entity has a dependency on, meaning entities which have to be saved first. This is all entities referenced by
		/// FK (N:1/1:1) relations which are new and also entities referenced by m:n relations.
		/// Is recursive, so the entire dependency graph is filled.</summary>
		/// <remarks>Used during save to determine the entities to save before this entity.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// A related company is returned as an entity to save before this one, since its key
			// supplies CoyId.
			if(this._acccompany!=null)
			{
				toReturn.Add(this._acccompany);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entities of an independent entity collection this entity has depending on it (all these collections got
		/// populated but the objects needed to set the references (like object.Customer) are not set) and are not new (so have a PK)</summary>
		/// <remarks>Used during save to populate PK/FK's properly.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info to add the data to</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The related company is not serialized for an entity marked for deletion. After
				// deserialization such an entity therefore has a null Acccompany.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvRateScheduleRelations().GetAllRelations();
		}
		
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
	// __LLBLGENPRO_USER_CODE_REGION_END

		// __LLBLGENPRO_USER_CODE_REGION_START SetCompleted
	// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Determines whether this entity is a subtype or has subtypes. This means it will be determined whether the linq query which has to fetch an instance of this type
		/// should use subtype detection.
		/// Subtype detection has to be used when a type has subtypes or is a subtype itself, it's used inside ApplyEntityFactoryDataForClassHierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type number using the LLBLGen Pro type numbering schema. Used for the TypeDefinition part of the TypeDefinition/Value type
		/// columns</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This number must match the 285 used in PrefetchPathAcccompany.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvRateScheduleEntity;}
		}
		

		/// <summary>Called when a new entity of this type is initialized. This method should initialize all entity fields with default value to supply a proper
		/// ! default state of a just created entity (like putting a valid 'current' date into the EmployedSince field of a Employee entity).</summary>
		/// <remarks>If an entity needs field with default values, this method is the place to put your code.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitializedCode
	// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Called when a new entity of this type is initializing. This method should initialize the member variables and is called from the constructor.
		/// Will call the OnInitializing event handler</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
	// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables of the entity type specific custom properties.</summary>
		private static void SetupCustomPropertyHashtables() {
			// Every mapped field gets an entry, even an empty one. This lets lookups by field name
			// succeed without null checks.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BeginDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScheduleName", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtables
	// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the FK fields to clear when resetFKFields is true. Here that is
			// only CoyId.
			this.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvRateScheduleRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "InvRateSchedules", resetFKFields, new int[] { (int)InvRateScheduleFieldIndex.CoyId } );
			// The field is cleared after the framework call, because that call needs the old
			// instance in order to unhook it.
			this._acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first unhooks
			// the old one and resets the FK fields, and only then hooks the new one.
			if(_acccompany!=relatedEntity)
			{		
				DesetupSyncAcccompany(true, true);
				this._acccompany = (AcccompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvRateScheduleRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by the associated entity 'Acccompany'. These events are
		/// used to– for example– update fields which are mapped onto properties of the associated entity, when that property changes.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data, containing the name of the property which changed as well as its old and new value.</param>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the InvRateScheduleEntity with empty values. </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. CreateFields runs only when none are passed, as
			// happens for new entities.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member setup, including dependency injection, runs after Fields and Validator are
			// set, so injected code can use them.
			InitClassMembers();


			OnInitialized();
		}

		#region RelationInfoHelper Method

		/// <summary> Gets the RelationPredicateBucket object for the related entity Acccompany, filtered on the CoyId of this entity. Is is typically used to
		/// fetch the related entity or to construct prefetch paths.</summary>
		/// <returns> RelationPredicateBucket for the requested relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current CoyId. If CoyId is null, the predicate
			// compares the company's key to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}
		#endregion


		#region Exposed data managing methods

		/// <summary>
		/// Creates or returns an existing EntityFactory object for the entity type this instance is of.
		/// </summary>
		/// <remarks>Do not cache the returned object as member of the entity. In some scenario's, the factory object is replaced with another object (by LLBLGen Pro code) which will point to another collection.
		/// Call this method each time you need the instance.</remarks>
		/// <returns>IEntityFactory2 instance requested</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up on every call and never stored on the entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvRateScheduleEntityFactory));
		}
		

		/// <summary> Adds the member entity collections queues to the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to add the queues to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections queues from the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to get the queues from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity instance has populated member entity collections (so have elements by itself).</summary>
		/// <returns>
		/// 	<br/>
		/// 	- true if this instance has populated member entity collections, which have to be saved
		/// 	<br/>
		/// 	- false if member entity collections are populated due to data binding, which don't have to be saved.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queues queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		

		/// <summary>Collects the related entities of this entity, which are all related entities through a many-to-one relation. These are all entities referenced through
		/// the FK fields in the fields of this entity</summary>
		/// <returns>Dictionary with per property name the related entity referenced through this entity's fields. Property is the name of the property in this entity
		/// which maps to the relation. Is empty if there are no related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when no company is loaded, so the value can be null.
			toReturn.Add("Acccompany", _acccompany);
			return toReturn;
		}
		#endregion

		#region Custom Property Access Code
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Represents the relations for the entity InvRateSchedule which are defined in the database.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvRateScheduleRelations Relations
		{
			// Each access builds a new relations object, so holding a reference is not required.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvRateScheduleRelations(); }
		}
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		/// <summary>Prefetch path element creator for the one-way N to 1 relation to target entity Acccompany</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// 285 is this entity's type value and 69 the target's. The relation comes from
			// GetRelationsForField, which must contain the "Acccompany" relation at index 0.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvRateScheduleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", RelationType.ManyToOne );  }
		}

		#region Custom Attributes
		/// <summary> Gets custom attributes on the class at the specified level in the inheritance chain.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

 		/// <summary> Gets the custom properties hashtable per fieldname.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

	 	/// <summary> Gets custom field attributes per field at the specified level in the inheritance chain.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion

		/// <summary>Represents the field Attribute in the database which is related to the entity type this instance is based on. </summary>
		public virtual System.Int32 Attribute
		{
			get
			{
				System.Int32 attribute = (System.Int32)this.GetValue((int)InvRateScheduleFieldIndex.Attribute, true);
				return attribute;
			}
			set
			{
				this.SetValue((int)InvRateScheduleFieldIndex.Attribute, value);
			}
		}
		/// <summary>Represents the field BeginDate in the database which is related to the entity type this instance is based on. </summary>
		public virtual System.DateTime BeginDate
		{
			get
			{
				System.DateTime beginDate = (System.DateTime)this.GetValue((int)InvRateScheduleFieldIndex.BeginDate, true);
				return beginDate;
			}
			set
			{
				this.SetValue((int)InvRateScheduleFieldIndex.BeginDate, value);
			}
		}
		/// <summary>Represents the field CoyId in the database which is related to the entity type this instance is based on. </summary>
		public virtual System.String CoyId
		{
			get
			{
				System.String coyId = (System.String)this.GetValue((int)InvRateScheduleFieldIndex.CoyId, true);
				return coyId;
			}
			set
			{
				this.SetValue((int)InvRateScheduleFieldIndex.CoyId, value);
			}
		}
		/// <summary>Represents the field EndDate in the database which is related to the entity type this instance is based on. </summary>
		public virtual System.DateTime EndDate
		{
			get
			{
				System.DateTime endDate = (System.DateTime)this.GetValue((int)InvRateScheduleFieldIndex.EndDate, true);
				return endDate;
			}
			set
			{
				this.SetValue((int)InvRateScheduleFieldIndex.EndDate, value);
			}
		}
		/// <summary>Represents the field IsrId in the database which is related to the entity type this instance is based on. </summary>
		public virtual System.String IsrId
		{
			get
			{
				System.String isrId = (System.String)this.GetValue((int)InvRateScheduleFieldIndex.IsrId, true);
				return isrId;
			}
			set
			{
				this.SetValue((int)InvRateScheduleFieldIndex.IsrId, value);
			}
		}
		/// <summary>Represents the field Rowguid in the database which is related to the entity type this instance is based on. </summary>
		public virtual System.Guid Rowguid
		{
			get
			{
				System.Guid rowguid = (System.Guid)this.GetValue((int)InvRateScheduleFieldIndex.Rowguid, true);
				return rowguid;
			}
			set
			{
				this.SetValue((int)InvRateScheduleFieldIndex.Rowguid, value);
			}
		}
		/// <summary>Represents the field ScheduleName in the database which is related to the entity type this instance is based on. </summary>
		public virtual System.String ScheduleName
		{
			get
			{
				System.String scheduleName = (System.String)this.GetValue((int)InvRateScheduleFieldIndex.ScheduleName, true);
				return scheduleName;
			}
			set
			{
				this.SetValue((int)InvRateScheduleFieldIndex.ScheduleName, value);
			}
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has a to-1 relation to this entity (through FK_InvRateSchedule_Acccompany). Inexistent relations
		/// are resolved to the IEntity.CreateRelatedEntityFactory via a call to RelatedEntityFactoryCatalog.CreateEntityFactory(System.String). Example:
		/// RelatedEntityFactoryCatalog.CreateEntityFactory("AcccompanyEntity")<br/><br/>Always returns a valid instance of an Entity even when no entity was retrieved.</summary>
		/// <remarks>Due to the fact that related entities are resolved using a lazy loading concept, it could be that this property returns an empty entity.</remarks>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get
			{
				return _acccompany;
			}
			set
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AcccompanySetter
	// __LLBLGENPRO_USER_CODE_REGION_END

				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// "InvRateSchedules" is the name of the reverse side on the company. The same
					// name is passed when the sync is removed, so both sides stay consistent.
					base.SetSingleRelatedEntityNavigator(value, "InvRateSchedules", "Acccompany", _acccompany, true);
				}
			}
		}

		/// <summary>Raised when the validation state of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value again raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules of this entity and records a field error for each rule that fails.</summary>
		/// <returns>true if the entity has no field errors, false otherwise</returns>
		public bool ValidateThis()
		{
			// A rule returning null or empty passes. Any other string becomes the error for the
			// field named by the rule's key, and a property change is raised so that bound views
			// refresh.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is based on every recorded field error, not just the ones from this run.
			// Errors set earlier through SetRelatedEntityFieldError therefore also make the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		/// <summary>Override which gets executed right before the entity is going to be saved. Used by e.g. UDT entities for storing the current (driven by changes in subtypes)
		/// ! ConcurrencyPredicateFactoryToUse object inside the ConcurrencyPredicateFactory object of an entity</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves all CreatedBy, CreatedOn, UpdatedBy and
			// UpdatedOn values exactly as the caller set them.
			if(!ByPassAutoAuditing){SetAuditFields();}

			// Validation runs after the audit fields are stamped, so rules see the final audit
			// values. A failed rule stops the save by throwing, so no row is written and no key is
			// generated for invalid data.
			if(!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded. Each
				// error message goes on its own line in the exception text, in dictionary order.
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(pair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + 
				System.Environment.NewLine + sb.ToString(), this);
			}
		
            
    if (IsNew)
    {
        // GenerateCustomPrimaryKey assigns IsrId only when it has no value yet, so an id passed
        // to a constructor is kept. The string-key check below then only assigns a key when the
        // field is still null.
        GenerateCustomPrimaryKey();
        // if there's only 1 primary key, and it's of type string, generate it when it has no value yet
        if ( this.PrimaryKeyFields.Count == 1 && 
             this.PrimaryKeyFields[0].DataType == typeof(string))
        {
            
                // The generated key is assigned only when the key field holds no value and the
                // generator reports that this entity follows the standard identifier pattern.
                // Otherwise the value is left as it is.
                if (this.PrimaryKeyFields[0].CurrentValue == null) 
                {
                    //Generate and assign the primary key if a standard pattern is provided
                    IPrimaryKeyGenerator pkGenrator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                    if (pkGenrator.IsEvraToStandardIdentifier(this))
                    {
                       string newpk = pkGenrator.GeneratePrimaryKey(this);
                       this.PrimaryKeyFields[0].CurrentValue = newpk;
                    }
                }
            }           
        }             
				
		}

		/// <summary>Assigns a newly generated primary key to IsrId when it has no value yet.</summary>
		private void GenerateCustomPrimaryKey()
		{
			IPrimaryKeyGenerator pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			if (this.Fields[(int)InvRateScheduleFieldIndex.IsrId].CurrentValue == null)
			{
				this.IsrId = pkGenerator.GeneratePrimaryKey(this);
			}
		}

		/// <summary>Sets a field error on this entity and signals the change of the field.</summary>
		/// <param name="fieldname">Name of the field the error belongs to.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		#region "Audit Columns"

		/// <summary>
		/// Fields are matched by name suffix rather than by index, so any field whose name ends in
		/// one of the four audit suffixes is stamped. Created fields are set only on new entities,
		/// while updated fields are set on every save. A null UserId leaves the by-fields
		/// unchanged. The on-fields use local time from DateTime.Now, not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService currentUserSer = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			// inspect field names
			System.Collections.Generic.IEnumerable<string> tempNames = Fields.GetFieldNames();
			foreach(string s in tempNames)
			{
				// get created set created date
				if(IsNew){
					// GetCurrentUser is called twice here, once to test and once to read. Both
					// calls must return the same user for the stored id to match the id that was
					// tested.
					if(s.EndsWith("CreatedBy")){if (currentUserSer.GetCurrentUser().UserId != null) { Fields[s].CurrentValue = currentUserSer.GetCurrentUser().UserId; }}
					if(s.EndsWith("CreatedOn")){Fields[s].CurrentValue = DateTime.Now;}
				}
				// set updated date
				if(s.EndsWith("UpdatedBy")){if (currentUserSer.GetCurrentUser().UserId != null) { Fields[s].CurrentValue = currentUserSer.GetCurrentUser().UserId; }}
				if(s.EndsWith("UpdatedOn")){Fields[s].CurrentValue = DateTime.Now;}
			}
		}
		
		
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		
        /// <summary>
        /// Member names class which is specialized for faster delegate invoking by passing in constants instead of strings.
        /// </summary>
        /// <remarks>As most constants are the same as their property counterpart, it is recommended to check with the property list if a property is present in this list.</remarks>
        public static class MemberNames
        {
            /// <summary>Member name Acccompany</summary>
            public static readonly string Acccompany = "Acccompany";
        
        }
    }
}
