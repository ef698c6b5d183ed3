using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAssignmentNotificationRejectReason'.<br/><br/></summary>
	[Serializable]
	public class CrewAssignmentNotificationRejectReasonEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity> _crewAssignmentNotifications;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrewAssignmentNotificationRejectReasonEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewAssignmentNotificationRejectReasonEntity():base("CrewAssignmentNotificationRejectReasonEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAssignmentNotificationRejectReasonEntity(IEntityFields2 fields):base("CrewAssignmentNotificationRejectReasonEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAssignmentNotificationRejectReasonEntity</param>
		public CrewAssignmentNotificationRejectReasonEntity(IValidator validator):base("CrewAssignmentNotificationRejectReasonEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewAssignmentNotificationRejectReason which data should be fetched into this CrewAssignmentNotificationRejectReason object</param>
		public CrewAssignmentNotificationRejectReasonEntity(System.String id):base("CrewAssignmentNotificationRejectReasonEntity")
		{
			InitClassEmpty(null, null);
			// Sets only the key value; no data is fetched here.
			this.Id = id;
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewAssignmentNotificationRejectReason which data should be fetched into this CrewAssignmentNotificationRejectReason object</param>
		/// <param name="validator">The custom validator object for this CrewAssignmentNotificationRejectReasonEntity</param>
		public CrewAssignmentNotificationRejectReasonEntity(System.String id, IValidator validator):base("CrewAssignmentNotificationRejectReasonEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Required for binary serialization support. This ctor is protected to avoid direct use. It can be used for serialization, however.</summary>
		/// <param name="info">Serialization Info Object to deserialize this object's data from</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAssignmentNotificationRejectReasonEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast serialization the collection is not read back here, matching
			// GetObjectData, which writes it only when the mode is not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAssignmentNotifications = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity>)info.GetValue("_crewAssignmentNotifications", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity>));
				
				// Rebuilds field metadata after the object is restored, which has to happen before
				// the entity is used.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAssignmentNotifications":
					// The cast throws if the entity passed is not a
					// CrewAssignmentNotificationEntity.
					this.CrewAssignmentNotifications.Add((CrewAssignmentNotificationEntity)entity);
					break;
				default:
					// Names not handled here are passed to the partial hook so extensions can deal
					// with them.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewAssignmentNotificationRejectReasonEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for this entity for field specified which represent a relationship with another entity object and returns them.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAssignmentNotifications":
					relations.Add(CrewAssignmentNotificationRejectReasonEntity.Relations.CrewAssignmentNotificationEntityUsingRejectReasonId);
					break;
			}

			return relations;
		}

		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundRelations = 0;
			switch(propertyName)
			{
				// No one-way relations exist for this entity, so every name goes to the base class
				// and the count below is never reached.
				default:
					return base.CheckOneWayRelations(propertyName);
			} return ((numberOfFoundRelations > 0) || base.CheckOneWayRelations(null));
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAssignmentNotifications":
					this.CrewAssignmentNotifications.Add((CrewAssignmentNotificationEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relationship of the entity specified (SetRelatedEntity() is called with null)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAssignmentNotifications":
					base.PerformRelatedEntityRemoval(this.CrewAssignmentNotifications, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Creates a list containing the dependent related entities, i.e. the entities which fields this entity's pk fields are pointing to with their fk fields (relation where this entity is the 'pk' side) and returns it.
		/// This means that the entities returned are entities which will be saved when this entity is saved.</summary>
		/// <returns>List with dependent related entities, which have to be saved prior to saving this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Creates a list containing the dependent entities, i.e. the entities which have a field pointing to this entity's pk fields with their fk fields (relation where this entity is the 'fk' side) and returns it.
		/// This means that the entities returned are entities which will be saved FIRST, because this entity is dependent upon them.</summary>
		/// <returns>List with dependent related entities, which have to be saved prior to saving this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Creates a list containing the entity collections which are related to this entity as a many-to-many, i.e. the entity collections
		/// which have to be saved after this entity was saved and returns it</summary>
		/// <returns>List with m:n related entities, which have to be saved after saving this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Notifications are saved after this entity, so they can point to its Id once it is
			// stored.
			toReturn.Add(this.CrewAssignmentNotifications);
			return toReturn;
		}


        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // Empty collections and entities marked for deletion write null, so the related
                // notifications are not carried along in those cases.
                info.AddValue("_crewAssignmentNotifications", ((_crewAssignmentNotifications!=null) && (_crewAssignmentNotifications.Count>0) && !this.MarkedForDeletion)?_crewAssignmentNotifications:null);
            }

            base.GetObjectData(info, context);
        }

		/// <summary> Gets all relations of this entity, returns empty list of not applicable</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAssignmentNotificationRejectReasonRelations().GetAllRelations();
			return toReturn;
		}
		
		/// <summary>Retrieves all related entities of type 'CrewAssignmentNotificationEntity' using the relation the adapter 'CrewAssignmentNotificationEntityUsingRejectReasonId'</summary>
		/// <returns>A bucket with related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAssignmentNotifications()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches notifications whose RejectReasonId equals this entity's Id; a null Id gives
			// a predicate that compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAssignmentNotificationFields.RejectReasonId, null, ComparisonOperator.Equal, this.Id)); 				
			return bucket;
		}

        /// <inheritdoc/>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAssignmentNotificationRejectReasonEntityFactory));
        }
        /// <summary>Adds the member collections of this entity to the queue passed in. This is a recursive routine, so the queue will contain
        /// uninitialized collections after the complete graph of collections have been added. The routine creates meta-empty elements so
        /// population is much quicker..</summary>
        /// <param name="collectionsQueue">Queue to add the member collections to. </param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // Enqueued after the base class members; GetFromMemberEntityCollectionsQueue has to
            // dequeue in the same order.
            collectionsQueue.Enqueue(this._crewAssignmentNotifications);
        }

        /// <summary>Gets the member collections of this entity from the queue passed in. This is a recursive routine, so the queue will contain
        /// more initialized collections after the complete graph for one collection has been processed.</summary>
        /// <param name="collectionsQueue">Queue to get the member collections from.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            this._crewAssignmentNotifications = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity>)collectionsQueue.Dequeue();
        }

        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            // Counts as populated once the collection object exists, even if it is empty.
            toReturn |= this._crewAssignmentNotifications != null;
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // Each call takes one flag from requiredQueue; this must stay in the same order as
            // AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue, or
            // collections end up in the wrong members.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAssignmentNotificationEntityFactory))) : null);
        }

        /// <summary>Returns a dictionary with related data objects, e.g. a dictionary filled with related entities.</summary>
        /// <returns>a filled dictionary with related data objects</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("CrewAssignmentNotifications", _crewAssignmentNotifications);
            return toReturn;
        }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
				
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding Infrastructure</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary; adding a field to the entity means adding
			// an entry here too.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			var tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", tmpDictionary);
			tmpDictionary = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", tmpDictionary);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAssignmentNotificationRejectReasonEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Without supplied fields a new empty field set is created, so the entity starts out
			// as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		#region Class Property Declarations

		/// <summary>Gets an instance of the Relations object with all the (GoF) navigator objects to be used in the predicate expressions to build queries with related entities.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAssignmentNotificationRejectReasonRelations Relations { get {return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAssignmentNotificationRejectReasonRelations();}}

		/// <summary>Gets the custom properties hashtable per field. </summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Gets the prefetch path element for the 'CrewAssignmentNotifications' navigator property</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAssignmentNotifications
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "CrewAssignmentNotifications".
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAssignmentNotificationEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAssignmentNotifications")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentNotificationRejectReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentNotificationEntity, 0, null, null, null, null, "CrewAssignmentNotifications", RelationType.OneToMany); }
		}

		/// <summary>Gets the custom properties hashtable per field, per fieldname. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewAssignmentNotificationRejectReasonEntity.CustomProperties;}}

		/// <summary>Gets the custom properties hashtable per field. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties hashtable per field, per fieldname. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewAssignmentNotificationRejectReasonEntity.FieldsCustomProperties;}}

		/// <summary>The CreatedBy property of the Entity CrewAssignmentNotificationRejectReason<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity CrewAssignmentNotificationRejectReason<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.CreatedOn, value); }
		}

		/// <summary>The Id property of the Entity CrewAssignmentNotificationRejectReason<br/><br/></summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.Id, true); }
			set	{ SetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.Id, value); }
		}

		/// <summary>The IsActive property of the Entity CrewAssignmentNotificationRejectReason<br/><br/></summary>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.IsActive, true); }
			set	{ SetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.IsActive, value); }
		}

		/// <summary>The Name property of the Entity CrewAssignmentNotificationRejectReason<br/><br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.Name, true); }
			set	{ SetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.Name, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAssignmentNotificationRejectReason<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedBy property of the Entity CrewAssignmentNotificationRejectReason<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity CrewAssignmentNotificationRejectReason<br/><br/></summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CrewAssignmentNotificationRejectReasonFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAssignmentNotificationEntity' which has to be handled as a collection</summary>
		[TypeContainedAttribute(typeof(CrewAssignmentNotificationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity> CrewAssignmentNotifications
		{
			// Creates the collection on first access, so this getter never returns null.
			get { return GetOrCreateEntityCollection<CrewAssignmentNotificationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAssignmentNotificationEntityFactory>("CrewAssignmentNotificationRejectReason", true, false, ref _crewAssignmentNotifications); }
		}
		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>		
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if this entity is a subtype of another entity.</summary>		
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the datafield's value which is mapped onto the inheritance hierarchy field, and which represents the typevalue of this entity (type of the entity in the hierarchy).
		/// This property is behaviorally equal to GetCurrentFieldValue(), except that this property has the [Browsable] attribute set to false. One In the framework able to use this property instead of the GetCurrentFieldValue() method.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentNotificationRejectReasonEntity; } }

		#endregion

		/// <summary>
		/// Method which gets called at the end of initialization.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation, Audit 

		/// <summary>
		/// Occurs when entity validation changes.
		/// </summary>
		public event EventHandler ValidationChanged; 

		/// <summary>
		/// Get set validity of the the entity. 
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				// The event fires only when validity actually changes, so two failed validations
				// in a row raise it once.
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
		/// validate's when performing the save operation. This method in turn calls the individually registered validations
		/// </summary>
		/// <returns>true if individual validation's are sucessful</returns>
		public bool ValidateThis()
		{
			// With no rules registered nothing is checked here, and the outcome rests only on
			// errors already recorded.
			foreach (KeyValuePair<string, System.Func<string>> fieldValidators in _validationRules)
			{
				// execute the validation stored in the dictionary
				string result = fieldValidators.Value.Invoke();
				// A null or empty string from a rule means it passed; any other text becomes that
				// field's error message.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(fieldValidators.Key, result, false);
					// Raising the change notification lets bound controls pick up the new error
					// for this field.
					this.OnPropertyChanged(fieldValidators.Key);
				}
			}
			// Validity is judged from every field error held on the entity, not only from the
			// rules run above, so an error set earlier through SetRelatedEntityFieldError also
			// makes the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Resolves the current-user service through the global service locator on each call, so a
		/// locator with no registered IContextUserService makes the save fail here.
		/// </summary>
		private void SetAuditFields()
		{
			var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			// check all fields of this entity, if CreatedBy, CreatedOn, UpdatedOn , UpdatedBy are names of fields, set the value
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the record is new, so an update never
				// overwrites the original creator or creation time.
				if (IsNew)
				{
					// Matching uses the end of the field name, so any field whose name ends in one
					// of these audit names is stamped the same way.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id the field keeps its old value instead of
						// being cleared.
						if (service.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;  						
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;  
					}
				}
				// Updated fields are stamped on every save, both insert and update.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;  
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;  
				}
			}
		}

        /// <summary>
		/// Set this to <value>true</value> if you want to disable automatic generation of audit fields (CreatedBy, CreatedOn, UpdatedBy, UpdatedOn). By default it is false.
		/// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
		/// Performs certain tasks before the entity is saved. 
		/// </summary>
       	protected override void OnBeforeEntitySave() 
		{                                       
			base.OnBeforeEntitySave();

			// check if generation of Audit fields is suppressed
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamps are written, so any rule that reads
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn sees the values about to be saved.
			if (!ValidateThis())
			{
				StringBuilder message = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValue in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(keyValue.Value);
					}
				}
				// Throwing here stops the save; every per-field error text is listed on its own
				// line after the fixed heading.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this); 
			}
			// Runs only after validation has passed, so a record that fails validation is never
			// given a generated key. The key is filled only for a new record with a single string
			// primary key that is still null; a composite key, a non-string key or a key set by
			// the caller is left untouched.
			if (IsNew)
            {
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually needed, so
							// saves with a key already set do not depend on its registration.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether its key follows the
							// generated format; when it returns false the key stays null and is
							// saved as such.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Sets the related entity field error.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError( string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		#endregion

		/// <summary>
		/// Static naming rules
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Navigator for collection CrewAssignmentNotifications of type 1:n.
			/// </summary>
			public static readonly string CrewAssignmentNotifications = "CrewAssignmentNotifications";
		}
	}
}
