using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'MaritalStatus'.<br/><br/></summary>
	[Serializable]
	public class MaritalStatusEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		static MaritalStatusEntity()
		{
			// The static dictionaries are built once per type and shared by all instances. They
			// hold one empty entry per mapped field.
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="MaritalStatusEntity"/> class.</summary>
		public MaritalStatusEntity():base("MaritalStatusEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="MaritalStatusEntity"/> class using a SelfServicing IEntityFields2 instance.</summary>
		/// <param name="fields">IEntityFields2 instance to use as the fields container.</param>
		public MaritalStatusEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MaritalStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="MaritalStatusEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this MaritalStatusEntity</param>
		public MaritalStatusEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MaritalStatusEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="MaritalStatusEntity"/> class.</summary>
		/// <param name="marId">PK value for MaritalStatus which data should be fetched into this MaritalStatus object</param>
		public MaritalStatusEntity(System.String marId):base("MaritalStatusEntity")
		{
			InitClassEmpty(null, null);
			// MarId is set only after initialization, because Fields must exist before any value
			// can be stored.
			this.MarId = marId;
		}

		/// <summary>Initializes a new instance of the <see cref="MaritalStatusEntity"/> class.</summary>
		/// <param name="marId">PK value for MaritalStatus which data should be fetched into this MaritalStatus object</param>
		/// <param name="validator">The custom validator object for this MaritalStatusEntity</param>
		public MaritalStatusEntity(System.String marId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MaritalStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.MarId = marId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected MaritalStatusEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This condition must match the one in GetObjectData. Otherwise the
			// "_crewPersonalDetails" entry is read when it was never written, or written but never
			// read.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));

				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets a single related entity to this entity, using a relationship.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetails":
					// Prefetch results are appended to the existing collection; it is not
					// replaced.
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				default:
					// Names not handled here are passed to the OnSetRelatedEntityProperty hook.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations of this entity with other entities, defined on the level of the entities. Useful for multi-entity sets.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this entity with other entity, necessary to fetch entity.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This delegates to the static lookup so that instance and static callers resolve
			// relations the same way.
			return GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relations of this entity with other entities. Useful for multi-entity sets.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this entity with other entity, necessary to fetch entity.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					// "CrewPersonalDetails" is the only name with a relation. Any other name
					// yields an empty collection.
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwMarStatus);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTestsThatMustReturnFalse = 0;
			switch(propertyName)
			{
				case null:
					// With the counter at zero, the answer depends entirely on the base class.
					return (numberOfTestsThatMustReturnFalse > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity which is the target to set</param>
		/// <param name="fieldName">Name of the property which should be set</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName) 
			{
				case "CrewPersonalDetails":
					// Unknown field names are silently ignored.
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property on this entity. If the property specified is a collection, it will remove the related entity from that collection.</summary>
		/// <param name="relatedEntity">Related entity which should be removed</param>
		/// <param name="fieldName">Propertyname which should be unset</param>
		/// <param name="signalRelatedEntityManyToOne">Signal related entity many to one instead of usual one to many if true.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					// Removal goes through the base class so that the related entity's side of the
					// link is updated too.
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by properties of this entity which are depending on this entity, meaning this entity is the PK side of their FK fields. These entities have to be persisted after this entity.</summary>
		/// <returns>List of entities this entity depends on.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by properties of this entity which are depending on this entity, meaning this entity is the FK side of their PK fields. These entities have to be persisted before this entity.</summary>
		/// <returns>List of entities depending on this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections of this entity.</summary>
		/// <returns>List of member entity collections of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The getter is used here, so asking for the member collections creates
			// CrewPersonalDetails if it does not exist yet.
			toReturn.Add(this.CrewPersonalDetails);
			return toReturn;
		}

		/// <summary>Adds the member data of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The collection is written only when it holds items and the entity is not marked
				// for deletion. Otherwise null is written, and the deserialization constructor
				// then reads back null.
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails != null) && (((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<CrewPersonalDetailEntity>)_crewPersonalDetails).Count > 0) && !this.MarkedForDeletion) ? _crewPersonalDetails : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entities.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MaritalStatusRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the EntityFactory for this entity</summary>
		/// <returns>A new instance of the corresponding EntityFactory</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MaritalStatusEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Collections are enqueued after the base class's own.
			// GetFromMemberEntityCollectionsQueue must dequeue in the same order.
			collectionsQueue.Enqueue(this._crewPersonalDetails);
		}

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues in the same position that AddToMemberEntityCollectionsQueue used for
			// the enqueue.
			this._crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns><c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even if it is empty.
			toReturn |= this._crewPersonalDetails != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the queue for new member entity collections for this entity class.</summary>
		/// <param name="collectionsQueue">The queue to enqueue new collection instances in.</param>
		/// <param name="requiredQueue">for each collection a bool is enqueued indicating whether this collection is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This consumes exactly one required flag for this one collection. Null is enqueued
			// when the collection is not required, which keeps the queue positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))) : null);
		}

		/// <summary>Checks if any related data is currently set, either as a default value or an actual value. If set to true, the implementing entity has to persist the related entity data as well when persist is called</summary>
		/// <returns>true if there is some related data set.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The raw field is used, so a collection that was never accessed is reported as null.
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			return toReturn;
		}

		/// <summary>Performs the dependency injection for this entity, therefore it injects all required services it needs through the service provider, available to this entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Method which sets up the custom properties hashtable(s) of this entity instance</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When no field container is passed, a fresh one is created, so Fields is never null
			// after construction.
			this.Fields = fields ?? CreateFields();
			// The validator may be null.
			this.Validator = validator;

			// Dependency injection runs after Fields and Validator are assigned, so injected
			// services can see both.
			InitClassMembers();


			OnInitialized();
		}

        ///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MaritalStatusRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MaritalStatusRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			// Index 0 depends on GetRelationsForField returning exactly one relation for
			// "CrewPersonalDetails".
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MaritalStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties; }
		}

		/// <summary>The MarDesc property of the Entity MaritalStatus<br/><br/></summary>
		public virtual System.String MarDesc
		{
			get { return (System.String)GetValue((int)MaritalStatusFieldIndex.MarDesc, true); }
			set	{ SetValue((int)MaritalStatusFieldIndex.MarDesc, value); }
		}

		/// <summary>The MarId property of the Entity MaritalStatus<br/><br/></summary>
		public virtual System.String MarId
		{
			get { return (System.String)GetValue((int)MaritalStatusFieldIndex.MarId, true); }
			set	{ SetValue((int)MaritalStatusFieldIndex.MarId, value); }
		}

		/// <summary>The MarUpdatedBy property of the Entity MaritalStatus<br/><br/></summary>
		public virtual System.String MarUpdatedBy
		{
			get { return (System.String)GetValue((int)MaritalStatusFieldIndex.MarUpdatedBy, true); }
			set	{ SetValue((int)MaritalStatusFieldIndex.MarUpdatedBy, value); }
		}

		/// <summary>The MarUpdatedOn property of the Entity MaritalStatus<br/><br/></summary>
		public virtual System.DateTime MarUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MaritalStatusFieldIndex.MarUpdatedOn, true); }
			set	{ SetValue((int)MaritalStatusFieldIndex.MarUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity MaritalStatus<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MaritalStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MaritalStatusFieldIndex.Rowguid, value); }
		}

        /// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be present in the property specified. In case the list is not present, the list will be initialized</summary>
        /// <remarks>See also IEntityCore.GetOrNewProperty</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			// The collection is created on first access, so this getter never returns null.
			get	{ return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("MaritalStatu", true, false, ref _crewPersonalDetails); }
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

        /// <summary>Returns a predicate bucket to fetch the CrewPersonalDetails collection of this entity.</summary>
        /// <returns>IRelationPredicateBucket implementation</returns>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
        {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = bucket.PredicateExpression;
			// The filter matches crew records whose CrwMarStatus equals this entity's MarId. It
			// reads MarId at the moment of the call, so the key must be set first.
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwMarStatus, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MarId));

			return bucket;
        }
		
		/// <summary>Indicates whether the entity in the inheritance hierarchy is an end point (meaning it's a concrete entity). Otherwise it's an intermediate entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

        /// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnoreAttribute()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MaritalStatusEntity; }
		}

		/// <summary>Called when initialization is completed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Class Property Declarations

        /// <summary>Fired when the validation state of this entity changes.</summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Holds the current validation state of the MaritalStatuEntity entity object
        /// </summary>
        /// <value>true if this instance is valid entity; otherwise, false.</value>
        public bool IsValidEntity
        {
            set
            {
                // ValidationChanged is raised only when the state actually flips, not on every
                // assignment.
                if(_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
            get { return _isValid; }
        }

        private bool _isValid;

        #endregion

    public bool ValidateThis()
    {
        // Each rule returns a message. A null or empty message means the rule passed. A failing
        // rule records its message against the field named by its key and raises a property change
        // so bound controls refresh.
        foreach (var rule in _validationRules)
        {
	        //	RUN THE RULE
	        //	----------------------------------	//
	        var result = rule.Value();

            //	SET THE FIELD LEVEL ERRORS AND BUBBLE THEM TO THE ENTITY
	        //	----------------------------------	//
	        if (string.IsNullOrEmpty(result) == false)
            {
	            //	SET ERROR AT THE FIELD LEVEL
	        	this.SetEntityFieldError(rule.Key, result, false);

	            //	INDICATE TO UI CONTROLS THAT THE PROPERTY HAS CHANGED AND THEY MUST UPDATE
	            OnPropertyChanged(rule.Key);
            }
        }
        // Validity comes from the whole per-field error store, not only from the rules run just
        // above. Errors placed earlier, for example through SetRelatedEntityFieldError, still make
        // the entity invalid. A null or empty store counts as valid.
        IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
        return IsValidEntity;
    }

    private void SetAuditFields()
    {
	    //	FILL AUDIT FIELDS AUTOMATICALLY - THESE ARE *ALWAYS* SET BY DEFAULT, AT THE LOWEST LEVEL, AND THERE'S NO NEED TO 'TURN THEM ON'
	    var usrService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
	    // Audit fields are matched by name suffix, so MarUpdatedBy and MarUpdatedOn match
	    // "UpdatedBy" and "UpdatedOn". The Created fields are set only on insert. The Updated
	    // fields are set on every save.
	    foreach (var fieldname in Fields.GetFieldNames())
	    {
		    //	CREATE
		    //	---------------------
		    if (IsNew)
		    {
			    if (fieldname.EndsWith("CreatedBy"))
			    {
				    // When the current user has no UserId, the field keeps its existing value
				    // instead of being set to null.
				    if (usrService.GetCurrentUser().UserId != null)
					    Fields[fieldname].CurrentValue = usrService.GetCurrentUser().UserId;
			    }

			    if (fieldname.EndsWith("CreatedOn"))
				    Fields[fieldname].CurrentValue = DateTime.Now;
		    }

		    //	UPDATE
		    //	---------------------
		    if (fieldname.EndsWith("UpdatedBy"))
		    {
			    // When the current user has no UserId, the previous updater stays in place.
			    if (usrService.GetCurrentUser().UserId != null)
				    Fields[fieldname].CurrentValue = usrService.GetCurrentUser().UserId;
		    }

		    if (fieldname.EndsWith("UpdatedOn"))
			    Fields[fieldname].CurrentValue = DateTime.Now;
	    }
    }

    public bool ByPassAutoAuditing { get; set; }

    protected override void OnBeforeEntitySave()
    {
	    base.OnBeforeEntitySave();

	    // Setting ByPassAutoAuditing keeps whatever audit values the caller assigned instead of
	    // overwriting them.
	    if (ByPassAutoAuditing == false)
		    SetAuditFields();

        // Validation runs after the audit fields are filled, so rules see the audit values that
        // are about to be saved. Any failure aborts the save with an exception whose message lists
        // each field error on its own line.
        if (ValidateThis() == false)
        {
        	var sb = new System.Text.StringBuilder();
            if (DataErrorInfoErrorsPerField != null)
            {
	        	foreach (KeyValuePair<string, string> err in DataErrorInfoErrorsPerField)
		        {
		        	sb.Append(Environment.NewLine);
            		sb.Append(err.Value);
		        }
            }
	        // The entity is passed to the exception so callers can inspect its field errors.
	        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
        }

        // Automatically add identifier if primarykey field
        if (IsNew) {
            // A key is generated only when all of these hold: the entity is new, the key has
            // exactly one column, that column is a string, it has no value yet, and the generator
            // accepts this entity. In every other case the key is left as the caller set it.
            // Because this step runs after validation, validation rules see a null key on new
            // entities.
            if (PrimaryKeyFields.Count == 1) {	//Only single-column primary keys are processed
            	if (PrimaryKeyFields[0].DataType == typeof (string)) {	//Only string primary keys are processed
	                if (PrimaryKeyFields[0].CurrentValue == null) {
	                    // The generator is resolved on each save, and only when a key is needed.
	                    var keyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
	                    if (keyGenerator.IsEvraToStandardIdentifier(this)) {
	                    var id = keyGenerator.GeneratePrimaryKey(this);
	                    PrimaryKeyFields[0].CurrentValue = id;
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
    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
        // This records an error, such as one coming from a related entity, against a field of this
        // entity. The next ValidateThis counts it and fails.
        this.SetEntityFieldError(fieldname, result, false);
        OnPropertyChanged(fieldname);
    }

	/// <summary>Member names class for this entity.</summary>
	public static class MemberNames
	{
		///<summary>Member name CrewPersonalDetails.</summary>
		public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
	}
    }
}
