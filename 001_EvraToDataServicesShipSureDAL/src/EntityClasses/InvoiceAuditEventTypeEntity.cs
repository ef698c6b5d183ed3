namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#region Using Directives
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Text;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using System.Runtime.Serialization;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;
	
	#endregion
	
	/// <summary>
	/// Entity class which represents the entity 'InvoiceAuditEventType'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class InvoiceAuditEventTypeEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAuditLogEntity>	_invoiceAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static InvoiceAuditEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>Property collection for DataAnnotations Validation class.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="InvoiceAuditEventTypeEntity"/> class.</summary>
		public InvoiceAuditEventTypeEntity():base("InvoiceAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceAuditEventTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity, containing the fields which are focused on.</param>
		/// <remarks>If the fields object is used with a predicate object, make sure that the predicate object only targets this entity.</remarks>
		public InvoiceAuditEventTypeEntity(IEntityFields2 fields):base("InvoiceAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceAuditEventTypeEntity"/> class.
		/// This constructor will add the entity to the entity set of the passed in validator if the validator
		/// is not null.</summary>
		/// <param name="validator">The validator object for this InvoiceAuditEventTypeEntity which will be used for object state handling.</param>
		public InvoiceAuditEventTypeEntity(IValidator validator):base("InvoiceAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
				/// <summary> Initializes a new instance of the <see cref="InvoiceAuditEventTypeEntity"/> class.</summary>
		/// <param name="iatId">PK value for InvoiceAuditEventType which data should be fetched into this InvoiceAuditEventType object</param>
		public InvoiceAuditEventTypeEntity(System.String iatId):base("InvoiceAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			this.IatId = iatId;
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceAuditEventTypeEntity"/> class.
		/// This constructor will add the entity to the entity set of the passed in validator if the validator
		/// is not null. </summary>
		/// <param name="iatId">PK value for InvoiceAuditEventType which data should be fetched into this InvoiceAuditEventType object</param>
		/// <param name="validator">The custom validator object for this InvoiceAuditEventTypeEntity</param>
		public InvoiceAuditEventTypeEntity(System.String iatId, IValidator validator):base("InvoiceAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.IatId = iatId;
		}
				
		/// <summary> Private constructor, for construction object from the deserialization constructor. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related collection is not restored here, matching
			// GetObjectData, which writes it only when the mode is not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_invoiceAuditLogs" must match the name written in GetObjectData; the
				// stored value may be null when the collection was empty or the entity was marked
				// for deletion.
				_invoiceAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAuditLogEntity>)info.GetValue("_invoiceAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAuditLogEntity>));
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Only "InvoiceAuditLogs" is handled locally; any other name is passed on so
			// partial-class code can handle extra relations.
			switch(propertyName)
			{
				case "InvoiceAuditLogs":
					// The cast throws InvalidCastException if the prefetch path supplies any
					// entity other than an InvoiceAuditLogEntity.
					this.InvoiceAuditLogs.Add((InvoiceAuditLogEntity)entity);
					break;
				default:
					// allow base class a chance on this
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations the entity has with other entities for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field of Entity type which represents the entity type the requested relations are for.</param>
		/// <returns>A collection of relations of with the entity on the requested field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoiceAuditEventTypeEntity.GetRelationsForField(fieldName);
		}
	
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceAuditLogs":
					toReturn.Add(InvoiceAuditEventTypeEntity.Relations.InvoiceAuditLogEntityUsingIatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if all properties are set for all the one way relations for this entity which have their IsMandatory property set to true. Is recursive, meaning that
		/// it will check if the related entities for this entity which have their isMandatory set to true, have their properties set as well.</summary>
		/// <param name="propertyName">If specified, only the check for the relation which corresponds with the propertyname specified is done, otherwise
		/// all relations are checked. Specifying an empty string will force the routine to check all relations.</param>
		/// <returns>true if all checks pass, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no mandatory foreign key relations, so the list is empty and every
			// check passes unless the base check fails.
			var relationsWithMandatoryFK = new string[] {  };
			bool oneWayRelationsOk = relationsWithMandatoryFK.Length <= 0;
			if(!string.IsNullOrEmpty(propertyName))
			{
				// With a property name given, the check fails only if that name is in the empty
				// list, so it always passes here.
				oneWayRelationsOk = Array.IndexOf(relationsWithMandatoryFK, propertyName) == -1;
			}
			return oneWayRelationsOk && base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of Entity type which represents the entity type which the passed in entity the related entity for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceAuditLogs":
					this.InvoiceAuditLogs.Add((InvoiceAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified, which is of interface type IEntity. If the property is a collection,
		/// it will remove the entity specified from that collection. Will look at the actual type of the entity object and will pass that along to the actual
		/// related entity, if available. If not, will pass that entity as IEntity to the related entity.</summary>
		/// <param name="relatedEntity">IEntity typed object to look for to unset, or to get the actual object type from to pass along</param>
		/// <param name="fieldName">Name of the field of Entity type which represents the entity type which the passed in entity the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will update the relations in which the entity specified is related too.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)																								
		{
			switch(fieldName)
			{
				case "InvoiceAuditLogs":
					base.PerformRelatedEntityRemoval(this.InvoiceAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references which point to the Entity passed in, of type IEntity which represent
		/// other side of a FK constraint. Because this entity is the PK side, there are not dependent entities. </summary>
		/// <remarks>Used internally by entity Delete methods.</remarks>
		/// <returns>Empty list</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is only the primary key side of its relation, so nothing must be deleted
			// before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity objects which the current entity is depending on. These entities represent FK targets.
		/// Because this entity is the FK side of the relations to these entities, all of these are mandatory.</summary>
		/// <remarks>Used internally by entity Save methods.</remarks>
		/// <returns>A list with 0 or more IEntity objects, referenced by FK from this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections (entity collections which make this dependent entity a target of the FK) which relate
		/// to this entity. </summary>
		/// <returns>A list with 0 or more IEntityCollection objects, which target entities with FKs towards the FK of this entity. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection on demand, so the list never holds null.
			toReturn.Add(this.InvoiceAuditLogs);
			return toReturn;
		}
	
		/// <summary> Fills the passed in SerializationInfo instance with all the field data of this entity so it can be serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so a deleted type never carries its log entries across
				// serialization.
				info.AddValue("_invoiceAuditLogs", ((_invoiceAuditLogs!=null) && (_invoiceAuditLogs.Count>0) && !this.MarkedForDeletion)?_invoiceAuditLogs:null);
				
			}
			// The base data is written after the collection so both modes end with the same base
			// payload.
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns all IEntityRelation objects, which describe all relations this type of Entity has. It also describes the relations of its subtypes. This method is used for
		/// merge operations.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceAuditEventTypeRelations().GetAllRelations();
		}

		/// <summary>Gets the bucket with relation information for the referenced entity, defined by the property specified as parameter</summary>
		/// <returns>Referenced entity relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects the log entries whose IatId equals this entity's key; for a new entity whose
			// key is still null, the comparison value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceAuditLogFields.IatId, null, ComparisonOperator.Equal, this.IatId));
			return bucket;
		}
		
		/// <summary>
		/// Creates the entity factory which can build entities based on the object state of the entity.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceAuditEventTypeEntityFactory));
		}

		/// <summary> Adds to collection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueues and dequeues must match GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue, since the queues are read by position.
			collectionsQueue.Enqueue(this._invoiceAuditLogs);
		}
		
		/// <summary> Gets the from collection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._invoiceAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if it has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// The collection counts as populated as soon as it exists, even when it is empty.
			toReturn |= (this._invoiceAuditLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Create the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Exactly one flag is read from requiredQueue, and either a new collection or null is
			// enqueued, so the positions stay aligned with the base class entries.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceAuditLogEntityFactory))) : null);
		}
		
		/// <summary> Gets the related data.</summary>
		/// <returns> all related data objects as an Dictionary</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceAuditLogs", _invoiceAuditLogs);
			return toReturn;
		}

		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so handlers of that hook see
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Setup custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field name gets its own empty table; a duplicate name would make Add throw
			// while the type is first initialized.
			_fieldsCustomProperties.Add("IatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IatName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IatUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		#region Class Initialization
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created, so Fields is never null
			// after construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
	
			OnInitialized();
		}
		
		#endregion
		

		#region Custom Methods

		/// <summary>
		/// Checks all Data Annotation validation rules and determines if this entity contains valid data.
		/// </summary>
		/// <returns>True if the entity is valid otherwise false</returns>
		public bool ValidateThis()
		{
			// As written, no rules are added to _validationRules, so validity depends only on
			// errors already recorded per field.
			foreach (var rule in _validationRules)
			{
				var errorMessage = rule.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					// Errors are added and never cleared here, so once a field error is set it
					// stays until other code removes it.
					SetEntityFieldError(rule.Key, errorMessage, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// A null error table counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields to their default values for new or updated records
		/// </summary>
		private void SetAuditFields()
		{
			// A user service must be registered with the service locator before any save that does
			// not bypass auditing, otherwise resolving it fails.
			var sl = ServiceLocator.Current;
			var w = sl.GetInstance<IContextUserService>();

			foreach (var f in Fields.GetFieldNames())
			{
				// The Created fields are stamped only for new entities, but the Updated fields are
				// stamped on every save, including inserts.
				if (IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's current value as it is, not
						// overwritten with null.
						if(w.GetCurrentUser().UserId != null) Fields[f].CurrentValue = w.GetCurrentUser().UserId;
					}
					if (f.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						Fields[f].CurrentValue = DateTime.Now;
					}
				}
				// Names are matched by suffix, so IatUpdatedBy and IatUpdatedOn are covered
				// without naming them here.
				if (f.EndsWith("UpdatedBy"))
				{
                    if(w.GetCurrentUser().UserId != null) Fields[f].CurrentValue = w.GetCurrentUser().UserId;
				}
				if (f.EndsWith("UpdatedOn"))
				{
					Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}

        /// <summary>
        /// A flag to indicate of Auto Auditing should be overridden. False by Default
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        #region Event Overrides

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
		/// Sets the Audit fields and generates the primary key for new entities and also throws an exception when invalid data has been identified
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // Audit fields are set before validation, so rules can check the stamped values.
            if (!ByPassAutoAuditing) {
                SetAuditFields();
            }
			// Validation failure throws before a key is generated, so an invalid new entity is
			// left without one.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}					
				}
				// Each field error is placed on its own line after the fixed message.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// A key is generated only for a new entity with a single string key that is still
			// null; a key set by the caller is kept.
			if (IsNew)
			{				
				// if there is only one PK field and it is a string, Generate one if it's not specified
				if (PrimaryKeyFields.Count == 1)
				{					
					if (PrimaryKeyFields[0].DataType == typeof(String) && PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier;
						// if it does not, the key stays null.
						if (pkGenerator.IsEvraToStandardIdentifier(this))
						{
							var generatedKey = pkGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = generatedKey;
						}						
					}
				}
				
			}
		
		} 
		
        #endregion
        #region Custom Attributes
        /// <summary>
        /// Sets the property to the supplied error message
        /// </summary>
        /// <param name="fieldname">The field where the error must be applied </param>
        /// <param name="result">The error message for the supplied field</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Raised when the entity state is changed indicating if the entity is currently valid or not
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Indicates if the entity is currently in a valid state
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes.
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        #endregion

        #region Custom Property Attributes Definitions

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceAuditEventTypeRelations Relations
		{
			// A new relations object is created on every access.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceAuditEventTypeRelations(); }
		}

		/// <summary> Custom Properties (hashtable of [string, string]), contains extra information targeted at the person customizing the code. </summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Prefetch Path PrefetchPathInvoiceAuditLogs</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceAuditLogs
		{
			// A new prefetch element and collection are built on every access, so callers can
			// change them without affecting one another.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceAuditLogEntityFactory))),
					InvoiceAuditEventTypeEntity.Relations.InvoiceAuditLogEntityUsingIatId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAuditLogEntity, 0, null, null, null, null, "InvoiceAuditLogs", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
		}

	
		#region Custom Attributes

		/// <summary> Generic property to get custom data of type <typeparamref name="T"/> with name specified.</summary>
		/// <typeparam name="T">Type of object to return in the generic method call.</typeparam>
		/// <param name="customPropertyName">Name of the custom property.</param>
		/// <returns>Custom property value of requested name cast to the specified type <typeparamref name="T"/></returns>
		/// <remarks>
		/// Property names should be unique within the set of Custom Properties, Field Custom properties and Types.
		/// </remarks>
		/// <exception cref="InvalidCastException">When the actual type of the requested property is different than type <typeparamref name="T"/></exception>
		public new T GetCustomProperty<T>(string customPropertyName)
		{
			return base.GetCustomProperty<T>(customPropertyName);
		}

		/// <summary>Gets the custom property of type System.Object with name specified</summary>
		/// <param name="customPropertyName">Name of the custom property.</param>
		/// <returns>Custom property value of requested name</returns>
		/// <remarks>
		/// Property names should be unique within the set of Custom Properties, Field Custom properties and Types.
		/// </remarks>
		public new object GetCustomProperty(string customPropertyName)
		{
			return base.GetCustomProperty(customPropertyName);
		}

		/// <summary> Gets custom data object from the Type custom properties hashtable. </summary>
		/// <remarks>
		/// Property names should be unique within the set of Custom Properties, Field Custom properties and Types.
		/// </remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return InvoiceAuditEventTypeEntity.CustomProperties; } }
		
		/// <summary> Custom Properties for the fields (hashtable of [string, hashtable object]), which contains per field name custom properties.
		/// Hashtables contain extra metadata for the person customizing the code. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;}}
		
		
		/// <summary> Gets field custom properties for a field through code</summary>
		/// <param name="customPropertyName">Field custom property name name to load.</param>
		/// <param name="fieldName">The field name.</param>
		/// <returns>Value of the field's custom property or null if it doesn't exist</returns>
		/// <exception cref="InvalidCastException">When the actual type of the requested property is different than type <typeparamref name="T"/></exception>
		/// <remarks>
		/// property name should be unique within the set of Custom Properties, Field Custom properties and Types.
		/// </remarks>
		public new T GetFieldCustomProperty<T>(string fieldName, string customPropertyName)
		{
			return base.GetFieldCustomProperty<T>(fieldName, customPropertyName);
		}

		/// <summary>Gets a Field Custom Property of type System.Object for a field through code</summary>
		/// <param name="customPropertyName">Name of the custom property.</param>
		/// <param name="fieldName">The field name.</param>
		/// <returns>Value of the field's custom property or null if it doesn't exist</returns>
		/// <remarks>
		/// Property names should be unique within the set of Custom Properties, Field Custom Properties and Types.
		/// </remarks>
		public new object GetFieldCustomProperty(string fieldName, string customPropertyName)
		{
			return base.GetFieldCustomProperty(fieldName, customPropertyName);
		}

		/// <summary> Gets custom data object from the Fields custom properties hashtable. </summary>
		/// <remarks>
		/// Property names should be unique within the set of Custom Properties, Field Custom properties and Types.
		/// </remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return InvoiceAuditEventTypeEntity.FieldsCustomProperties; } }
	
		#endregion

		/// <summary> The IatId property of the Entity InvoiceAuditEventType</summary>
		public virtual System.String IatId
		{
			// Field indexes 0 to 4 follow the order IatId, IatName, IatUpdatedBy, IatUpdatedOn,
			// Rowguid, the same order as the custom property table.
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary> The IatName property of the Entity InvoiceAuditEventType</summary>
		public virtual System.String IatName
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary> The IatUpdatedBy property of the Entity InvoiceAuditEventType</summary>
		public virtual System.String IatUpdatedBy
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary> The IatUpdatedOn property of the Entity InvoiceAuditEventType</summary>
		public virtual System.DateTime IatUpdatedOn
		{
			// The cast to DateTime throws if the field value is null, as it can be on a new entity
			// before auditing runs.
			get { return (System.DateTime)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary> The Rowguid property of the Entity InvoiceAuditEventType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceAuditLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(InvoiceAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAuditLogEntity> InvoiceAuditLogs
		{
			// The collection is created on first access.
			get { return GetOrCreateEntityCollection<InvoiceAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceAuditLogEntityFactory>("InvoiceAuditEventType", true, false, ref _invoiceAuditLogs); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAuditEventTypeEntity; }
		}

		#endregion
		
	}
}
