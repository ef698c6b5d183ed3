namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using global::Microsoft.Practices.ServiceLocation;
    using global::EvraTo.DataServices.Shared.Interfaces;
    using global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using global::EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using global::EvraTo.DataServices.ShipSure.DAL.RelationClasses;

    /// <summary>
    /// Entity class which represents the entity 'ScheduleTiming'.<br/><br/>
    /// 
    /// </summary>
    [Serializable()]
    public class ScheduleTimingEntity : CommonEntityBase    {
                private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        #region  Static CTor for setting up custom property hashtables.

        /// <summary>Static CTor for setting up custom property hashtables.</summary>
        static ScheduleTimingEntity()
        {
            // This runs once per type, so the dictionaries below are shared by all instances and
            // must be treated as read-only.
            SetupCustomPropertyHashtables();
            // __LLBLGENPRO_USER_CODE_REGION_START EntityStaticConstructor
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        #endregion

        #region Class Member Declarations

        /// <summary>
        /// The key is the field name that receives the error, and the value returns the error text.
        /// Rules run in the order the dictionary enumerates them.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

                        
        #endregion
    
        /// <summary> Initializes a new instance of the <see cref="ScheduleTimingEntity"/> class.</summary>
        /// <remarks>Uses the field values of the passed in fields instance. As such, the object is tracking changes.</remarks>
        public ScheduleTimingEntity() 
            : base("ScheduleTimingEntity")
        {
			InitClassEmpty(null, null);
        }
                /// <summary> Initializes a new instance of the <see cref="ScheduleTimingEntity"/> class.</summary>
        /// <param name="fields">Fields object.</param>
        /// <remarks>Uses the field values of the passed in fields instance. As such, the object is tracking changes.</remarks>
        public ScheduleTimingEntity(IEntityFields2 fields) 
            : base("ScheduleTimingEntity")
        {
			InitClassEmpty(null, fields);
        }
        /// <summary> Initializes a new instance of the <see cref="ScheduleTimingEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this ScheduleTimingEntity</param>
        public ScheduleTimingEntity(IValidator validator)
            : base("ScheduleTimingEntity")
        {
			InitClassEmpty(validator, null);
        }
        /// <summary> Initializes a new instance of the <see cref="ScheduleTimingEntity"/> class.</summary>
        /// <param name="istId">PK value for ScheduleTiming which data should be fetched into this ScheduleTiming object</param>
        public ScheduleTimingEntity(System.String istId)
            : base("ScheduleTimingEntity")
        {
			InitClassEmpty(null, null);
            // The key is assigned after initialization, so it is stored as a changed field on a
            // new entity. Nothing is fetched from the database by this call.
            this.IstId = istId;
        }
        /// <summary> Initializes a new instance of the <see cref="ScheduleTimingEntity"/> class.</summary>
        /// <param name="istId">PK value for ScheduleTiming which data should be fetched into this ScheduleTiming object</param>
        /// <param name="validator">The custom validator object for this ScheduleTimingEntity</param>
        public ScheduleTimingEntity(System.String istId, IValidator validator)
            : base("ScheduleTimingEntity")
        {
			InitClassEmpty(validator, null);
            this.IstId = istId;
        }

        /// <summary>Protected constructor, for (de)serialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected ScheduleTimingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			// With the Fast serialization optimization the field info fixup is skipped. In every
			// other mode the fields must be re-bound to the shared field info provider, or they
			// are left without their metadata.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
            // __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
            // __LLBLGENPRO_USER_CODE_REGION_END
        }



		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One entry per mapped field, in field-name order. The field names here must match the
			// entity's field names exactly, because lookups are done by name.
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IstDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IstDom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IstFrequency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IstInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IstQuarterStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion
		
		#region Class Property Declarations
        /// <summary> Gets the Relations object with the referenced entities for this entity.</summary>
		public static RelationClasses.ScheduleTimingRelations Relations { get {return new RelationClasses.ScheduleTimingRelations();}}
        /// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
        /// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
        /// <summary> Gets the entity type value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTimingEntity;}}
        /// <summary> Gets/sets a value indicating whether this entity is sucessfully validated.</summary>
		public bool IsValidEntity { 
		    get { 
				return _isValid;
			} 
			set {
                // ValidationChanged is raised only when the value actually flips, so setting the
                // same value twice raises no event.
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

        /// <summary> Occurs when an item is validated or invalidated.</summary>
        public event EventHandler ValidationChanged;

        /// <summary> Validates this entity.</summary>
        /// <returns><see langword="true"/> if this entity is valid, otherwise <see langword="false"/>.</returns>
        public bool ValidateThis()
        {
            // Rules only add errors and never clear them. An error recorded earlier, whether by a
            // previous run or by SetRelatedEntityFieldError, stays until something else removes
            // it.
            foreach (var itm in _validationRules)
            {
                // A rule reports success by returning null or an empty string. Any other text
                // becomes the error message for the field named by the rule's key.
                string result = itm.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The last argument is false. SetEntityFieldError belongs to the base class,
                    // so what that flag does is defined there.
                    this.SetEntityFieldError(itm.Key, result, false);
                    this.OnPropertyChanged(itm.Key);
                }
            }
            // Validity is judged from every recorded field error, not just the ones this pass
            // added. With no rules registered, the result depends only on errors that were already
            // present.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

        /// <summary> Gets a value indicating whether auto-auditing is suppressed on saving</summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Audit columns are found by name suffix ("CreatedBy", "CreatedOn", "UpdatedBy",
        /// "UpdatedOn"), not by a fixed field list. Any field whose name ends with one of these is
        /// overwritten. None of the field names registered in SetupCustomPropertyHashtables end
        /// with these suffixes, so here the loop assigns nothing.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            var fields = this.Fields.GetFieldNames().ToList();
            foreach (var field in fields)
            {
                // Creation stamps are written only while the entity is new, so an update never
                // moves the original creator or creation time.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has a null UserId, the field keeps its previous
                        // value instead of being cleared.
                        if (contextUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Created and updated times
                        // written in the same save can differ by a few ticks.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                // Update stamps are written on every save, including the first insert, so a new
                // record starts with its updated values equal to its created values.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }
        #endregion

        #region Class Property Declarations

        /// <summary>The custom properties for the type of this entity instance.</summary>
        public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

        /// <summary>The custom properties for the type of this entity instance.</summary>
        /// <remarks>The returned Dictionary should be treated as read-only. It is recommended you use generated
        /// code to statically access custom properties as this will be faster and will ensure property names
        /// are checked at compile-time. Changes to the returned dictionary are not permitted and may have unexpected
        /// results.</remarks>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType { get { return ScheduleTimingEntity.CustomProperties;}}

        /// <summary>All the custom properties, grouped per field, for all the fields of this entity type.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

        /// <summary>All the custom properties, grouped per field, for all the fields of the type of this entity instance.</summary>
        /// <remarks>The returned Dictionary and the nested dictionary should be treated as read-only. It is recommended you use generated
        /// code to statically access custom properties as this will be faster and will ensure property names
        /// are checked at compile-time. Changes to the returned dictionary are not permitted and may have unexpected
        /// results.</remarks>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ScheduleTimingEntity.FieldsCustomProperties;}}

                /// <summary> The Attribute property of the Entity ScheduleTiming<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ScheduleTiming"."Attribute".<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Int32 Attribute
        {
            get { return (System.Int32)GetValue((int)ScheduleTimingFieldIndex.Attribute, true); }
            set	{ SetValue((int)ScheduleTimingFieldIndex.Attribute, value); }
        }

        /// <summary> The IstDescription property of the Entity ScheduleTiming<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ScheduleTiming"."IstDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String IstDescription
        {
            get { return (System.String)GetValue((int)ScheduleTimingFieldIndex.IstDescription, true); }
            set	{ SetValue((int)ScheduleTimingFieldIndex.IstDescription, value); }
        }

        /// <summary> The IstDom property of the Entity ScheduleTiming<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ScheduleTiming"."IstDom".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.Byte> IstDom
        {
            // The nullable columns pass false, so a database NULL comes back as null. The
            // non-nullable properties pass true instead.
            get { return (System.Nullable<System.Byte>)GetValue((int)ScheduleTimingFieldIndex.IstDom, false); }
            set	{ SetValue((int)ScheduleTimingFieldIndex.IstDom, value); }
        }

        /// <summary> The IstFrequency property of the Entity ScheduleTiming<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ScheduleTiming"."IstFrequency".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Int32 IstFrequency
        {
            get { return (System.Int32)GetValue((int)ScheduleTimingFieldIndex.IstFrequency, true); }
            set	{ SetValue((int)ScheduleTimingFieldIndex.IstFrequency, value); }
        }

        /// <summary> The IstId property of the Entity ScheduleTiming<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ScheduleTiming"."IstId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
        public virtual System.String IstId
        {
            // IstId maps to a CHAR(3) column. A longer value is not truncated here; it only fails
            // when the database receives it.
            get { return (System.String)GetValue((int)ScheduleTimingFieldIndex.IstId, true); }
            set	{ SetValue((int)ScheduleTimingFieldIndex.IstId, value); }
        }

        /// <summary> The IstInterval property of the Entity ScheduleTiming<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ScheduleTiming"."IstInterval".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Int32 IstInterval
        {
            get { return (System.Int32)GetValue((int)ScheduleTimingFieldIndex.IstInterval, true); }
            set	{ SetValue((int)ScheduleTimingFieldIndex.IstInterval, value); }
        }

        /// <summary> The IstQuarterStart property of the Entity ScheduleTiming<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ScheduleTiming"."IstQuarterStart".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.DateTime> IstQuarterStart
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)ScheduleTimingFieldIndex.IstQuarterStart, false); }
            set	{ SetValue((int)ScheduleTimingFieldIndex.IstQuarterStart, value); }
        }

        /// <summary> The Rowguid property of the Entity ScheduleTiming<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ScheduleTiming"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Guid Rowguid
        {
            // Rowguid is not nullable but is also not generated by OnBeforeEntitySave, so it must
            // be filled before the insert or by the database.
            get { return (System.Guid)GetValue((int)ScheduleTimingFieldIndex.Rowguid, true); }
            set	{ SetValue((int)ScheduleTimingFieldIndex.Rowguid, value); }
        }


        #endregion
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression to use for a typed list when using filter UCIstDescription</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		public IPredicateExpression ConstructFilterForUCIstDescription()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter compares against the current, unsaved description. This lets it find
			// another row that already has the same value before the change is saved.
			filter.Add((ScheduleTimingFields.IstDescription == this.Fields.GetCurrentValue((int)ScheduleTimingFieldIndex.IstDescription)));
			return filter;
		}

