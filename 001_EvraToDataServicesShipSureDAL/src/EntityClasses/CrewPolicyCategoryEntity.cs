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

	/// <summary>Entity class which represents the entity 'CrewPolicyCategory'.<br/><br/></summary>
	[Serializable]
	public class CrewPolicyCategoryEntity : CommonEntityBase
	{
		private EntityCollection<CrewPolicyCategoryTypeMappingEntity> _crewPolicyCategoryTypeMappings;
		private EntityCollection<CrewPolicyHeaderEntity> _crewPolicyHeaders;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Static Constructor

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewPolicyCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error text, or null or empty when the value
		/// passes. The map starts empty, so until rules are added ValidateThis reports only errors
		/// already set on the fields.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary> CTor</summary>
		public CrewPolicyCategoryEntity()
			: base("CrewPolicyCategoryEntity")
		{
			// Every constructor goes through InitClassEmpty first, so the fields and validator
			// exist before the key is assigned.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPolicyCategoryEntity(IEntityFields2 fields)
			: base("CrewPolicyCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewPolicyCategoryEntity</param>
		public CrewPolicyCategoryEntity(IValidator validator)
			: base("CrewPolicyCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="sfcId">PK value for CrewPolicyCategory which data should be fetched into this CrewPolicyCategory object</param>
		public CrewPolicyCategoryEntity(System.String sfcId) : base("CrewPolicyCategoryEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here; nothing is fetched, so the other fields keep their empty
			// defaults until an adapter loads them.
			this.SfcId = sfcId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="sfcId">PK value for CrewPolicyCategory which data should be fetched into this CrewPolicyCategory object</param>
		/// <param name="validator">The custom validator object for this CrewPolicyCategoryEntity</param>
		public CrewPolicyCategoryEntity(System.String sfcId, IValidator validator) : base("CrewPolicyCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.SfcId = sfcId;
		}

		/// <summary> Protected CTOR for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPolicyCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the collections are not read here, because GetObjectData
			// did not write them under that setting. Both sides must use the same optimization
			// setting or the values will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewPolicyCategoryTypeMappings = (EntityCollection<CrewPolicyCategoryTypeMappingEntity>)info.GetValue("_crewPolicyCategoryTypeMappings", typeof(EntityCollection<CrewPolicyCategoryTypeMappingEntity>));
				this._crewPolicyHeaders = (EntityCollection<CrewPolicyHeaderEntity>)info.GetValue("_crewPolicyHeaders", typeof(EntityCollection<CrewPolicyHeaderEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names must match MemberNames and the relation names. An unknown name is
			// passed on to OnSetRelatedEntityProperty instead of being ignored.
			switch(propertyName)
			{
				case "CrewPolicyCategoryTypeMappings":
					this.CrewPolicyCategoryTypeMappings.Add((CrewPolicyCategoryTypeMappingEntity)entity);
					break;
				case "CrewPolicyHeaders":
					this.CrewPolicyHeaders.Add((CrewPolicyHeaderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection object, containing the relations required to travel from this entity to the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the name specified. Static so it can be called without an instantiated object.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection object, containing the relations required to travel from this entity to the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPolicyCategoryTypeMappings":
					toReturn.Add(Relations.CrewPolicyCategoryTypeMappingEntityUsingSfcId);
					break;
				case "CrewPolicyHeaders":
					toReturn.Add(Relations.CrewPolicyHeaderEntityUsingSfcId);
					break;
				default:
					break;
			}
			
			return toReturn;
		}

		/// <summary>Checks the one way relations. Checks if the property is of the type of a OneWay Relation, and sets the value</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if it has set the value in a one way relation, otherwise false;</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// This entity has no one-way relations, so the count stays zero and the base class
			// always decides.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity associated to the entity specified using the field specified.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field which represents the entity to set the relation with.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPolicyCategoryTypeMappings":
					this.CrewPolicyCategoryTypeMappings.Add((CrewPolicyCategoryTypeMappingEntity)relatedEntity);
					break;
				case "CrewPolicyHeaders":
					this.CrewPolicyHeaders.Add((CrewPolicyHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity associated to the entity specified using the field specified. If the entity can't be unset, the fieldname is ignored.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the field which represents the entity to unset the relation with.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity of the unset operation - which is standard behavior when deleting entities. Set to false only when calling from the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPolicyCategoryTypeMappings":
					base.PerformRelatedEntityRemoval(this.CrewPolicyCategoryTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPolicyHeaders":
					base.PerformRelatedEntityRemoval(this.CrewPolicyHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the entities referenced by this entity which depend on the referenced entities for their validity.</summary>
		/// <returns>A list of IEntity2 objects which depend on the referenced IEntity objects (related entities).</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Collects the entities referenced by this entity which the referenced entities depend on for their validity.</summary>
		/// <returns>A list of IEntity2 objects which the referenced IEntity objects (related entities) depend on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list with all the entity collections stored in this Entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewPolicyCategoryTypeMappings);
			toReturn.Add(this.CrewPolicyHeaders);
			return toReturn;
		}

		/// <summary>Stores the non-empty member entity collections for serialization, unless this entity is marked for deletion.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or missing collection, or any collection on an entity marked for
				// deletion, is written as null. After deserialization the field is null and is
				// created again lazily on first access.
				info.AddValue("_crewPolicyCategoryTypeMappings", ((_crewPolicyCategoryTypeMappings!=null) && (_crewPolicyCategoryTypeMappings.Count>0) && !this.MarkedForDeletion)?_crewPolicyCategoryTypeMappings:null);
				info.AddValue("_crewPolicyHeaders", ((_crewPolicyHeaders!=null) && (_crewPolicyHeaders.Count>0) && !this.MarkedForDeletion)?_crewPolicyHeaders:null);
			}

			base.GetObjectData(info, context);
		}



		/// <summary>Gets all relations of this entitytype with a direct entity relation and returns them as a list</summary>
		/// <returns>List of all relations this type has with a direct entity relation</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return CrewPolicyCategoryEntity.Relations.GetAllRelations();
		}




		/// <summary>Gets a predicateexpression containing the filter to create a predicate for the relation this type has of the type specified and with the tag specified</summary>
		/// <returns>Relation predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyCategoryTypeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the mappings on the current SfcId. A new entity whose key is still null gets
			// a filter comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyCategoryTypeMappingFields.SfcId, null, ComparisonOperator.Equal, this.SfcId));
			return bucket;
		}
			
		/// <summary>Gets a predicateexpression containing the filter to create a predicate for the relation this type has of the type specified and with the tag specified</summary>
		/// <returns>Relation predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyHeaderFields.SfcId, null, ComparisonOperator.Equal, this.SfcId));
			return bucket;
		}	
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyCategoryEntityFactory));
		}
		
		
		/// <summary>Adds all member entity collection objects to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing must match the order of dequeueing in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			// Reordering one of them makes the casts swap the collections or fail.
			collectionsQueue.Enqueue(_crewPolicyCategoryTypeMappings);
			collectionsQueue.Enqueue(_crewPolicyHeaders);
		}


		/// <summary>Loads the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewPolicyCategoryTypeMappings = (EntityCollection<CrewPolicyCategoryTypeMappingEntity>)collectionsQueue.Dequeue();
			_crewPolicyHeaders = (EntityCollection<CrewPolicyHeaderEntity>)collectionsQueue.Dequeue();
		}



		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity collection has member entity collections with items in it.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated once it has been created, even when it holds no
			// items, so reading the CrewPolicyCategoryTypeMappings property alone makes this
			// return true.
			toReturn |= (_crewPolicyCategoryTypeMappings != null);
			toReturn |= (_crewPolicyHeaders != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}



		/// <summary>Creates entity collections in the member collections which are empty but required based on the inheritance hierarchy of this entity.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one required flag per collection in the same order as the enqueue, and creates
			// an empty collection only when that collection is required.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CrewPolicyCategoryTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyCategoryTypeMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CrewPolicyHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyHeaderEntityFactory))) : null));
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPolicyCategoryTypeMappings", _crewPolicyCategoryTypeMappings);
			toReturn.Add("CrewPolicyHeaders", _crewPolicyHeaders);
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SfcCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SfcCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SfcDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SfcId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SfcIsActive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SfcName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SfcUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SfcUpdatedOn", fieldHashtable);
        }
		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPolicyCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		
		#region Custom Entity code
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change, so validating an already valid
				// entity again raises no event.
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
		/// Rules only add errors and never clear them, so an error set earlier stays and keeps the
		/// entity invalid until something else removes it. The result depends on every field error
		/// present, not only the ones the rules raise.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The property change is raised after the error is stored so that a bound view
					// reads the new error when it refreshes.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// A null error map counts the same as an empty one, so a record with no recorded
			// errors is valid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null
								|| this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped, including SfcCreatedBy and SfcUpdatedOn on this
		/// entity. Created fields are written only while the record is new; updated fields are
		/// written on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the by-field unchanged instead of overwriting it
						// with null. The user is looked up again for each matching field, so one
						// save can query the service up to four times.
						if (contextUser.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time and is read separately for each field,
						// so on a new record the created and updated stamps can differ by a few
						// ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}




		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves every created and updated field exactly as the
			// caller set it, for example when copying records with their original stamps.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// Validation runs after the audit stamps are written, so a rule that checks the
			// created or updated fields sees the values about to be saved. A failed check throws
			// before the key is generated, so an invalid new record never gets an identifier.
			if (!ValidateThis())
			{
				// The message lists one error per line after the fixed lead text. When
				// DataErrorInfoErrorsPerField is null the exception still throws, carrying only
				// the lead text.
				StringBuilder message = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
			}

			// A key is generated only for a new record with exactly one string primary key field
			// that is still null. A caller-supplied key, such as one set through the sfcId
			// constructor, is kept as given.
			if (this.IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides per entity whether the standard identifier
							// applies. When it declines, the key stays null and the save goes on
							// without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string id = primaryKeyGenerator.GeneratePrimaryKey(this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = id;   
							}
						}
					  
					}
				}
			}

		}

		/// <summary>
		/// Lets code outside the entity record an error on a field, for example from a check across
		/// related records. The entity then fails ValidateThis and cannot be saved until the error
		/// is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
			/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>This method is called when the Entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

