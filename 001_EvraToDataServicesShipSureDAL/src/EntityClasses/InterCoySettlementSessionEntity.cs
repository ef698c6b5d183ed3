#pragma warning disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using System.Linq;
using EvraTo.DataServices.Shared.Interfaces;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;




namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'InterCoySettlementSession'.<br/><br/></summary>
	[Serializable]
	public class InterCoySettlementSessionEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> The validation rules per field name, evaluated by ValidateThis.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string,Func<string>>();
		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="InterCoySettlementSessionEntity"/> class.
		/// </summary>
		public InterCoySettlementSessionEntity() : base("InterCoySettlementSessionEntity")
		{
			// Every constructor goes through InitClassEmpty, so fields, validator, dependency
			// injection and the init hooks are set up the same way each time.
			InitClassEmpty(null, null);
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="InterCoySettlementSessionEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InterCoySettlementSessionEntity(IEntityFields2 fields) : base("InterCoySettlementSessionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="InterCoySettlementSessionEntity"/> class using a custom validator
		/// </summary>
		/// <param name="validator">Validator instance to replace the default validator.</param>
		public InterCoySettlementSessionEntity(IValidator validator) : base("InterCoySettlementSessionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InterCoySettlementSessionEntity"/> class.
		/// </summary>
		public InterCoySettlementSessionEntity(System.Guid rowguid) : base("InterCoySettlementSessionEntity")
		{
			InitClassEmpty(null, null);
			// Rowguid is assigned after InitClassEmpty, because Fields only exists once that call
			// has created or adopted it.
			Rowguid = rowguid;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="InterCoySettlementSessionEntity"/> class.
		/// </summary>
		public InterCoySettlementSessionEntity(System.Guid rowguid, IValidator validator) : base("InterCoySettlementSessionEntity")
		{
			InitClassEmpty(validator, null);
			Rowguid = rowguid;
		}
		
		#endregion
		
		#region Deserialization constructor
#pragma warning disable 0628

		/// <summary>
		/// Initializes a new instance of the <see cref="InterCoySettlementSessionEntity"/> class.
		/// </summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InterCoySettlementSessionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base constructor is expected to have restored the fields
			// already. Any other mode needs the field metadata reattached after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
#pragma warning restore 0628
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static InterCoySettlementSessionEntity()
		{
			// The static constructor fills both property tables once per type. Every instance
			// shares them, so a change made through CustomProperties or FieldsCustomProperties
			// affects every entity of this type.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// There is one empty table per mapped field. The keys must match the property names
			// exactly for per-field lookups to find them.
			Dictionary<string, string> toReturn0 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Amount", toReturn0);
			Dictionary<string, string> toReturn1 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Curr", toReturn1);
			Dictionary<string, string> toReturn2 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CutoffDate", toReturn2);
			Dictionary<string, string> toReturn3 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Duedate", toReturn3);
			Dictionary<string, string> toReturn4 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvcoyId", toReturn4);
			Dictionary<string, string> toReturn5 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceDate", toReturn5);
			Dictionary<string, string> toReturn6 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayeecoyId", toReturn6);
			Dictionary<string, string> toReturn7 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", toReturn7);
			Dictionary<string, string> toReturn8 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SessionDate", toReturn8);
			Dictionary<string, string> toReturn9 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SessionId", toReturn9);
			Dictionary<string, string> toReturn10 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Voucher", toReturn10);
		}
		#endregion

		#region Entity Property/Navigator event handlng methods
		

		/// <summary>This method will be invoked when a related entity property has been set on this instance</summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="entity">The entity object assigned to the property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			string toReturn0 = propertyName;
			switch(toReturn0)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		#endregion

		#region RelationsAndRelatedEntityFetching
		
		/// <summary>Gets all relations of the InterCoySettlementSessionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has with other entity classes.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InterCoySettlementSessionEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of the InterCoySettlementSessionEntity as a list of IEntityRelation objects. This method is static.</summary>
		/// <param name="fieldName">Name of the field to get the relation objects for.</param>
		/// <returns>A list of all relations this entity has with other entity classes.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			string toReturn0 = fieldName;
			switch(toReturn0)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks by default if the property name specified is the name of a property having a one-way 1:1 relations.
		/// <br/><b>Attention:</b> Overriding this method can break code of generated code pieces - please use with caution.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int equalityIndicator = 0;
			
			string toReturn1 = propertyName;
			switch(toReturn1)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// This is only reached when propertyName is null. equalityIndicator is never raised,
			// so the result comes from the base check for null.
			return ((equalityIndicator > 0) || base.CheckOneWayRelations(null));
		}
		

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field related entity property mapped on</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			string toReturn1 = fieldName;
			switch(toReturn1)
			{
				default:
					break;
			}
		}
	
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field related entity property is mapped on</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relationship of the entity specified. Only useful when unsetting ParentEntities, which are related entities with a m:1 relationship.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			string toReturn1 = fieldName;
			switch(toReturn1)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity as FK. (e.g.: all entities which will be DE-synced when this entity is saved using persistence).</summary>
		/// <returns>List of related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referencing this entity as FK. (e.g.: all entities which will be DE-synced when this entity is saved using persistence).</summary>
		/// <returns>List of related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all the EntityCollections this Entity definition contains as a member.</summary>
		/// <returns>List with all the memberCollections of this Entity type.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Serializes this entity through its base class.</summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the InterCoySettlementSessionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has with other entity classes.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InterCoySettlementSessionRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InterCoySettlementSessionEntityFactory));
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
		
		/// <summary>Gets a list of all the EntityCollections this Entity definition contains as a member, which aren't null.</summary>
		/// <returns>True if this entity or its base has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollections = false;
			return hasPopulatedCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the EntityCollections this entity has as a member, using the Queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">If true the collections required for this entity in the queue, otherwise the ones non-required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#endregion

		#region GetRelatedData method
		/// <summary>
		/// Retrieves all related data of this entity which is directly related to this entity, so without nested related entities.
		/// </summary>
		///<returns>Dictionary with per relation name the related data in IEntityCore implementations</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
	
			return toReturn;
		}
		#endregion

		#region InitClass

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook can
			// already use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InterCoySettlementSessionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// A supplied fields object is adopted as it is. Only a null one is replaced by a
			// fresh, empty set.
			Fields = fields ?? CreateFields();
			// A null validator is passed through here, meaning no custom validator replaces the
			// default one.
			Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		#endregion

		#region Static Relation getters
		/// <returns>A new IEntityRelationCollection object containing all relations of the InterCoySettlementSessionEntity.</returns>
		public static InterCoySettlementSessionRelations Relations
		{
			// Each read returns a new relations object, so callers get no shared instance.
			get	{ return new InterCoySettlementSessionRelations(); }
		}

		#endregion
		#region Custom Property Hashtables
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InterCoySettlementSessionEntity.CustomProperties;}
		}
		
		/// <summary> The custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties per field for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InterCoySettlementSessionEntity.FieldsCustomProperties;}
		}
		#endregion
		
			/// <summary> The Amount property of the Entity InterCoySettlementSession<br/><br/></summary>
			public virtual System.Decimal Amount
			{
				// The second argument tells GetValue to return the type's default value when the
				// field is null. This keeps the cast to a value type from failing on a null
				// database value.
				get { return (System.Decimal)GetValue((int)InterCoySettlementSessionFieldIndex.Amount, true); }
				set	{ SetValue((int)InterCoySettlementSessionFieldIndex.Amount, value); }
			}

			/// <summary> The Curr property of the Entity InterCoySettlementSession<br/><br/></summary>
			public virtual System.String Curr
			{
				get { return (System.String)GetValue((int)InterCoySettlementSessionFieldIndex.Curr, true); }
				set	{ SetValue((int)InterCoySettlementSessionFieldIndex.Curr, value); }
			}

			/// <summary> The CutoffDate property of the Entity InterCoySettlementSession<br/><br/></summary>
			public virtual System.DateTime CutoffDate
			{
				get { return (System.DateTime)GetValue((int)InterCoySettlementSessionFieldIndex.CutoffDate, true); }
				set	{ SetValue((int)InterCoySettlementSessionFieldIndex.CutoffDate, value); }
			}

			/// <summary> The Duedate property of the Entity InterCoySettlementSession<br/><br/></summary>
			public virtual System.DateTime Duedate
			{
				get { return (System.DateTime)GetValue((int)InterCoySettlementSessionFieldIndex.Duedate, true); }
				set	{ SetValue((int)InterCoySettlementSessionFieldIndex.Duedate, value); }
			}

			/// <summary> The InvcoyId property of the Entity InterCoySettlementSession<br/><br/></summary>
			public virtual System.String InvcoyId
			{
				get { return (System.String)GetValue((int)InterCoySettlementSessionFieldIndex.InvcoyId, true); }
				set	{ SetValue((int)InterCoySettlementSessionFieldIndex.InvcoyId, value); }
			}

			/// <summary> The InvoiceDate property of the Entity InterCoySettlementSession<br/><br/></summary>
			public virtual System.DateTime InvoiceDate
			{
				get { return (System.DateTime)GetValue((int)InterCoySettlementSessionFieldIndex.InvoiceDate, true); }
				set	{ SetValue((int)InterCoySettlementSessionFieldIndex.InvoiceDate, value); }
			}

			/// <summary> The PayeecoyId property of the Entity InterCoySettlementSession<br/><br/></summary>
			public virtual System.String PayeecoyId
			{
				get { return (System.String)GetValue((int)InterCoySettlementSessionFieldIndex.PayeecoyId, true); }
				set	{ SetValue((int)InterCoySettlementSessionFieldIndex.PayeecoyId, value); }
			}

			/// <summary> The Rowguid property of the Entity InterCoySettlementSession<br/><br/></summary>
			public virtual System.Guid Rowguid
			{
				get { return (System.Guid)GetValue((int)InterCoySettlementSessionFieldIndex.Rowguid, true); }
				set	{ SetValue((int)InterCoySettlementSessionFieldIndex.Rowguid, value); }
			}

			/// <summary> The SessionDate property of the Entity InterCoySettlementSession<br/><br/></summary>
			public virtual System.DateTime SessionDate
			{
				get { return (System.DateTime)GetValue((int)InterCoySettlementSessionFieldIndex.SessionDate, true); }
				set	{ SetValue((int)InterCoySettlementSessionFieldIndex.SessionDate, value); }
			}

			/// <summary> The SessionId property of the Entity InterCoySettlementSession<br/><br/></summary>
			public virtual System.String SessionId
			{
				get { return (System.String)GetValue((int)InterCoySettlementSessionFieldIndex.SessionId, true); }
				set	{ SetValue((int)InterCoySettlementSessionFieldIndex.SessionId, value); }
			}

			/// <summary> The Voucher property of the Entity InterCoySettlementSession<br/><br/></summary>
			public virtual System.String Voucher
			{
				get { return (System.String)GetValue((int)InterCoySettlementSessionFieldIndex.Voucher, true); }
				set	{ SetValue((int)InterCoySettlementSessionFieldIndex.Voucher, value); }
			}

		/// <summary>Gets the hierarchy type this entity is part of, or None. This property is used to switch between logic based on entity inheritance type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		/// <value>
		/// 	<c>true</c> if this instance is sub type; otherwise, <c>false</c>.
		/// </value>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Represents the entity type value of this entity. Used for entity inheritance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InterCoySettlementSessionEntity; }
		}

		#region Custom code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>
		/// Called in the constructor of this entity when initialization of this instance is finished.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		#region Additional methods for Validation

		/// <summary>
		/// This event handler indicates that the validity of the entity has changed. Normally this is the consequence of a value change within an entity field.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid = false;

		/// <summary>
		/// Gets a Boolean value that reflects the validity of the entity.
		/// </summary>
		public bool IsValidEntity
		{
			get 
			{
				return _isValid;
			}
		
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// does the eventhandler needs to be fired to announce that the value has changed ?
					if (null != ValidationChanged)
					{ // yes, there is an eventhandler to fire
							ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Returns false when the entity has at least one field which is set up as read-write and contains an invalid value.
		/// </summary>
		/// <returns>Boolean</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is valid. A failing
			// rule records that text on the field named by its key and raises PropertyChanged so
			// bound views refresh.
			if (_validationRules.Count > 0)
			{
				foreach (KeyValuePair<string, Func<string>> validation in _validationRules)
				{
					string result = validation.Value();
					if (!string.IsNullOrEmpty(result))
					{
						this.SetEntityFieldError(validation.Key, result, false);
						OnPropertyChanged(validation.Key);
					}
				}
			}

			// Check if any of the fields has an error.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;


			return IsValidEntity;
		}

		/// <summary>
		/// Sets the Audit fields
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved from the global ServiceLocator, so a registration for
			// IContextUserService must exist before any save that stamps audit fields.
			IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix. If this entity
			// has no such field, nothing is written.
			foreach(var fieldname in Fields.GetFieldNames())
			{
				// The Created* fields are only written while the entity is new. The Updated*
				// fields are written on every save, including the first.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
                        // When the current user has a null UserId, the *By field keeps whatever
                        // value it already had instead of being cleared.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each field reads the clock
						// separately, so CreatedOn and UpdatedOn on the same save can differ
						// slightly.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if(fieldname.EndsWith("UpdatedBy"))
				{
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
				}
				if(fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
        }

        #region ByPassAutoAuditing for Code Changes 

        /// <summary>
        /// By default auditing will be applied 
        /// When doing code changes this flag is turned on, so Auditing is not applied.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        /// <summary>
        /// Runs before each save, in a fixed order: audit stamping, then validation, then key
        /// generation. Validation comes after stamping, so rules that look at the audit fields see
        /// the new values. Key generation comes last, so an entity that fails validation throws
        /// before a generated key is ever requested.
        /// </summary>
        protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
            // When ByPassAutoAuditing is true, no audit field is touched and any values already
            // set are saved unchanged. Validation and key generation still run.
            if (!this.ByPassAutoAuditing)
            {
                //AutoAudit
                this.SetAuditFields();
            }


			// ValidateThis also counts field errors that were set earlier, for example through
			// SetRelatedEntityFieldError. An error left over from a previous attempt therefore
			// still blocks the save until it is cleared.
			if (!ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var validation in this.DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(validation.Value);
					}
				}

                // The message is the fixed prefix followed by each field error on its own line. If
                // DataErrorInfoErrorsPerField is null, only the prefix is sent.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}

			// A key is only generated for a new entity whose primary key is a single string field
			// that is still null. An existing entity, a composite or non-string key, or a key the
			// caller already set keeps its value. An empty string is not null, so it is kept as it
			// is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					// is not a composite primary key
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides which entities get a standard key. When it
							// declines, the key stays null and the save goes ahead without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedId = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedId;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Allow setting RelatedEntityFieldErrors outside if we do not have an instance of the related entity, e.g.Vessel (we don't have a vesselEntity or VesselCode exists only in one table) and validate FK existence
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Fix the item
			this.SetEntityFieldError(fieldname, result, false);

			// Notify the changes
			OnPropertyChanged(fieldname);
		}

		#endregion

	}
}
#pragma warning restore