#region Custom Entity code



        protected override List<IEntityRelation> GetAllRelations()
        {
            return new RelationClasses.ScheduleTimingRelations().GetAllRelations();
        }

		/// <summary> Sets the related entity property to NULL, if the property is set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
			/// <summary> Gets the relations of this entity, which represent the bi-directional relations this entity has with other entities.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be returned.</param>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection object containing all SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection objects with which this entity has a relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ScheduleTimingEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity declares no relations, so an empty collection is returned for every
			// field name.
			RelationCollection relations = new RelationCollection();

			return relations;
		}

		/// <summary> Gets all related data objects, where this entity is the source in a 1:1 relation. The name will be used in GetRelatedData</summary>
		/// <returns>A Dictionary with per name a IEntity or IEntityCollection2 where this entity is the source in a 1:1 relation.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>
		/// Checks wheter the relation the entity has as the passed in propertyname is a one-way relation, meaning the related entity has no relation back to this
		/// entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if relation is a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Construct list with properties which are known to be one-way and where the current ones need to be checked.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// With no one-way relations declared, the counter stays 0 and the answer always
				// comes from the base class.
				default:  return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field in relation which points to the entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the related entity property of the type specified with the modus specified and will reset the fields if needed.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of field in relation which points to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>Gets all related entities which this entity has a dependency on. These entities should be saved before this entity. </summary>
		/// <returns>Entities which should be persisted by the CommitChanges routine before this entity's changes are committed.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related entities which have a dependency on this entity. They should be saved after this entity. </summary>
		/// <returns> Entities with a dependency on this entity, they are returned so they can be persisted by the CommitChanges routine after this entity's changes are committed.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all the collections which are (in)directly related to this entity. These collections will have this entity set as their related entity.</summary>
		/// <returns>A list of all collections which are (in)directly related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

