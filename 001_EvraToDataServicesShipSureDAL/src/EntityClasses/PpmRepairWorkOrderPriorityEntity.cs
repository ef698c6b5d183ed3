using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmRepairWorkOrderPriority'.<br/><br/></summary>
	[Serializable]
	public class PpmRepairWorkOrderPriorityEntity : CommonEntityBase
		
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PpmRepairWorkOrderPriorityEntity()
		{
			// This runs once per type, so every instance shares these dictionaries. Each listed
			// field gets an empty property table.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		public PpmRepairWorkOrderPriorityEntity() : base("PpmRepairWorkOrderPriorityEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity, but with a custom fields object.</summary>
		/// <param name="fields">Custom fields object to use in this entity.</param>
		public PpmRepairWorkOrderPriorityEntity(IEntityFields2 fields) : base("PpmRepairWorkOrderPriorityEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity, using a custom validator object.</summary>
		/// <param name="validator">Custom IValidator object to use in this entity.</param>
		public PpmRepairWorkOrderPriorityEntity(IValidator validator) : base("PpmRepairWorkOrderPriorityEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes the class for loading an existing PpmRepairWorkOrderPriority entity. Use in specific scenarios only. Consider using the factory methods, which allow for more friendly coding. </summary>
		/// <param name="rwpId">PK value for PpmRepairWorkOrderPriority which data should be fetched into this PpmRepairWorkOrderPriority object</param>
		public PpmRepairWorkOrderPriorityEntity(System.String rwpId) : base("PpmRepairWorkOrderPriorityEntity")
		{
			// Fields are created before the key is assigned, so the assignment goes into the new
			// field set. This constructor only sets the key; it does not fetch data.
			InitClassEmpty(null, null);
			this.RwpId = rwpId;
		}

		/// <summary>Initializes the class for loading an existing PpmRepairWorkOrderPriority entity. Use in specific scenarios only. Consider using the factory methods, which allow for more friendly coding. </summary>
		/// <param name="rwpId">PK value for PpmRepairWorkOrderPriority which data should be fetched into this PpmRepairWorkOrderPriority object</param>
		/// <param name="validator">The custom validator object for this PpmRepairWorkOrderPriorityEntity</param>
		public PpmRepairWorkOrderPriorityEntity(System.String rwpId, IValidator validator) : base("PpmRepairWorkOrderPriorityEntity")
		{
			InitClassEmpty(validator, null);
			this.RwpId = rwpId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmRepairWorkOrderPriorityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the Fast serialization optimization this fixup step is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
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
				default:
					break;
			}
			
			// There are no related entity properties, so every name falls through to this hook.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations of this entity, which represent a relationship with a field of the type ValueType.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations.</param>
		/// <returns>Collection of relations required to walk from this entity to a valueType field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				default:
					break;
			}

			return relations;
		}
		
		/// <summary>Checks whether this entity has one-way relations for the property specified.</summary>
		/// <returns>True if a one-way relation exists for the property specified</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			
			switch(propertyName)
			{
				case null:
					// A null property name asks about the entity as a whole. This entity defines
					// no one-way relations of its own, so the answer comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					break;
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity to the property / field collection specified in the fieldname</summary>
		/// <param name="relatedEntity">entity to assign</param>
		/// <param name="fieldName">field to assign it to.</param>
 		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
 		{       
            switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity specified at the field / property collection specified in the fieldName</summary>
		/// <param name="relatedEntity">entity to remove</param>
		/// <param name="fieldName">field to remove it from.</param>
		/// <param name="signalRelatedEntityManyToOne">flag which determines whether to signal m:1 (when e1-e2 is e1:m,e2:1) entity, or 1:x (when e1-e2 is e1:1,e2:m)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		


		/// <summary>Gets the dependent related entities for entities which have an fk in their table (so dependent on their IPrincipal). This method doesn't take
		/// recursive dependency chains into account. It just returns the related entities as found on this entity, not the graphs found in those related entities.</summary>
		/// <returns>List of entities related to this entity through a (set of) foreign key fields in their table (which field(s) are kept in this entity)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities() 
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets the depending related entities for entities which have fk(s) in this entity's table, so depending on this entity (which is then their IPrincipal). This method doesn't take
		/// recursive dependency chains into account It just returns the related entities as found on this entity, not the graphs found in those related entities.
		/// This method is only for self-service scenario's, not for entities in depth persistence scenario's (prefetch path)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities() 
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		
		/// <summary>Gets all related member entities collections in a list, which are all nested and member elements of this element</summary>
		/// <returns>Null if there is no member entity collection related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PpmRepairWorkOrderPriority entity</summary>
		/// <returns>A list of all relations of the entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmRepairWorkOrderPriorityRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmRepairWorkOrderPriorityEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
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
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwpDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwpShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwpUpdatedOn", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmRepairWorkOrderPriorityEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as given. Only when it is null is the standard
			// field set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets a reference to the static relation collection object to quick define relations for PredicateExpression instances.<br/><br/></summary>
		public static PpmRepairWorkOrderPriorityRelations Relations
		{
			// Each access returns a new instance rather than a shared one.
			get	{ return new PpmRepairWorkOrderPriorityRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property is a design-time placeholder, and provided for completeness, it has no further use. To be able 
		/// to set custom properties for the complete mappable model, it should be specified in the type attributes for the class, a construct which isn't available in .NET.</remarks>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }

		/// <summary>The custom properties for this entity's fields.</summary>  
		/// <remarks>This property is a design-time placeholder, and provided for completenes, it has no further use. To be able 
		/// to set custom properties for the complete mappable model, it should be specified in the type attributes for the class, a construct which isn't available in .NET.</remarks>
		/// <remarks>Field names are suffixed with CustomProperties to be able to simply add a new field without the possibility to have a naming collision.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType property is only used in combination with LLBLGen Pro in an ORM scenario and is initialized in SetupCustomPropertyHashtables.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned IDictionary is read-only. It's keyed on fieldname, and for
		/// every fieldname the value is another IDictionary which is keyed on custom property name with as value the custom property value.</summary>
		/// <remarks>The FieldsCustomPropertiesOfType property is only used in combination with LLBLGen Pro in an ORM scenario and is initialized in SetupCustomPropertyHashtables.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The Rowguid property of the Entity PpmRepairWorkOrderPriority<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmRepairWorkOrderPriorityFieldIndex.Rowguid, true); }
			set { SetValue((int)PpmRepairWorkOrderPriorityFieldIndex.Rowguid, value); }
		}

		/// <summary>The RwpDeleted property of the Entity PpmRepairWorkOrderPriority<br/><br/></summary>
		public virtual System.Boolean RwpDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpDeleted, true); }
			set { SetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpDeleted, value); }
		}

		/// <summary>The RwpDesc property of the Entity PpmRepairWorkOrderPriority<br/><br/></summary>
		public virtual System.String RwpDesc
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpDesc, true); }
			set { SetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpDesc, value); }
		}

		/// <summary>The RwpId property of the Entity PpmRepairWorkOrderPriority<br/><br/></summary>
		/// <remarks>Mandatory. The length of the field has to be not larger than 255 characters.</remarks>
		public virtual System.String RwpId
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpId, true); }
			set { SetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpId, value); }
		}

		/// <summary>The RwpShortCode property of the Entity PpmRepairWorkOrderPriority<br/><br/></summary>
		public virtual System.String RwpShortCode
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpShortCode, true); }
			set { SetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpShortCode, value); }
		}

		/// <summary>The RwpUpdatedBy property of the Entity PpmRepairWorkOrderPriority<br/><br/></summary>
		public virtual System.String RwpUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpUpdatedBy, true); }
			set { SetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpUpdatedBy, value); }
		}

		/// <summary>The RwpUpdatedOn property of the Entity PpmRepairWorkOrderPriority<br/><br/></summary>
		public virtual System.DateTime RwpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpUpdatedOn, true); }
			set { SetValue((int)PpmRepairWorkOrderPriorityFieldIndex.RwpUpdatedOn, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		[Browsable(false)]
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the Type of the Entity based on inheritance hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This type value identifies the entity inside LLBLGen. It must match the value the
			// rest of the generated code uses for this entity.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderPriorityEntity; }
			}

		#endregion

		#region Implement IDataErrorInfo
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		/// <summary>
		/// Raised when the validity of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Gets or sets IsValidEntity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, not every time
				// it is assigned.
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
		/// Validates the model.
		/// </summary>
		public bool ValidateThis()
		{
		    // Each rule returns null or an empty string when it passes, and an error text when it
		    // fails. A failing rule records the error against the field named by its key and
		    // raises PropertyChanged for that name, so bound views can refresh.
		    foreach (var rule in _validationRules)
		    {
		        var result = rule.Value();
                if (!String.IsNullOrEmpty(result))
		        {
		            this.SetEntityFieldError(rule.Key, result, false);
		            OnPropertyChanged(rule.Key);
		        }
		    }
            // Validity comes from all recorded field errors, not only the ones this pass produced.
            // With no rules registered and no prior errors, the entity counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
        #endregion

        #region Audit fields
        /// <summary>
        /// Fields are matched by the end of their name. On a new entity, any field ending in
        /// CreatedBy or CreatedOn is stamped as well. This entity's field set has only the
        /// RwpUpdatedBy and RwpUpdatedOn audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // update the current user and date time when the user is changed.
            IContextUserService ctxSvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (String fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the By field keeps whatever value
                        // it already had. The On field is still stamped.
                        if (ctxSvc.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = ctxSvc.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // This uses DateTime.Now, which is local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (ctxSvc.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = ctxSvc.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When this is true, OnBeforeEntitySave skips audit stamping. Validation and key
        /// generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }


        /// <summary>
        /// Runs on every save in three steps. Audit fields are stamped first, so validation sees
        /// the stamped values. Invalid data then throws before any key is made. The key is
        /// generated last, so a save that fails validation never consumes one.
        /// </summary>
        protected override void OnBeforeEntitySave() {
			base.OnBeforeEntitySave();

		    // Audit stamping runs before validation, so rules see the stamped user and time.
		    if (!this.ByPassAutoAuditing)
		    {
		        this.SetAuditFields();
		    }

            // set validation errors when entity is invalid
            if (!this.ValidateThis())
            {
                // it's invalid - set errors.
                StringBuilder sb = new StringBuilder();
                // Only the error texts are collected, one per line. The field names (the
                // dictionary keys) are left out of the message.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(kvp.Value);
                    }
                }
                // Throwing here stops the save. The audit fields stamped above stay changed on the
                // entity in memory.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine
                    + sb.ToString(), this);
            }

            // A key is generated only for a new entity whose primary key is exactly one string
            // field with no value. Composite keys, non-string keys and keys the caller has already
            // set are left alone.
            if (IsNew
                    && (((IEntity2)this).PrimaryKeyFields.Count == 1)
		        && (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(String))
                    && (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null))
		        {
				IPrimaryKeyGenerator primaryKeyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The generator decides whether this entity uses the standard identifier scheme.
				// If it returns false, the key stays null and the save goes on without one.
				if (primaryKeyGen.IsEvraToStandardIdentifier(this))
				{
			    String key =   primaryKeyGen.GeneratePrimaryKey(this);			
				((IEntity2)this).PrimaryKeyFields[0].CurrentValue = key;
				}
			}		
		}

        /// <summary>
        /// This records an error the same way a failing validation rule does. The next save will
        /// then fail validation unless the error has been removed before it.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
