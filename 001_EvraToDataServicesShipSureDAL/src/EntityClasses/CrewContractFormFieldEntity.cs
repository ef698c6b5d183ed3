namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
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

	/// <summary>Entity class which represents the entity 'CrewContractFormField'.<br/><br/></summary>
	[Serializable]
	public class CrewContractFormFieldEntity : CommonEntityBase
	{
		private EntityCollection<CrewFormFieldTemplateMappingEntity>	_crewFormFieldTemplateMappings;

		/// <summary>
		/// Shared by every instance of this entity type, not per object.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewContractFormFieldEntity()
		{
			// Fills the shared per-type custom property tables once, before any instance exists.
			SetupCustomPropertyHashtables();
		}

		
		 /// <summary>
		 /// No rules are registered here. ValidateThis therefore reports only on errors already
		 /// recorded on the entity, for example through SetRelatedEntityFieldError.
		 /// </summary>
		 private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>
        
			{ 
				
			};

		
		/// <summary> CTor</summary>
		public CrewContractFormFieldEntity():base("CrewContractFormFieldEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewContractFormFieldEntity(IEntityFields2 fields):base("CrewContractFormFieldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewContractFormFieldEntity</param>
		public CrewContractFormFieldEntity(IValidator validator):base("CrewContractFormFieldEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cffId">PK value for CrewContractFormField which data should be fetched into this CrewContractFormField object</param>
		public CrewContractFormFieldEntity(System.String cffId):base("CrewContractFormFieldEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value; no data is fetched by this constructor itself.
			this.CffId = cffId;
		}

		/// <summary> CTor</summary>
		/// <param name="cffId">PK value for CrewContractFormField which data should be fetched into this CrewContractFormField object</param>
		/// <param name="validator">The custom validator object for this CrewContractFormFieldEntity</param>
		public CrewContractFormFieldEntity(System.String cffId, IValidator validator):base("CrewContractFormFieldEntity")
		{
			InitClassEmpty(validator, null);
			this.CffId = cffId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContractFormFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This condition must mirror GetObjectData. Under Fast optimization the collection is
			// not read here; it travels through the member collection queue methods instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewFormFieldTemplateMappings = (EntityCollection<CrewFormFieldTemplateMappingEntity>)info.GetValue("_crewFormFieldTemplateMappings", typeof(EntityCollection<CrewFormFieldTemplateMappingEntity>));



				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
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
				case "CrewFormFieldTemplateMappings":
					// Prefetch results are appended to the existing collection, creating it first
					// if needed.
					this.CrewFormFieldTemplateMappings.Add((CrewFormFieldTemplateMappingEntity)entity);
					break;
			  
				default:
					// Names not handled here are passed on to the partial hook rather than
					// ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations the entity has for a field of the type ContainsForeignKey</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>a RelationCollection with the relations needed to navigate from this entity to the requested related entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			RelationCollection toReturn = GetRelationsForField(fieldName);
			return toReturn;
		}
		
		/// <summary> Gets the relations the entity has for the field specified. PRECONDITION: fieldName is present in the enum named 'FieldIndex'</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>A RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewFormFieldTemplateMappings":
					// This is the only relation. PrefetchPathCrewFormFieldTemplateMappings relies
					// on it being at index 0.
					toReturn.Add(Relations.CrewFormFieldTemplateMappingEntityUsingCffId);
					break;

				// Unknown field names return an empty collection rather than throwing.
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the property specified is part of a one-way relation.</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>true if the property is part of a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the answer always comes from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Creates a new related entity based on the property name detected in the param. If succeeded, it'll set it into the property specified using the fieldName</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field which has to be used to set the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewFormFieldTemplateMappings":
					this.CrewFormFieldTemplateMappings.Add((CrewFormFieldTemplateMappingEntity)relatedEntity);
					break;
					
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity based on the property name detected in the param.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field which was used to set the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">Indication flag to signal the other entity, if its a ManyToOne relation, to disassociate itself from this entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewFormFieldTemplateMappings":
					this.PerformRelatedEntityRemoval(this.CrewFormFieldTemplateMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects all dependent entities. For now, all related entities, regardless reverse mapped or not</summary>
		protected override List<IEntity2> GetDependingRelatedEntities() {
			// There are no many-to-one or one-to-one related entities, only the mapping
			// collection, so nothing is returned.
			List<IEntity2> toReturn = new List<IEntity2>();
		
	
			return toReturn;
		}

		/// <summary>Collects all dependent entities which are one level deep, that means: depth = 1.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities() {
			// Empty for the same reason: the only relation is a collection.
			List<IEntity2> toReturn = new List<IEntity2>();
		
	
			return toReturn;
		}
		
		/// <summary>Collects the member entity collections. For each member entity collection, the function is called recursively, with the recursionstack in
		/// place and the list of collections which have to be collected for the next level.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() {
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The single member collection. The getter creates it on first access, so the list
			// never holds null.
			toReturn.Add(this.CrewFormFieldTemplateMappings);
			return toReturn;
		}

		/// <summary>Performs the serialization process for the actual class. It adds all member variables with their correct values to the passed in SerializationInfo object
		/// for serialization.</summary>
		/// <param name="info">info object to add the elements to.</param>
		/// <param name="context">context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is serialized as null when it is missing, empty, or the entity is
				// marked for deletion. The receiving copy then recreates it lazily through the
				// CrewFormFieldTemplateMappings getter.
				info.AddValue("_crewFormFieldTemplateMappings", ((_crewFormFieldTemplateMappings!=null) && (_crewFormFieldTemplateMappings.Count>0) && !this.MarkedForDeletion)?_crewFormFieldTemplateMappings:null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entities. Useful for entity fetch loop detection</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContractFormFieldRelations().GetAllRelations();
		}
		
		public virtual IRelationPredicateBucket GetRelationInfoCrewFormFieldTemplateMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Selects mapping rows whose CffId equals this entity's CffId, the same key used by
			// the CrewFormFieldTemplateMappingEntityUsingCffId relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewFormFieldTemplateMappingFields.CffId, null, ComparisonOperator.Equal, this.CffId));

			return bucket;
		}
		
		/// <summary>Creates a new entity factory instance which can be used to create new entity instances of the related type. Is used by the related entity collections when they need to create a collection item instance.</summary>
		/// <returns>An entity factory instance which can be used to create entity instances of the related type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{	
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContractFormFieldEntityFactory));
		}

		/// <summary> Adds the member entity collections to the collection queue passed in for further processing, for deserialization</summary>
		/// <param name="collectionsQueue">Queue to enqueue the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Base collections are enqueued first and this one last.
			// GetFromMemberEntityCollectionsQueue must dequeue in the same order, or collections
			// are assigned to the wrong members.
			collectionsQueue.Enqueue(_crewFormFieldTemplateMappings);
		}

		/// <summary> Gets the member entity collections from the queue passed in and assigns it to the referenced member collection. Used for deserialization.</summary>
		/// <param name="collectionsQueue">queue with collected entity collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Depends on base having dequeued its own collections first, matching the enqueue
			// order above.
			_crewFormFieldTemplateMappings = (EntityCollection<CrewFormFieldTemplateMappingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this Entity instance has populated member entity collections. Is used in deserialization to determine whether it's
		/// necessary to process all collections obtained with GetObjectInfo().</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null but empty collection still counts as populated.
			toReturn |= (_crewFormFieldTemplateMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Adds the member entity collections to the collection queue passed in for further processing, for recursive entity collection construction during resultset processing</summary>
		/// <param name="collectionsQueue">Queue to enqueue the member collections to.</param>
		/// <param name="requiredQueue">Queue to enqueue the 'required' flags of the entity collections to.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one required flag for this collection. When the flag is false, null
			// is enqueued so that later positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewFormFieldTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewFormFieldTemplateMappingEntityFactory))) : null);
		}

		/// <summary> Gets a list of all entity references. Only one-way relations are returned. Used by GeneralEntityObjects</summary>
		/// <returns>List of Key-Value pairs, relation name and actual entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewFormFieldTemplateMappings", _crewFormFieldTemplateMappings);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();

			OnInitClassMembersComplete();

			
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The per-field tables start empty. Their keys must match the entity field names
			// exactly, since lookups go by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CffCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CffContractFieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CffCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CffCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CffDbfieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CffDisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CffFormFieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CffId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CffUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CffUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContractFormFieldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given. Otherwise a fresh set is created, so the
			// entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected code
			// can already see both.
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Gets the relation objects which represent the relationships this entity has.</summary>
		public static CrewContractFormFieldRelations Relations { get { return new CrewContractFormFieldRelations(); } }

		/// <summary>Generic event fired when the validation state of this entity changes. 
		/// To specifically subscribe to notifications from an element in a screen,
		/// use the more specific event below in ValidationChanged.</summary>
        public event EventHandler ValidationChanged;


		private bool _isValid;

        /// <summary>Gets whether this entire entity is valid.</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            // ValidationChanged is raised only when the value actually changes. Repeated
            // validations with the same outcome raise nothing.
            set { if (_isValid != value)
                    {
                        _isValid = value;
                        if (ValidationChanged != null)
                        {
                            ValidationChanged(this, EventArgs.Empty);
                        }
                    }
            }
        }

        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> dictionaryElement in _validationRules)
            {
                string result = dictionaryElement.Value();
                
                // A null or empty result means the rule passed. This loop only adds errors and
                // never removes them.
                if (!string.IsNullOrEmpty(result))
                {
                   
                    SetEntityFieldError(dictionaryElement.Key, result, false);
                    OnPropertyChanged(dictionaryElement.Key);
                   
                }
            }

            // Validity comes from the whole per-field error dictionary, not only from errors added
            // by this call. An error set earlier and not cleared still makes the entity invalid.
            IsValidEntity =  DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every audited save. If it
            // cannot be resolved, the save fails before validation.
            var contextAccessor = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
        
            
            // Fields are matched by name suffix. On this entity that selects CffCreatedBy,
            // CffCreatedOn, CffUpdatedBy and CffUpdatedOn. Any field added later whose name ends
            // with one of these suffixes will also be overwritten on save.
            foreach (var field in Fields.GetFieldNames())
            {
                // The Created pair is only set for a new entity. The Updated pair below is set on
                // every save, including the first insert. A new record therefore gets the same
                // user in CreatedBy and UpdatedBy, and two near-identical timestamps.
                if (this.IsNew)
                {                   
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps whatever value it
                        // already had.
                        if (contextAccessor.GetCurrentUser().UserId !=null)
                        {
                           Fields[field].CurrentValue = contextAccessor.GetCurrentUser().UserId;
                        }
                    }
                    
                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextAccessor.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextAccessor.GetCurrentUser().UserId;
                    }
                }
                if(field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
           
        }

        /// <summary>
        /// When true, the audit step is skipped entirely and caller-supplied Created/Updated values
        /// are saved unchanged. Validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing{ get; set; }
        /// <summary>
        /// Runs in a fixed order: audit fields, then validation, then key generation. Audit values
        /// are written before the rules are checked. A failed validation throws before any primary
        /// key is assigned, so a rejected new entity keeps a null key.
        /// </summary>
        protected override void OnBeforeEntitySave()
		{
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                StringBuilder errorMessage = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                    foreach (KeyValuePair<string, string> el in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(el.Value);
                    }
                // Each recorded field error appears on its own line after the fixed header text.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }

            if (this.IsNew)
            {
                // A key is generated only when the primary key is a single string column that is
                // still null, and only if the generator accepts this entity as a standard
                // identifier. Composite keys, non-string keys and keys already set by the caller
                // are left untouched.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keygen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (keygen.IsEvraToStandardIdentifier(this))
                            {
                                string newString = keygen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newString;
                            }
                        }
                    }
                }
            }
		}
		/// <summary>
		/// Lets code outside the entity record a field error. That error makes the next
		/// ValidateThis, and therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname,result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>The CffCancelled property of the Entity CrewContractFormField</summary>
		public virtual System.Boolean CffCancelled
		{
			// Field indexes 0 to 10 follow the alphabetical order used in
			// SetupCustomPropertyHashtables. Every property must keep the index of its own field,
			// or reads and writes go to the wrong column.
			get { return (System.Boolean)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The CffContractFieldName property of the Entity CrewContractFormField</summary>
		public virtual System.String CffContractFieldName
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The CffCreatedBy property of the Entity CrewContractFormField</summary>
		public virtual System.String CffCreatedBy
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The CffCreatedOn property of the Entity CrewContractFormField</summary>
		public virtual System.DateTime CffCreatedOn
		{
			// The value is cast straight to DateTime, so this getter assumes the field holds a
			// value rather than null.
			get { return (System.DateTime)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The CffDbfieldName property of the Entity CrewContractFormField</summary>
		public virtual System.String CffDbfieldName
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The CffDisplayName property of the Entity CrewContractFormField</summary>
		public virtual System.String CffDisplayName
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary>The CffFormFieldName property of the Entity CrewContractFormField</summary>
		public virtual System.String CffFormFieldName
		{
			get { return (System.String)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary>The CffId property of the Entity CrewContractFormField</summary>
		public virtual System.String CffId
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary>The CffUpdatedBy property of the Entity CrewContractFormField</summary>
		public virtual System.String CffUpdatedBy
		{
			get { return (System.String)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary>The CffUpdatedOn property of the Entity CrewContractFormField</summary>
		public virtual System.DateTime CffUpdatedOn
		{
			get { return (System.DateTime)GetValue(9, true); }
			set	{ SetValue(9, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewContractFormField</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(10, true); }
			set	{ SetValue(10, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the 'CrewFormFieldTemplateMappings' relation.</summary>
		[TypeContained(typeof(CrewFormFieldTemplateMappingEntity))]
        public virtual EntityCollection<CrewFormFieldTemplateMappingEntity> CrewFormFieldTemplateMappings { get { return GetOrCreateEntityCollection<CrewFormFieldTemplateMappingEntity, CrewFormFieldTemplateMappingEntityFactory>("CrewContractFormField", true, false, ref _crewFormFieldTemplateMappings); } }

		/// <summary>Gets hte inheritance hierarchy type value for this object which indicates whether or not this instance is part of an inheritance hierarchy or not</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Gets a value indicating whether this instance is subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }  }

		/// <summary>Gets the value of the entity type this instance represents in the database, when mapped onto an inheritance hierarchy.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractFormFieldEntity; } }

		/// <summary>Returns a PrefetchPathElement2 object, which represents a relation between this entity and the target entity with the alias specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewFormFieldTemplateMappings { get { return new PrefetchPathElement2(new EntityCollection<CrewFormFieldTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewFormFieldTemplateMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewFormFieldTemplateMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractFormFieldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormFieldTemplateMappingEntity, 0, null, null, null, null, "CrewFormFieldTemplateMappings", RelationType.OneToMany); } }

		#region Custom Entity code

		/// <summary>Gets the custom properties hashtable per field, which contains custom properties applicable to the entity's fields set at runtime</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewContractFormFieldEntity.FieldsCustomProperties; } }
		/// <summary>Gets the custom properties hashtable of this entity instance, which contains custom properties applicable to this entity set at runtime</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewContractFormFieldEntity.CustomProperties; } }

		/// <summary>Gets the custom properties hashtable of this entity type, which contains custom properties applicable to this entity set at runtime</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary>Gets the custom properties hashtable per field of this entity type, which contains custom properties applicable to the entity's fields set at runtime</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		public static class MemberNames
		{
			/// <summary>Member name CrewFormFieldTemplateMappings</summary>
			public static readonly string CrewFormFieldTemplateMappings = "CrewFormFieldTemplateMappings";

		}
		#endregion
	}
}