#region Custom Entity Methods
#endregion



#region Helper Entity Methods



        /// <summary>
        /// Gets whether this entity object has populated member collections which have to be persisted recursively
        /// </summary>
        /// <returns>true if it has to walk the object graph for the collections to persist them recursively, otherwise false</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // This entity has no member collections of its own, so only the base class can report
            // a persist chain.
            bool areThereMemberCollectionsWithPersistChain = false;
            return areThereMemberCollectionsWithPersistChain || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>
        /// Will create the member entity collections queue with all entity collections (directly) referenced by this entity not persisted yet.
        /// </summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue: true if required, false if optional</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>
        /// Initializes the Entity's members after a change in the corresponding Entity Collection. This is done after the entity is read with the use of the FieldInfoProvider Singleton. 
        /// This method will also initialize members with Referential constraint behavior
        /// </summary>
        private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the class after construction with empty entity semantics</summary>
		/// <param name="validator">The validator object for this ScheduleTimingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be set before InitClassMembers runs, because dependency injection and
			// the completion hook may read them.
			this.OnInitializing();
			// A caller-supplied fields object is used as given, with change tracking intact. Only
			// a null argument causes a fresh, empty set to be created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();
			
			this.OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of ScheduleTimingEntity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return  EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTimingEntityFactory));
		}

        /// <summary>
        /// Adds all entity collection references of this entity to the queue specified. Used by helper routines.
        /// </summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

        /// <summary>
        /// Gets from the queue with all entity collection references of this entity. Used by helper routines.
        /// </summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}



		#region Included Code

		#endregion

