using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    
    /// <summary>
    /// Entity class which represents the entity 'CrewPolicyType'.<br/><br/>
    /// </summary>
    [Serializable]
    public class CrewPolicyTypeEntity : CommonEntityBase
    {
		/// <summary>
		/// Null until first accessed through CrewPolicyHeaders or filled by prefetch or
		/// deserialization.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyHeaderEntity> _crewPolicyHeaders;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
				private bool _isValid;


        static CrewPolicyTypeEntity()
        {
			// The custom property maps are static and built once per type, shared by all
			// instances.
			SetupCustomPropertyHashtables();
        }

		/// <summary> Initializes a new instance of the <see cref="CrewPolicyTypeEntity"/> class.</summary>
		public CrewPolicyTypeEntity():base("CrewPolicyTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPolicyTypeEntity"/> class using a SelfServicing strategy, with the specified fields object.</summary>
		/// <param name="fields">fields object to set as the fields for this entity</param>
		public CrewPolicyTypeEntity(IEntityFields2 fields):base("CrewPolicyTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewPolicyTypeEntity"/> class using a SelfServicing strategy, with the specified validator.
        /// </summary>
        /// <remarks>
        /// The validator is used to provide validation capabilities on this entity.
        /// </remarks>
        /// <param name="validator">The custom validator object for this CrewPolicyTypeEntity</param>
        public CrewPolicyTypeEntity(IValidator validator):base("CrewPolicyTypeEntity")
        {
            InitClassEmpty(validator, null);
        }
				
		/// <summary> Initializes a new instance of the <see cref="CrewPolicyTypeEntity"/> class.</summary>
		/// <param name="sfgId">PK value for CrewPolicyType which data should be fetched into this CrewPolicyType object</param>
		public CrewPolicyTypeEntity(System.String sfgId):base("CrewPolicyTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; the data itself is loaded by a later fetch.
			this.SfgId = sfgId;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewPolicyTypeEntity"/> class.
        /// </summary>
        /// <param name="sfgId">PK value for CrewPolicyType which data should be fetched into this CrewPolicyType object</param>
        /// <param name="validator">The custom validator object for this CrewPolicyTypeEntity</param>
        public CrewPolicyTypeEntity(System.String sfgId, IValidator validator):base("CrewPolicyTypeEntity")
        {
			InitClassEmpty(validator, null);
			this.SfgId = sfgId;
        }

        /// <summary> The constructor used for deserialization of this object.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected CrewPolicyTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			// With Fast optimization the collection is never written by GetObjectData, so it must
			// not be read here; both sides have to test the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPolicyHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyHeaderEntity>)info.GetValue("_crewPolicyHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyHeaderEntity>));
				// Fixup: manually invoked because these entity collections are not Lazy Loaded
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance()); 
			}
        }


		/// <summary>Sets the related entity property to the entity specified. If the property specified is a Before relation, the foreign key field on this entity will as well be updated. 
		/// For m:n relations this method fails silently, the method AddToTargetCollection() should be used instead.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// Prefetch adds each fetched header to the collection; names not listed here go to
				// OnSetRelatedEntityProperty.
				case "CrewPolicyHeaders":
					((CollectionCore<CrewPolicyHeaderEntity>)this.CrewPolicyHeaders).Add(
                        (CrewPolicyHeaderEntity)entity);
                    break;
			    // Any other property name is handed to the partial hook, so extensions can handle
			    // their own relations.
			    default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations collection for the fieldname specified, so relation information can be obtained.</summary>
		/// <param name="fieldName">Name of the field for which the relation information object should be returned</param>
		/// <returns>RelationCollection with the relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewPolicyTypeEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the fieldname specified, so relation information can be obtained.</summary>
		/// <param name="fieldName">Name of the field for which the relation information object should be returned</param>
		/// <returns>RelationCollection with the relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			// Unknown field names return an empty collection, not an error.
			switch(fieldName)
			{
				case "CrewPolicyHeaders":
					// The prefetch path reads index 0 of this collection, so this relation has to
					// stay the first one added for "CrewPolicyHeaders".
					toReturn.Add(Relations.CrewPolicyHeaderEntityUsingSfgId);
					break;
			}
			
			return toReturn;
		}

		/// <summary>Checks if the relation mapping with the related entity name specified is a one way / many-to-one relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation type is m:1 or 1:1, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toTry=0;
			switch(propertyName)
			{
				// A null name asks about all relations; this entity has no m:1 or 1:1 relations of
				// its own, so the answer comes from the base.
				case null:
					return toTry > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

        /// <summary>
        /// Sets the related entity property to the entity specified, without setting a foreign key value
        /// </summary>
        /// <remarks>Used for ResultsetFill</remarks>
        /// <param name="relatedEntity">Entity to set as an related entity</param>
        /// <param name="fieldName">Name of the field that is hooked up with the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPolicyHeaders":
					((CollectionCore<CrewPolicyHeaderEntity>)this.CrewPolicyHeaders).Add((CrewPolicyHeaderEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified without altering the foreign key which is the opposite site of the relation represented with the field name.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity.</param>
		/// <param name="fieldName">Name of the field that is hooked up with the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">Passed on to the removal of the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPolicyHeaders":
					// Removal goes through the base so the flag for signalling the many-to-one
					// side is honoured.
					base.PerformRelatedEntityRemoval((IEntityCollectionCore)this.CrewPolicyHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities that are depending on this entity.</summary>
		/// <returns>a list of entities which are depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no 1:1 or m:1 relations, so nothing has to be saved before or after
			// it through these lists.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that this entity is depending on.</summary>
		/// <returns>a list of entities which this entity is depending on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List with all the member entity collections which are related to this entity.</summary>
		/// <returns>List with all member entity collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2> ();
			toReturn.Add(this.CrewPolicyHeaders);
			return toReturn;
		}


		/// <summary>Gets the info object needed for serialization. When the optimized model (compression) is used, no information is stored for members which are equal to their default value.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the condition in the deserialization constructor, or the reader looks for
			// a "_crewPolicyHeaders" value that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is stored as null,
				// so after deserialization the property recreates an empty collection on first
				// access.
				info.AddValue("_crewPolicyHeaders", ((_crewPolicyHeaders!=null) && (_crewPolicyHeaders.Count>0) && !this.MarkedForDeletion)?_crewPolicyHeaders:null);
			}
			
			base.GetObjectData(info, context);
		}


		/// <summary> Creates a list with all the relations currently available for this entity.</summary>
		/// <returns>A list of all the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyTypeRelations().GetAllRelations();
		}
		

		/// <summary>Returns the IRelationPredicateBucket instance which contains all the predicates to filter the RelatedEntities collections.</summary>
		/// <returns>IRelationPredicateBucket with the bucket object which contains predicates to filter related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Headers are related by their SfgId matching this type's SfgId, the same key used by
			// the relation in GetRelationsForField.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyHeaderFields.SfgId, null, ComparisonOperator.Equal, this.SfgId));
			return bucket;
		}


		/// <summary>
		/// Factory method to create a new IEntityFactory2 object for the current entityClass entity.
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyTypeEntityFactory));
		}


		/// <summary>Adds the member collections which are known to this instance to the queue specified.</summary>
		/// <remarks>Used by PreSave() and PostSave() to recursively save all members.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must mirror the Dequeue order in GetFromMemberEntityCollectionsQueue,
			// base members first, then this collection.
			collectionsQueue.Enqueue(this._crewPolicyHeaders);
		}
		
		/// <summary>Gets the member collections from the queue specified and assigns them to their appropriate members. </summary>
		/// <remarks>Used by PreSave() and PostSave() to recursively save all members.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Reads back in the order AddToMemberEntityCollectionsQueue wrote, so the cast lines
			// up with the enqueued collection.
			this._crewPolicyHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyHeaderEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity instance has any of the member fields which contain a set collection object (with or without contents)</summary>
		/// <returns>true if any of the member fields has a set members EntityCollection object.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created but empty collection still counts as populated.
			toReturn |= (this._crewPolicyHeaders != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Adds the member collections which are to be prefetched  for an fetch all with prefetch action to the queue specified, for the entity desired.</summary>
		/// <remarks>Used by 'Fetch all with prefetch' methods</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Items must be dequeued from requiredQueue in the same order base classes and this
			// class enqueued them; the collection is created only when the prefetch asked for it,
			// otherwise a null placeholder keeps the queue positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyHeaderEntityFactory))) : null);
		}

		/// <summary>
		/// Creates a Dictionary which contains the related data of this entity, keyed by field name.
		/// </summary>
		/// <returns>Filled Dictionary</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string,object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPolicyHeaders", _crewPolicyHeaders);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// One entry per mapped field; a field added to the entity needs a matching entry here.
			_fieldsCustomProperties.Add("SfgId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("SfgIsActive", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("SfgName", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("SfgOrder", new Dictionary<string, string>());

		}

		/// <summary>Initializes this instance with default values.</summary>
		/// <param name="validator">The validator object for this CrewPolicyTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh set is built, so every constructor ends with a
			// usable Fields object.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, so injected members see a fully assigned
			// entity.
			InitClassMembers();
			

			OnInitialized();
		}


		/// <summary>Retrieves the relations.</summary>
		/// <returns></returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyTypeRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyTypeRelations(); } }

		/// <summary>The CustomProperties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties 
		{ 
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPolicyHeader' for this entity.</summary>
		/// <returns>Filled IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyHeaders { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPolicyHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, 0, null, null, null, null, "CrewPolicyHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

        /// <summary>The custom properties for this entity instance.</summary>
        /// <remarks>Only available in the CustomProperties and FieldsCustomProperties designer properties.</remarks>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties;}
        }

		/// <summary>The FieldsCustomProperties for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in the CustomProperties and FieldsCustomProperties designer properties.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties;}
		}

		/// <summary>The SfgId property of the Entity CrewPolicyType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyType"."SfgId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String SfgId
		{
			get { return (System.String)GetValue((int)CrewPolicyTypeFieldIndex.SfgId, true); }
			set	{ SetValue((int)CrewPolicyTypeFieldIndex.SfgId, value);	}
		}

		/// <summary>The SfgIsActive property of the Entity CrewPolicyType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyType"."SfgIsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean SfgIsActive
		{
			get { return (System.Boolean)GetValue((int)CrewPolicyTypeFieldIndex.SfgIsActive, true); }
			set	{ SetValue((int)CrewPolicyTypeFieldIndex.SfgIsActive, value);	}
		}

		/// <summary>The SfgName property of the Entity CrewPolicyType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyType"."SfgName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SfgName
		{
			get { return (System.String)GetValue((int)CrewPolicyTypeFieldIndex.SfgName, true); }
			set	{ SetValue((int)CrewPolicyTypeFieldIndex.SfgName, value);	}
		}

		/// <summary>The SfgOrder property of the Entity CrewPolicyType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyType"."SfgOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SfgOrder
		{
			get { return (System.Int32)GetValue((int)CrewPolicyTypeFieldIndex.SfgOrder, true); }
			set	{ SetValue((int)CrewPolicyTypeFieldIndex.SfgOrder, value);	}
		}

		/// <summary>Gets the collection of related entities of type 'CrewPolicyHeaderEntity'. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyHeaderEntity> CrewPolicyHeaders
		{
			// The collection is created on first access, so this property never returns null.
			get { return GetOrCreateEntityCollection<CrewPolicyHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyHeaderEntityFactory>("CrewPolicyType", true, false, ref _crewPolicyHeaders); }
		}


		/// <summary>Returns the SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType value which indicates the type of hierarchy this entity is in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this was entity is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType value related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyTypeEntity; } 
		}

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Occurs when the validity of the entity changes.
        /// </summary>
        public event System.EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets a Boolean value.
        /// Get is True - all validations on the entity have passed.
        /// Get is False - at least one validation on the entity has failed.
        /// </summary>
        public bool IsValidEntity
        {
            get => this._isValid;
            set
            {
                // The event fires only when validity actually changes, not on every validation
                // run.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                    {
                        ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the validation rules and sets a field error for each rule that fails.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // The rules dictionary starts empty and nothing in this class adds to it, so validity
            // depends only on errors already set on fields, for example through
            // SetRelatedEntityFieldError.
            foreach (var validationItem in this._validationRules)
            {
                var result = validationItem.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // Field errors are added but never cleared here, so an error set earlier keeps
                    // the entity invalid until it is removed elsewhere.
                    this.SetEntityFieldError(validationItem.Key, result, false);
                    this.OnPropertyChanged(validationItem.Key);
                }
            }

            // Valid only when no field carries an error; a null error map counts as valid.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

        /// <summary>
        /// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
        /// UpdatedOn is stamped; this entity maps none of these fields, so the loop changes nothing
        /// here.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var f in this.Fields.GetFieldNames())
            {
               
                // Created stamps are written only for new entities; updated stamps are written on
                // every save, new ones included.
                if (this.IsNew)
                {
                    
                    if (f.EndsWith("CreatedBy"))
                    {
                      
                        // A null user id leaves the existing value in place instead of clearing
                        // it.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (f.EndsWith("CreatedOn"))
                    {
                        // Local server time is stored, not UTC.
                        this.Fields[f].CurrentValue = DateTime.Now;
                    }
                }

                if (f.EndsWith("UpdatedBy"))
                {
                   
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (f.EndsWith("UpdatedOn"))
                {
                    this.Fields[f].CurrentValue = DateTime.Now;
                }
                
            }
        }

        public bool ByPassAutoAuditing { get; set; }
		
        /// <summary>
        /// Order matters: audit stamps are written before validation so rules can see them,
        /// validation throws before any key is generated, and the key is set last.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing keeps whatever audit values the caller put in, which is
            // needed when importing records that already carry their created and updated stamps.
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }
            // Any failed rule aborts the save with an exception listing every field error, each on
            // its own line.
            if (!this.ValidateThis())
            {
                var validationmessages = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var fieldValidations in this.DataErrorInfoErrorsPerField)
                    {
                        validationmessages.Append(Environment.NewLine);
                        validationmessages.Append(fieldValidations.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationmessages, this);
            }

            // Key generation runs after validation, so a new entity with a null string key passes
            // validation before it gets its key; a validation rule that requires SfgId would
            // reject every new record first.
            if (this.IsNew)
            {
                // Only a single string primary key still null is filled in; a key set by the
                // caller is kept, and composite or non-string keys are never generated here.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var gener = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            
                            // The generator decides per entity whether the standard string key
                            // applies; when it says no, the key stays null and the save goes on
                            // with it.
                            if (gener.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = gener.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
		}

        /// <summary>
        /// Allows for adding error messages to a field of this entity
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Names the related collection so callers avoid typing the string by hand; it must equal
        /// the name used in the relation switches.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrewPolicyHeaders = "CrewPolicyHeaders";
        }
    }
}
