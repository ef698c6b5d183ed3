namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

    /// <summary>
    /// Entity class which represents the entity 'VesselAuditEventType'.<br/><br/>
    /// </summary>
    [Serializable]
    public class VesselAuditEventTypeEntity : CommonEntityBase
    {
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEventAuditLogEntity> _vesselEventAuditLogs;

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #region Statics

        /// <summary>
        /// The static dictionaries are built once per type, before any instance or static member is
        /// used.
        /// </summary>
        static VesselAuditEventTypeEntity() => SetupCustomPropertyHashtables();

        #endregion

        #region Custom Methods

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

        #endregion
        

        /// <summary> CTor</summary>
        public VesselAuditEventTypeEntity() : base("VesselAuditEventTypeEntity")
        {
            this.InitClassEmpty(null, null);
        }
        
        /// <summary> CTor</summary>
        /// <param name="fields">Fields object. The referenced fields will be owned by this new Entity instance.</param>
        public VesselAuditEventTypeEntity(IEntityFields2 fields) : base("VesselAuditEventTypeEntity")
        {
            this.InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this VesselAuditEventTypeEntity</param>
        public VesselAuditEventTypeEntity(IValidator validator) : base("VesselAuditEventTypeEntity")
        {
            this.InitClassEmpty(validator, null);
        }
        /// <summary> CTor</summary>
        /// <param name="veaId"></param>
        public VesselAuditEventTypeEntity(System.String veaId) : base("VesselAuditEventTypeEntity")
        {
            this.InitClassEmpty(null, null);
            // The key is assigned after initialization, so it lands in fields that already exist.
            this.VeaId = veaId;
        }
        /// <summary> CTor</summary>
        /// <param name="veaId"></param>
        /// <param name="validator">The custom validator object for this VesselAuditEventTypeEntity</param>
        public VesselAuditEventTypeEntity(System.String veaId, IValidator validator) : base("VesselAuditEventTypeEntity")
        {
            this.InitClassEmpty(validator, null);
            this.VeaId = veaId;
        }

        /// <summary>Protected CTor for deserialization</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected VesselAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // With fast serialization the related collection is not read here; this branch must
            // mirror GetObjectData, which writes the same key only under the same condition.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                this._vesselEventAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEventAuditLogEntity>)info.GetValue("_vesselEventAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEventAuditLogEntity>));
				
				// Fixup runs only after the member collection is restored, so the base sees the
				// related entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselEventAuditLogs":
					// The cast assumes the caller passes a VesselEventAuditLogEntity; any other
					// type throws InvalidCastException.
					this.VesselEventAuditLogs.Add((VesselEventAuditLogEntity)entity);
					break;
				default:
					// Unknown property names go to the partial hook instead of being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
        /// <param name="fieldName">Name of field which is mapped onto the related field</param>
        /// <returns>RelationCollection with the relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselEventAuditLogs":
					// Only this field name maps to a relation; any other name returns an empty
					// collection, and the prefetch path reads index 0 of this one.
					toReturn.Add(Relations.VesselEventAuditLogEntityUsingVeaId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Checks the relations to see if the referenced entity is present, and if so, will not delete the entity.
		/// </summary>
		/// <param name="propertyName">The name of the referenced entity property</param>
		/// <returns>true if some referenced entity related is present and if this entity should not be deleted, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numFieldsSet = 0;
            switch(propertyName)
			{
                case null:
		        default:             
					break;
			}
			// No one-way relations exist for this entity, so the result always comes from the
			// base.
			return (numFieldsSet > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which handles the relation in which this entity takes part.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{			
			switch(fieldName)
			{
				case "VesselEventAuditLogs":
					this.VesselEventAuditLogs.Add((VesselEventAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property referenced by the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of field mapped onto the relation which handles the relation in which this entity takes part.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselEventAuditLogs":
					base.PerformRelatedEntityRemoval(this.VesselEventAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where their properties are referencing this entity instance.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, both directly and indirectly related to this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections which are set as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesselEventAuditLogs);
			
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null to keep the payload small; after deserializing, the collection
				// is rebuilt lazily on first access.
				info.AddValue("_vesselEventAuditLogs", ((this._vesselEventAuditLogs != null) && (this._vesselEventAuditLogs.Count > 0) && !this.MarkedForDeletion) ? this._vesselEventAuditLogs : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the VesselAuditEventTypeEntity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselAuditEventTypeRelations().GetAllRelations();
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		/// <returns>Collection with custom properties, or an empty collection if none are found.</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets a field's custom properties for this entity type</summary>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		/// <returns>Collection with custom properties, or an empty collection if none are found.</returns>			
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }		
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselEventAuditLogs()
        {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter selects audit log rows whose VeaId equals this entity's VeaId; with a
			// null VeaId the comparison is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselEventAuditLogFields.VeaId, null, ComparisonOperator.Equal, this.VeaId));
            return bucket;
        }
        
		/// <summary>
		/// Create a new IEntityFactory2 object which represents the factory for this type.
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselAuditEventTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue for recursive fetch action.</summary>
		/// <param name="collectionsQueue">Queue to add member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: base
			// first, then this collection.
			collectionsQueue.Enqueue(this._vesselEventAuditLogs);
		}

		/// <summary>Gets the member collections from the collections queue for recursive fetch action.</summary>
		/// <param name="collectionsQueue">Queue with the collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._vesselEventAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEventAuditLogEntity>)(collectionsQueue.Dequeue());
		}

		/// <summary>
		/// Determines whether this entity has datasource-bindable members
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulated = false;
			// The backing field is checked instead of the property, so the check itself never
			// creates the collection.
			hasPopulated |= this._vesselEventAuditLogs != null;
			return hasPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue for the currently defined member collections.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue per member collection; a null entry means
			// the collection is not needed for this fetch.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEventAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEventAuditLogEntityFactory))) : null);
		}

		/// <summary>
		/// Gets a dictionary which contains the entity collection or entity objects which are available in this instance but are not publicly visible. The Dictionary Key is the name of the property pointing to the related entity/collection.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselEventAuditLogs", this._vesselEventAuditLogs);
			return toReturn;
		}

		#region Custom Methods
        /// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
		    this.PerformDependencyInjection();

            OnInitClassMembersComplete();
        }


		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an entry, even an empty one, so per-field lookups find a
			// dictionary instead of a missing key.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeaName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeaUpdatedOn", fieldHashtable);
			#region Custom Property Hashtable Setup
			#endregion
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselAuditEventTypeEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            this.OnInitializing();
			// Fields passed in are owned by this instance; when none are given, a fresh set is
			// created.
			this.Fields = fields ?? CreateFields();

            // Validator is set after Fields and before member initialization, so injected members
            // and OnInitialized handlers can rely on both.
            this.Validator = validator;

            this.InitClassMembers();
            OnInitialized();
		}
		#endregion
		
		#region Custom  Methods


		/// <summary>Gets the Relations collection for the relations this entity has with the other entities in the O/R mapping. Can also be used to get a predicate expression for a specific relation.</summary>
		public static VesselAuditEventTypeRelations Relations { get { return new VesselAuditEventTypeRelations(); } }

		/// <summary>Gets a predefined prefetch path object which you can pass to a Prefetch option of FetchRelatedEntitiesFor.., GetMultiAuto or GetMulti or GetDbCount</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselEventAuditLogs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEventAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEventAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("VesselEventAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEventAuditLogEntity, 0, null, null, null, null, "VesselEventAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>The CustomProperties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>The FieldsCustomProperties for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		#endregion


		#region Included Code

		#endregion
		
		#region Included Code Methods
		#endregion

		/// <summary> The Rowguid property of the Entity VesselAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselAuditEventType"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselAuditEventTypeFieldIndex.Rowguid, true); }
			// Rowguid maps a nullable column to a non-nullable Guid, so reading a null value
			// depends on how the base converts it.
			set	{ SetValue((int)VesselAuditEventTypeFieldIndex.Rowguid, value); }
		}
		/// <summary> The VeaId property of the Entity VesselAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselAuditEventType"."VEA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VeaId
		{
			get { return (System.String)GetValue((int)VesselAuditEventTypeFieldIndex.VeaId, true); }
			// VeaId maps to a 20-character column, so longer values are rejected on save.
			set	{ SetValue((int)VesselAuditEventTypeFieldIndex.VeaId, value); }
		}
		/// <summary> The VeaName property of the Entity VesselAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselAuditEventType"."VEA_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VeaName
		{
			get { return (System.String)GetValue((int)VesselAuditEventTypeFieldIndex.VeaName, true); }
			set	{ SetValue((int)VesselAuditEventTypeFieldIndex.VeaName, value); }
		}
		/// <summary> The VeaUpdatedBy property of the Entity VesselAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselAuditEventType"."VEA_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String VeaUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselAuditEventTypeFieldIndex.VeaUpdatedBy, true); }
			set	{ SetValue((int)VesselAuditEventTypeFieldIndex.VeaUpdatedBy, value); }
		}
		/// <summary> The VeaUpdatedOn property of the Entity VesselAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselAuditEventType"."VEA_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.DateTime VeaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselAuditEventTypeFieldIndex.VeaUpdatedOn, true); }
			set	{ SetValue((int)VesselAuditEventTypeFieldIndex.VeaUpdatedOn, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselAuditEventType.VesselEventAuditLog - VesselAuditEventType (m:1)'</summary>
        [TypeContainedAttribute(typeof(VesselEventAuditLogEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEventAuditLogEntity> VesselEventAuditLogs
        {
            get
            {
                // The collection is created on first access, so reading this property never
                // returns null; HasPopulatedMemberEntityCollections reads the field directly to
                // avoid creating it.
                return GetOrCreateEntityCollection<VesselEventAuditLogEntity, VesselEventAuditLogEntityFactory>("VesselAuditEventType", true, false, ref this._vesselEventAuditLogs);
            }
        }

		#region Custom Entity code

		#endregion
        #region Included code

        #endregion
		/// <summary>Gets the inheritance hierarchy type for this entity. If the value returned doesn't equal None, it will return a non-null value for InheritanceInfoProviderSingleton.GetInstance and the entity will be in a hierarchy. Using this property you can check if the entity belongs to a hierarchy of entities.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Indicates whether this entity is a subtype within an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type of the hierarchy this entity is in</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAuditEventTypeEntity; } }
		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Additional custom validation

		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event is raised only when validity actually changes, so repeated validations
				// with the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;                       
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}                
			}
		}
		
		/// <summary> Validates this entity with the error fields that are populated from the validation rules ,
		/// if a validation entry fails it will populate the DataErrorInfoErrors collection and return true otherwise false.</summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				// A rule passes by returning null or empty text; any other text becomes that
				// field's error.
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared, so a field that passes now keeps
					// any error set before.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged on the whole error collection, not just on this run's rules, so
			// an error set earlier by SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region Additional Functionality

		/// <summary>  Sets the audilt fields.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the service locator, so a locator
			// with no registration fails here, before validation and key generation.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped; renaming a field changes whether it is stamped.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are set only while the entity is new, so later saves never
				// overwrite them; updated fields are set on every save.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than clearing
						// it.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, so stored values depend on the
						// machine's time zone.
						Fields[fieldName].CurrentValue =  DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}				
				
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion


		/// <summary>  Gets whether to use auto auditing or not.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Called before an entity save.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing is on by default: the flag must be set to true explicitly to keep
			// caller-supplied audit values.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are stamped, so rules see the updated user
			// and time; an invalid entity throws and is never saved.
			if (!ValidateThis())
			{
				StringBuilder messages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
					{
						messages.Append(Environment.NewLine);
						messages.Append(pair.Value);
					}
				}
				// Every failed rule's message is joined into one exception, each on its own line,
				// so the save stops here before any key is generated; keys with no error text add
				// nothing.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{messages}", this);
			}

            // Use PrimaryKeyGenerator to set Primary Key.
			if (IsNew)
			{
                // A key is generated only for a new entity with exactly one string key field that
                // is still null; a composite key, a non-string key or a key already set by the
                // caller is left untouched.
                if (PrimaryKeyFields.Count == 1)
                {
                    if(PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var _primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme; when it does not, the key stays null and the save
                            // proceeds without one.
                            if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKey = _primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
		}

		/// <summary>Sets the related entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        /// <summary>
        /// <copydoc cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore.MemberNames"/>
        /// </summary>		
		public static class MemberNames
		{
		    /// <summary>Member name VesselEventAuditLogs</summary>
            public static readonly string VesselEventAuditLogs = "VesselEventAuditLogs";


		}
    }
}