#region Class Property Declarations
		/// <summary>Returns a hashtable (string) with the custom properties of this entity type. Hashtable is empty if no custom properties were specified in the project.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> All relations of the CrewPolicyCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of IEntityRelation objects\.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyCategoryRelations Relations
		{
			// A new relations object is built on every access.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyCategoryRelations();}
		}

		/// <summary> Represents the navigator to the one to many related entities of type 'CrewPolicyCategoryTypeMappingEntity'</summary>
		/// <returns>A fully instantiated prefetch path element which represents the navigator to the one to many related entities of type 'CrewPolicyCategoryTypeMappingEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyCategoryTypeMappings { get { return new PrefetchPathElement2(new EntityCollection<CrewPolicyCategoryTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyCategoryTypeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPolicyCategoryTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyCategoryTypeMappingEntity, 0, null, null, null, null, "CrewPolicyCategoryTypeMappings", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}}
		/// <summary> Represents the navigator to the one to many related entities of type 'CrewPolicyHeaderEntity'</summary>
		/// <returns>A fully instantiated prefetch path element which represents the navigator to the one to many related entities of type 'CrewPolicyHeaderEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyHeaders { get { return new PrefetchPathElement2(new EntityCollection<CrewPolicyHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPolicyHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, 0, null, null, null, null, "CrewPolicyHeaders", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}}
		
		/// <summary>Returns a hashtable (string) with the custom properties of this entity type. Hashtable is empty if no custom properties were specified in the project./// Is virtual so derived classes can override this method</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }
		/// <summary>Returns a hashtable (string) with the field custom properties of this entity type, in the format: propertytable[fieldname][property] = value
		/// Is empty if no custom properties were specified in the project./// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
            get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a hashtable (string) with the field custom properties of this entity type, in the format: propertytable[fieldname][property] = value
		/// Is empty if no custom properties were specified in the project./// Is virtual so derived classes can override this method</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity CrewPolicyCategory<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPolicyCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPolicyCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary>The SfcCreatedBy property of the Entity CrewPolicyCategory<br/><br/></summary>
		public virtual System.String SfcCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPolicyCategoryFieldIndex.SfcCreatedBy, true); }
			set	{ SetValue((int)CrewPolicyCategoryFieldIndex.SfcCreatedBy, value); }
		}

		/// <summary>The SfcCreatedOn property of the Entity CrewPolicyCategory<br/><br/></summary>
		public virtual System.DateTime SfcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPolicyCategoryFieldIndex.SfcCreatedOn, true); }
			set	{ SetValue((int)CrewPolicyCategoryFieldIndex.SfcCreatedOn, value); }
		}

		/// <summary>The SfcDeleted property of the Entity CrewPolicyCategory<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SfcDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewPolicyCategoryFieldIndex.SfcDeleted, false); }
			set	{ SetValue((int)CrewPolicyCategoryFieldIndex.SfcDeleted, value); }
		}

		/// <summary>The SfcId property of the Entity CrewPolicyCategory<br/><br/></summary>
		public virtual System.String SfcId
		{
			get { return (System.String)GetValue((int)CrewPolicyCategoryFieldIndex.SfcId, true); }
			set	{ SetValue((int)CrewPolicyCategoryFieldIndex.SfcId, value); }
		}

		/// <summary>The SfcIsActive property of the Entity CrewPolicyCategory<br/><br/></summary>
		public virtual System.Boolean SfcIsActive
		{
			get { return (System.Boolean)GetValue((int)CrewPolicyCategoryFieldIndex.SfcIsActive, true); }
			set	{ SetValue((int)CrewPolicyCategoryFieldIndex.SfcIsActive, value); }
		}

		/// <summary>The SfcName property of the Entity CrewPolicyCategory<br/><br/></summary>
		public virtual System.String SfcName
		{
			get { return (System.String)GetValue((int)CrewPolicyCategoryFieldIndex.SfcName, true); }
			set	{ SetValue((int)CrewPolicyCategoryFieldIndex.SfcName, value); }
		}

		/// <summary>The SfcUpdatedBy property of the Entity CrewPolicyCategory<br/><br/></summary>
		public virtual System.String SfcUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPolicyCategoryFieldIndex.SfcUpdatedBy, true); }
			set	{ SetValue((int)CrewPolicyCategoryFieldIndex.SfcUpdatedBy, value); }
		}

		/// <summary>The SfcUpdatedOn property of the Entity CrewPolicyCategory<br/><br/></summary>
		public virtual System.DateTime SfcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPolicyCategoryFieldIndex.SfcUpdatedOn, true); }
			set	{ SetValue((int)CrewPolicyCategoryFieldIndex.SfcUpdatedOn, value); }
		}

		/// <summary>Represents the collection of related entities of type CrewPolicyCategoryTypeMappingEntity. These entities are all related to this entity, using the fields:CrewPolicyCategoryTypeMappingEntity.SfcId - CrewPolicyCategoryEntity.SfcId</summary>
		[TypeContainedAttribute(typeof(CrewPolicyCategoryTypeMappingEntity))]
		public virtual EntityCollection<CrewPolicyCategoryTypeMappingEntity> CrewPolicyCategoryTypeMappings
		{
			// Created on first read, so the getter never returns null even when nothing was
			// fetched.
			get { return GetOrCreateEntityCollection<CrewPolicyCategoryTypeMappingEntity, CrewPolicyCategoryTypeMappingEntityFactory>("CrewPolicyCategory", true, false, ref _crewPolicyCategoryTypeMappings); }
		}
		/// <summary>Represents the collection of related entities of type CrewPolicyHeaderEntity. These entities are all related to this entity, using the fields:CrewPolicyHeaderEntity.SfcId - CrewPolicyCategoryEntity.SfcId</summary>
		[TypeContainedAttribute(typeof(CrewPolicyHeaderEntity))]
		public virtual EntityCollection<CrewPolicyHeaderEntity> CrewPolicyHeaders
		{
			get { return GetOrCreateEntityCollection<CrewPolicyHeaderEntity, CrewPolicyHeaderEntityFactory>("CrewPolicyCategory", true, false, ref _crewPolicyHeaders); }
		}


	
#region Inheritance Hierarchy specific code	

		/// <summary>Gets the InheritanceHierarchyType value for this EntityType. If this EntityType doesn't have a hierarchy, the value returned will be
		/// InheritanceHierarchyType.None, otherwise the corresponding value (TargetPerEntity or TargetPerEntityHierarchy)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indication whether this entity instance is a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityType enum value which indicates to which Entity this Entity instance relates to in the database.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyCategoryEntity; } 
		}

		#endregion
		#endregion

		#region MemberNames
		/// <summary>Names of the related member entity collections of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string CrewPolicyCategoryTypeMappings = "CrewPolicyCategoryTypeMappings";
			public static readonly string CrewPolicyHeaders = "CrewPolicyHeaders";
		}
		#endregion

	}
	
}