#endregion
#endregion
		#region Code for Audit log (History tables)
		/// <summary>
		/// Called before a Save, Insert or Update to set the audit fields, validate the entity and generate its primary key if needed
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Auditing runs before validation, so any rule that checks the audit columns sees the
			// stamped values rather than the ones the caller left behind.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// An invalid entity throws here, before the key generation step below. A record that
			// fails validation therefore never gets a generated primary key.
			if (!ValidateThis())
			{
				StringBuilder message = new StringBuilder();
				// Null-guarded because ValidateThis treats a null error map as valid. This branch
				// is still reached only when the map has entries, so the message gets one line per
				// field error.
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(item.Value);
					}
				}
			
				// The ORM exception carries this entity, so the caller can read the per-field
				// errors from the entity itself instead of parsing the message text.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{message}", this);
			}
			// Keys are generated only on insert. An existing record keeps the key it was loaded
			// with, even if that value is changed later.
			if (IsNew)
			{
				// Set PK if it is empty and can be generated by the system
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (string))
				{
					// Only a null key is replaced. An empty string or any other preset value, such
					// as one passed to the istId constructors, is saved as given.
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
                        var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides whether this entity type uses the standard
                        // identifier. If it does not, the key stays null and the insert goes ahead
                        // with it.
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						    PrimaryKeyFields[0].CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
					}
				}
			}
		}
		#endregion

		/// <summary> Sets an error on the specified field and raises the property changed notification for it.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This sets the same error state that ValidateThis checks. An error set here makes the
			// next save fail validation, because validation never clears it.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
        #region Included Code

        #endregion
    }
}
