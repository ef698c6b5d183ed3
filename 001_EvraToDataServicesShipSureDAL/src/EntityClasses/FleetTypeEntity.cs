namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

		#region Class FleetTypeEntity
		/// <summary>
		/// Entity class which represents the entity 'FleetType'.<br />
		/// <br />
		/// </summary>
		[Serializable]
		public class FleetTypeEntity : CommonEntityBase
		{
		    private static Dictionary<string, string> _customProperties;
		    private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

			#region Class Member Declarations
			private bool _isValid;
			#endregion
	
			#region Statics
			/// <summary>
			/// The custom property tables are built once per type and shared by every instance.
			/// </summary>
			static FleetTypeEntity()
			{
			    SetupCustomPropertyHashtables();
			}

		    #endregion
	
		    public FleetTypeEntity() : base("FleetTypeEntity")
			{
				InitClassEmpty(null, null);
			}
						
		    public FleetTypeEntity(IEntityFields2 fields) : base("FleetTypeEntity")
			{
				InitClassEmpty(null, fields);
			}
						
		    public FleetTypeEntity(IValidator validator) : base("FleetTypeEntity")
			{
				InitClassEmpty(validator, null);
			}
				
		    public FleetTypeEntity(System.String ftyId) : base("FleetTypeEntity")
			{
				InitClassEmpty(null, null);
				// The key is assigned after initialisation because the field set it writes to does
				// not exist before then.
				this.FtyId = ftyId;
			}
		
		    public FleetTypeEntity(System.String ftyId, IValidator validator) : base("FleetTypeEntity")
			{
				InitClassEmpty(validator, null);
				// The key is assigned after initialisation so it lands in the newly created
				// fields; the validator is already attached at this point.
				this.FtyId = ftyId;
			}

			/// <summary>This constructor is used during entity deserialization.</summary>
		    /// <param name="info">Serializationinfo object.</param>
		    /// <param name="context">Streaming context object.</param>
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected FleetTypeEntity(SerializationInfo info, StreamingContext context) 
				: base(info, context)
			{
				// In Fast serialization mode the base handles field info itself. The fixup is
				// needed only for the standard mode.
				if(SerializationHelper.Optimization != SerializationOptimization.Fast)
				{
					base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				}
			}

			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated Code")]
			protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
			{
				switch(propertyName)
				{
					default:
						// Every property name falls through to the partial hook, because this
						// entity declares no related entities of its own.
						this.OnSetRelatedEntityProperty(propertyName, entity);
						break;
				}
			}
		
			/// <summary> Gets the relations for the FK field with the fieldname specified.</summary>
			/// <param name="fieldName">Name of the relation mapped PK field of the related entity which we have to retrieve the RelationCollection for</param>
			/// <returns>RelationCollection with relations information</returns>
			protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
			{
				return GetRelationsForField(fieldName);
			}
	
			/// <summary>
			/// This entity has no foreign-key relations, so every field name yields an empty
			/// collection.
			/// </summary>
			internal static RelationCollection GetRelationsForField(string fieldName)
			{
				return new RelationCollection();
			}
	
			protected override bool CheckOneWayRelations(string propertyName)
			{
				int numberOfOneWayRelations = 0;
				switch(propertyName)
				{
					default:
						break;
				}
				// No one-way relations exist on this entity, so the answer always comes from the
				// base.
				return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
	
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated Code")]
			protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
			{
				switch(fieldName)
				{
					default:
						break;
				}
			}
	
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated Code")]
			protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
			{
				switch(fieldName)
				{
					default:
						break;
				}
			}

			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated Code")]
			protected override List<IEntity2> GetDependingRelatedEntities()
			{
				List<IEntity2> toReturn = new List<IEntity2>();
				
				return toReturn;
			}

			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated Code")]
			protected override List<IEntity2> GetDependentRelatedEntities()
			{
				List<IEntity2> toReturn = new List<IEntity2>();
				
				return toReturn;
			}

			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated Code")]
			protected override List<IEntityCollection2> GetMemberEntityCollections()
			{
				List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
				
				return toReturn;
			}
	
			/// <summary>Serializes the entity data into the serialization info object.</summary>
			/// <param name="info">Serializationinfo object.</param>
			/// <param name="context">Streaming context object.</param>
			[EditorBrowsable(EditorBrowsableState.Never)]
		    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				// Nothing extra is written in either mode; only the base data is serialized.
				if(SerializationHelper.Optimization != SerializationOptimization.Fast)
				{
				}
				base.GetObjectData(info, context);
			}
					
			/// <summary>Gets all the IEntityRelation objects which are used for mapping the properties to the relations by the base layer.</summary>
			/// <returns>IEntityRelation[] with all the relation infos for the current entity. </returns>
			protected override List<IEntityRelation> GetAllRelations()
			{
				return new FleetTypeRelations().GetAllRelations();
			}

						
			/// <summary>Creates a new IEntityFactory2 object which is capable of creating new entity objects of the current entity's type.</summary>
			/// <returns>IEntityFactory2 instance.</returns>
			protected override IEntityFactory2 CreateEntityFactory()
			{
				return EntityFactoryCache2.GetEntityFactory(typeof(FleetTypeEntityFactory));
			}

			/// <summary>Add any member entity collections to the queue which need saving using the transaction specified.</summary>
			/// <param name="collectionsQueue">Saveworkunits List for member entity collections</param>
			protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
			{
				base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			}

			/// <summary>Gets any member entity collections from the queue.</summary>
			/// <param name="collectionsQueue">Saveworkunits List for member entity collections</param>
			protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
			{
				base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			}

			protected override bool HasPopulatedMemberEntityCollections()
			{
				// With no member collections, the answer always comes from the base.
				bool hasPopulated = false;
				// no member entity collections available.
								
				return hasPopulated || base.HasPopulatedMemberEntityCollections();
			}

			/// <summary>Create entity collections for member entities to queues for further processing</summary>
			/// <param name="collectionsQueue">Queue for collections</param>
			/// <param name="requiredQueue">Queue for required flags</param>
			protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
			{
				base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			}
	
			#region Custom Code
			
			/// <summary>
			/// Gets all related data elements and builds it's dictionary.
			/// </summary>
			protected override Dictionary<string, object> GetRelatedData()
			{
				// There are no related data elements, so an empty dictionary is returned, never
				// null.
				var toReturn = new Dictionary<string, object>();
				return toReturn;
			}

			#endregion
			#region Included code

		    private void InitClassMembers()
		    {
		        PerformDependencyInjection();
		        OnInitClassMembersComplete();
		    }

		    /// <summary>
		    /// Initializes the hashtables for the entity type and entity field custom properties. 
		    /// </summary>
		    private static void SetupCustomPropertyHashtables()
		    {
		        _customProperties = new Dictionary<string, string>();
		        _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		        Dictionary<string, string> fieldHashtable;
		        fieldHashtable = new Dictionary<string, string>();
		        _fieldsCustomProperties.Add("FtyDescription", fieldHashtable);
		        fieldHashtable = new Dictionary<string, string>();
		        _fieldsCustomProperties.Add("FtyId", fieldHashtable);
		        fieldHashtable = new Dictionary<string, string>();
		        _fieldsCustomProperties.Add("FtyUpdatedBy", fieldHashtable);
		        fieldHashtable = new Dictionary<string, string>();
		        _fieldsCustomProperties.Add("FtyUpdatedOn", fieldHashtable);
		        fieldHashtable = new Dictionary<string, string>();
		        _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		    }
        
			/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
			/// <param name="validator">The validator object for this FleetTypeEntity</param>
			/// <param name="fields">Fields of this entity</param>
		    private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		    {
		        OnInitializing();
		        // A null fields argument means a fresh, empty field set.
		        Fields = fields ?? CreateFields();
		        Validator = validator;
		        InitClassMembers();
		        OnInitialized();
		    }

			/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		    public static FleetTypeRelations Relations
		    {
                // A new relations object is returned on every access.
                get	{ return new FleetTypeRelations(); }
            }

			/// <summary>
			/// The custom properties for this entity type.
			/// </summary>
		    public new static Dictionary<string, string> CustomProperties
		    {
		        // This is a static table, so changes made through it affect every instance of the
		        // type.
		        get { return _customProperties; }
		    }

		    /// <summary>
		    /// The custom properties for the type of this entity instance.
		    /// </summary>
		    [Browsable(false), XmlIgnore]
		    protected override Dictionary<string, string> CustomPropertiesOfType
		    {
		        get { return CustomProperties; }
		    }

		    /// <summary>
		    /// The custom properties for the fields of this entity type. 
		    /// </summary>
		    public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		    {
		        get { return _fieldsCustomProperties; }
		    }
		    
		    /// <summary>
		    /// The custom properties for the fields of the type of this entity instance. 
		    /// </summary>
		    [Browsable(false), XmlIgnore]
		    protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		    {
		        get { return FieldsCustomProperties; }
		    }
		    
        #region Custom Entity Properties

	    /// <summary> The FtyDescription property of the Entity FleetType<br/><br/></summary>
	    public virtual System.String FtyDescription
	    {
	        get { return (System.String)GetValue((int)FleetTypeFieldIndex.FtyDescription, true); }
	        set { SetValue((int)FleetTypeFieldIndex.FtyDescription, value); }
	    }

	    /// <summary> The FtyId property of the Entity FleetType<br/><br/></summary>
	    public virtual System.String FtyId
	    {
	        get { return (System.String)GetValue((int)FleetTypeFieldIndex.FtyId, true); }
	        set { SetValue((int)FleetTypeFieldIndex.FtyId, value); }
	    }

	    /// <summary> The FtyUpdatedBy property of the Entity FleetType<br/><br/></summary>
	    public virtual System.String FtyUpdatedBy
	    {
	        get { return (System.String)GetValue((int)FleetTypeFieldIndex.FtyUpdatedBy, true); }
	        set { SetValue((int)FleetTypeFieldIndex.FtyUpdatedBy, value); }
	    }

	    /// <summary> The FtyUpdatedOn property of the Entity FleetType<br/><br/></summary>
	    public virtual System.DateTime FtyUpdatedOn
	    {
	        get { return (System.DateTime)GetValue((int)FleetTypeFieldIndex.FtyUpdatedOn, true); }
	        set { SetValue((int)FleetTypeFieldIndex.FtyUpdatedOn, value); }
	    }

	    /// <summary> The Rowguid property of the Entity FleetType<br/><br/></summary>
	    public virtual System.Guid Rowguid
	    {
	        get { return (System.Guid)GetValue((int)FleetTypeFieldIndex.Rowguid, true); }
	        set { SetValue((int)FleetTypeFieldIndex.Rowguid, value); }
	    }

        
		#endregion

		

			#region LLBLGen-Pro custom code
			protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
			{
				// The entity is not part of an inheritance hierarchy, so no subtype handling
				// applies.
				get { return InheritanceHierarchyType.None;}
			}
					
			protected override bool LLBLGenProIsSubType
			{
				get { return false;}
			}	
					
			[Browsable(false), XmlIgnore]
			protected override int LLBLGenProEntityTypeValue
			{
				get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FleetTypeEntity;}
			}


            protected override void OnInitialized()
            {
                base.OnInitialized();

	            }

		    /// <summary>
		    /// Public property to indicate whether is entity is valid or not
		    /// </summary>
		    public event EventHandler ValidationChanged;
		    public bool IsValidEntity
		    {
		        get
		        {
		            return _isValid;
		        }
		        set
		        {
		            // The event fires only on an actual change, so repeated validation with the
		            // same outcome raises nothing.
		            if (_isValid == value) return;
		            _isValid = value;
		            if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
		        }
		    }

		    /// <summary>
		    /// Main business rule validation part for the current property instance
		    /// </summary>
		    /// <returns></returns>
		    public bool ValidateThis()
		    {
		        foreach (var entityRule in _validationRules)
		        {
		            var result = entityRule.Value();
		            if (!String.IsNullOrEmpty(result))
		            {
		                SetEntityFieldError(entityRule.Key, result, false);
		                // The change notification lets bound UI pick up the new field error.
		                OnPropertyChanged(entityRule.Key);
		            }
		        }
		        // A null error dictionary counts as valid, the same as an empty one.
		        IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		        return IsValidEntity;
		    }


		    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		    /// <summary>
		    /// Fields are matched by name suffix, not by exact name. FtyUpdatedBy and FtyUpdatedOn
		    /// match here, and since this entity has no Created fields, the IsNew branch changes
		    /// nothing for it. Renaming a field so it loses the suffix silently stops it being
		    /// stamped.
		    /// </summary>
		    private void SetAuditFields()
		    {
		        var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		        foreach (var fieldname in Fields.GetFieldNames())
		        {
		            if (IsNew)
		            {
		                if (fieldname.EndsWith("CreatedBy"))
		                {
		                    // When the current user has no UserId, the existing value is kept
		                    // rather than cleared.
		                    if (userService.GetCurrentUser().UserId != null)
		                    {
		                        Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
		                    }
		                }
		                if (fieldname.EndsWith("CreatedOn"))
		                {
		                    // Times come from DateTime.Now, which is local server time, not UTC.
		                    Fields[fieldname].CurrentValue = DateTime.Now;
		                }
		            }
		            if (fieldname.EndsWith("UpdatedBy"))
		            {
		                if (userService.GetCurrentUser().UserId != null)
		                {
		                    Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
		                }
		            }
		            if (fieldname.EndsWith("UpdatedOn"))
		            {
		                // This runs on every save, new or existing, so FtyUpdatedOn always
		                // reflects the latest save.
		                Fields[fieldname].CurrentValue = DateTime.Now;
		            }
		        }
		    }

		    public bool ByPassAutoAuditing { get; set; }
		    /// <summary>
		    /// Audit fields are stamped before validation so that the rules see the final user and
		    /// time values. Validation runs before the key is generated, so an invalid entity
		    /// throws without ever being given a new identifier. Auditing can be skipped with
		    /// ByPassAutoAuditing, but validation and key generation cannot.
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
		            var errorDesc = new StringBuilder();
		            // The error dictionary may be null even though validation failed, so the
		            // message can end up with no detail lines.
		            if (DataErrorInfoErrorsPerField != null)
		                foreach (var error in DataErrorInfoErrorsPerField)
		                {
		                    errorDesc.Append(Environment.NewLine);
		                    errorDesc.Append(error.Value);
		                }
		            // Every collected field error goes into the message, each on its own line. The
		            // entity itself is passed so the caller can inspect which fields failed.
		            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
		                                                   Environment.NewLine + errorDesc, this);
		        }
		        // A key is generated only for a new entity with a single string primary key that
		        // is still null. The generator must also report that the entity uses the standard
		        // identifier. A caller-supplied FtyId is never overwritten, and an existing
		        // record's key is never touched.
		        if (IsNew)
		            if (PrimaryKeyFields.Count == 1)
		                if (PrimaryKeyFields[0].DataType == typeof(string))
		                    if (PrimaryKeyFields[0].CurrentValue == null)
		                    {
		                        // The generator is resolved only when all four conditions hold, so
		                        // saves that need no key never depend on the service locator
		                        // having this registration.
		                        var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
		                        if(idGenerator.IsEvraToStandardIdentifier(this))
		                        {
		                            var newId = idGenerator.GeneratePrimaryKey(this);
		                            PrimaryKeyFields[0].CurrentValue = newId;
		                        }
		                    }
		    }

		    /// <summary>
		    /// This records an error found outside this entity's own rules. Because ValidateThis
		    /// reads all recorded errors, it will then make the next save fail.
		    /// </summary>
		    public void SetRelatedEntityFieldError(string fieldname, string result)
		    {
		        SetEntityFieldError(fieldname, result, false);
		        OnPropertyChanged(fieldname);
		    }

			#endregion
            #endregion
		}
		#endregion
}
