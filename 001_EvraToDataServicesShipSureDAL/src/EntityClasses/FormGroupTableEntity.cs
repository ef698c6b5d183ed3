using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FormGroupTable'.<br/><br/></summary>
	[global::System.Serializable]
	public class FormGroupTableEntity : CommonEntityBase
	{
		private EntityCollection<FormGroupEntity> _formGroups;

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        private bool _isValid;

        #region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FormGroupTableEntity()
		{
			// Builds the shared property dictionaries once per type, before any instance exists.
			// Every field name has an empty dictionary.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary>Constructor</summary>
		public FormGroupTableEntity()
			: base("FormGroupTableEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Constructor</summary>
		public FormGroupTableEntity(IEntityFields2 fields)
			: base("FormGroupTableEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Constructor</summary>
		public FormGroupTableEntity(IValidator validator)
			: base("FormGroupTableEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Constructor</summary>
		/// <param name="groupTableId">PK value for FormGroupTable which data should be fetched into this FormGroupTable object</param>
		public FormGroupTableEntity(System.String groupTableId) : base("FormGroupTableEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the field set already exists when this
			// assignment runs.
			this.GroupTableId = groupTableId;
		}

		/// <summary>Constructor</summary>
		/// <param name="groupTableId">PK value for FormGroupTable which data should be fetched into this FormGroupTable object</param>
		/// <param name="validator">The custom validator object for this FormGroupTableEntity</param>
		public FormGroupTableEntity(System.String groupTableId, IValidator validator)
			: base("FormGroupTableEntity")
		{
			InitClassEmpty(validator, null);
			this.GroupTableId = groupTableId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected FormGroupTableEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the collection is neither written nor read here. This
			// check must stay the same as the one in GetObjectData, or the reads and writes will
			// not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._formGroups = (EntityCollection<FormGroupEntity>)info.GetValue("_formGroups", typeof(EntityCollection<FormGroupEntity>));
				
				// Fixup runs after _formGroups is restored, so the restored collection is
				// included.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// OnInitialized, which adds the validation rules, does not run on this path.
			OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FormGroups":
					// Prefetch results for FormGroups are added one by one. Any other name goes to
					// the OnSetRelatedEntityProperty hook.
					this.FormGroups.Add((FormGroupEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations of this entity with a particular fieldname. Used by mapping functionality.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FormGroupTableEntity.GetRelationsForField(fieldName);
		}
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
			// A new collection is built on every call. An unknown field name returns an empty
			// collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FormGroups":
					toReturn.Add(Relations.FormGroupEntityUsingGroupTableId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determine whether the nested class needs to get created for the specified property name.</summary>
        /// <returns>If the class actually needs initialisation given the property name.</returns>
        /// <param name="propertyName">Name of the property or empty string to check all collections if any one needs to be initialized.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so for null only the base result
					// counts.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		

				
		/// <summary>Performs the desync setup when a property is set to null.</summary>
		/// <param name="relatedEntity">The related entity to desync, and setup the relation to null in this entity. If it's set to null it specifies to set the value of the FK field of this entity to it's default value.</param>
		/// <param name="fieldName">Name of field mapping onto the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FormGroups":
					this.FormGroups.Add((FormGroupEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity by the private nested class referenced by that field.</summary>
		/// <param name="relatedEntity">Instance to remote from the private nested class.</param>
		/// <param name="fieldName">Name of field mapping onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether or not local RI needs to be set as well, used to unset RelatedEntityM</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FormGroups":
					// The removal goes through the base helper so the FK side can be reset when
					// signalRelatedEntityManyToOne is set.
					base.PerformRelatedEntityRemoval(this.FormGroups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the list of entities which should be saved before this entity gets save.</summary>
		/// <returns>List with entities to save before this entity.</returns>
		/// <remarks>Not all entities are guaranteed to be in the returned list, some entities can be filtered out because it's not required to save them for this entity. Entities
		/// which are not in this list will not be saved by an action in this entity's methods.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list, so no related entity is saved before this one as part of its
			// save.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}


		/// <summary>Gets the list of entities which depend on this entity and which should be saved after this entity is saved.</summary>
		/// <returns>List with entities to save before this entity.</returns>
		/// <remarks>Not all entities are guaranteed to be in the returned list, some entities can be filtered out because it's not required to save them for this entity. Entities
		/// which are not in this list will not be saved by an action in this entity's methods.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Returns an empty list, so no related entity is saved after this one as part of its
			// save.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <remarks>Only returns the collections currently in memory, is LLBL Gen Pro runtime specific</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FormGroups);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it is non-empty and the entity is not marked
				// for deletion. Otherwise null is stored, and on deserialization FormGroups
				// recreates an empty collection on first access.
				info.AddValue("_formGroups", ((_formGroups != null) && (_formGroups.Count > 0) && !this.MarkedForDeletion) ? _formGroups : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FormGroupTableEntity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FormGroupTableRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate for the foreign key located in FormGroup which points to this entity.</summary>
		/// <returns>ready to use predicate, which should be further used in a bucket or as-is</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormGroups()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches FormGroup rows whose GroupTableId equals this entity's key. If the key is
			// null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormGroupFields.GroupTableId, null, ComparisonOperator.Equal, this.GroupTableId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormGroupTableEntityFactory));
		}

		/// <summary>Populates the queue with the member entity collections of this entity, if they have been fetched.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of the queue must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. The base collections come first, then
			// _formGroups. Adding a collection means enqueuing and dequeuing it at the same
			// position in all three methods.
			collectionsQueue.Enqueue(_formGroups);
		}

		/// <summary>Gets the member entity collections from the queue and stores it in the member entity collection class member</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_formGroups = (EntityCollection<FormGroupEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Checks if this entity has related entities in the member variables. Is usable to check if the entity is empty or has data.</summary>
		/// <returns>True if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated.
			toReturn |= this._formGroups != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue for all member entity collections. It also passes back an array of booleans defining which entity collections were actually created. If during the processing of the collections, other
		/// entities are prefetched, this result array should be analyzed to build the total fetch plan.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">An array of booleans with the same amount of elements as the collection queue has. Will return true if that position in the queue is actually filled with a collection, false otherwise.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This takes exactly one flag from requiredQueue for this collection. When the flag is
			// false, null keeps its slot in the queue so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormGroupEntityFactory))) : null);
		}

		/// <summary>Gets the data which is related to the processed entity in the dictionary, if available</summary>
		/// <returns>null if not available, the object related otherwise </returns>
		protected override Dictionary<String, Object> GetRelatedData()
		{
			Dictionary<String, Object> toReturn = new Dictionary<String, Object>();
			toReturn.Add("FormGroups", _formGroups);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            // Invoke dependency resolver to do initial injections for fields
            this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which is called from the constructor for setting up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DescriptorColumnName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupTableId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TableName", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormGroupTableEntity</param>
		/// <param name="fields">The fields object to set for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied they are used as they are. Otherwise a fresh field set is
			// created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized, including dependency injection, before OnInitialized
			// registers the validation rules.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set {
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

		#region Included Code
        /// <summary>
        /// Runs every rule in _validationRules. A rule that returns null or an empty string counts
        /// as passed. A failing rule records its message against the field key and raises
        /// PropertyChanged for it. The result is valid only when DataErrorInfoErrorsPerField is
        /// null or empty, so errors recorded through SetRelatedEntityFieldError also make the
        /// entity invalid.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var fieldValidation = validationRule.Value.Invoke();
                if (!string.IsNullOrEmpty(fieldValidation))
                {
                    SetEntityFieldError(validationRule.Key, fieldValidation, false);
                    OnPropertyChanged(validationRule.Key);
                }
                else
                {
                    SetEntityFieldError(validationRule.Key, string.Empty, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }
            // Setting IsValidEntity through the property raises ValidationChanged, but only when
            // the value actually flips.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #region Private Methods
        /// <summary>
        /// Field names are matched by suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. The Created fields are set only while the entity is
        /// new. The Updated fields are set on every save. DateTime.Now is local server time.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            foreach (String fieldName in this.Fields.GetFieldNames())
            {
                if ((this.IsNew) & (fieldName.EndsWith("CreatedBy")))
                {
                    // When the current user has no UserId, the field keeps whatever value it
                    // already had.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if ((this.IsNew) & (fieldName.EndsWith("CreatedOn")))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// By-passes the default handling of auditing columns.
        /// If not by passed then major audi columns gets automaticlly populated
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion
        #region Overrides

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the caller is responsible for the audit columns.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs after the audit fields are filled, so audit values are already set
            // when the rules are checked. Any rule that returns a message stops the save with an
            // ORMEntityValidationException, and the message lists each field error on its own
            // line.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                + Environment.NewLine + sb.ToString(), this);
            }

            // A key is generated only for a new entity whose single primary key field is a string,
            // is still null, and is accepted by IsEvraToStandardIdentifier. This runs after
            // validation. The GroupTableId rule only fires when that field was changed, so a new
            // entity with an untouched null key passes validation and then gets its key here.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }
        }

        #region Validation Implementation

        /// <summary>
        /// Records an error for a field and notifies bindings. ValidateThis then treats the entity
        /// as invalid while the error stays recorded.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
        #endregion
		#endregion

        #region Class Property Declarations
        /// <summary>Returns the RelationCollection for the relations this entity has with other entities. Be aware that this method constructs the
        /// datastructure runtime, so for simple scenario's (e.g. inheritance hierarchy stuff) consider using a static member/method, which doesn't
        /// construct a new collection every time.</summary>
        /// <remarks>Not all these relationships are active in every situation, they are EntityType and context dependent.</remarks>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormGroupTableRelations Relations
		{
			// Each access returns a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FormGroupTableRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>
		/// This method operates on a per-ORM-model basis, meaning that a specific retrieval action on a per-field basis of the static Dictionary
		/// contained by each generated entity class will be specific to the ORM model of the authors of this code only. Hence, to avoid cross-project/cross-model conflicts,
		/// these values are instanced per distinct model, like a singleton to that model.
		/// </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'FormGroups' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFormGroups { get { return new PrefetchPathElement2(new EntityCollection<FormGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormGroupEntityFactory))), (IEntityRelation)GetRelationsForField("FormGroups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormGroupTableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormGroupEntity, 0, null, null, null, null, "FormGroups", RelationType.OneToMany); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>
		/// This property operates on a per-ORM-model basis, meaning that a specific retrieval action on a per-field basis of the static Dictionary
		/// contained by each generated entity class will be specific to the ORM model of the authors of this code only. Hence, to avoid cross-project/cross-model conflicts,
		/// these values are instanced per distinct model, like a singleton to that model.
		/// </remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FormGroupTableEntity.CustomProperties;} }

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>
		/// This property operates on a per-ORM-model basis, meaning that a specific retrieval action on a per-field basis of the static Dictionary
		/// contained by each generated entity class will be specific to the ORM model of the authors of this code only. Hence, to avoid cross-project/cross-model conflicts,
		/// these values are instanced per distinct model, like a singleton to that model.
		/// </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary>The custom properties for the fields of this entity type. The data returned should be accessed using a key using the (GeneratedEntityName).FieldNames enum like this:<br/>
		/// Dictionary&lt;string, string&gt; toReturn = GetFieldsCustomProperties(FormGroupTableFieldIndex.fieldIndex);</summary>
		/// <remarks>
		/// This property operates on a per-ORM-model basis, meaning that a specific retrieval action on a per-field basis of the static Dictionary
		/// contained by each generated entity class will be specific to the ORM model of the authors of this code only. Hence, to avoid cross-project/cross-model conflicts,
		/// these values are instanced per distinct model, like a singleton to that model.
		/// </remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FormGroupTableEntity.FieldsCustomProperties;} }

		/// <summary>Gets / sets the value of the DescriptorColumnName field.<br/><br/></summary>
		public virtual System.String DescriptorColumnName
		{
			get { return (System.String)GetValue((int)FormGroupTableFieldIndex.DescriptorColumnName, true); }
			set	{ SetValue((int)FormGroupTableFieldIndex.DescriptorColumnName, value); }
		}

		/// <summary>Gets / sets the value of the DisplayName field.<br/><br/></summary>
		public virtual System.String DisplayName
		{
			get { return (System.String)GetValue((int)FormGroupTableFieldIndex.DisplayName, true); }
			set	{ SetValue((int)FormGroupTableFieldIndex.DisplayName, value); }
		}

		/// <summary>Gets / sets the value of the GroupTableId field.<br/><br/></summary>
		public virtual System.String GroupTableId
		{
			get { return (System.String)GetValue((int)FormGroupTableFieldIndex.GroupTableId, true); }
			set	{ SetValue((int)FormGroupTableFieldIndex.GroupTableId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FormGroupTableFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FormGroupTableFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the TableName field.<br/><br/></summary>
		public virtual System.String TableName
		{
			get { return (System.String)GetValue((int)FormGroupTableFieldIndex.TableName, true); }
			set	{ SetValue((int)FormGroupTableFieldIndex.TableName, value); }
		}

		/// <summary>Gets / sets related entity of type 'FormGroupEntity' which has a 1:n relation to this entity, which maps onto FormGroup.GroupTableId -> FormGroupTable.GroupTableId</summary>
		[TypeContainedAttribute(typeof(FormGroupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormGroupEntity> FormGroups { get { return this.GetOrCreateEntityCollection<FormGroupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FormGroupEntityFactory >("FormGroupTable", true, false, ref _formGroups); } }

		/// <summary>Gets the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

        /// <summary>Gets a value indicating if the entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType {	get { return false; } }

		/// <summary>Gets the type of this entity instance as an int.</summary>
        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormGroupTableEntity; } }

		/// <summary>Called after the entity was initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			_validationRules.Add(FormGroupTableFieldIndex.TableName.ToString(),
			() =>
			{
			    // An empty value is reported only when the field has been changed. A field that
			    // was never set is not flagged, even though it is empty.
			    if (string.IsNullOrEmpty(TableName))
			    {
			        if (this.Fields[(int)FormGroupTableFieldIndex.TableName].IsChanged)
			        return "The field may not be empty.";
			    }
			    return null;
			}
			);
			_validationRules.Add(FormGroupTableFieldIndex.DescriptorColumnName.ToString(),
			() =>
			{
			    if (string.IsNullOrEmpty(DescriptorColumnName))
			    {
			        if (this.Fields[(int)FormGroupTableFieldIndex.DescriptorColumnName].IsChanged)
			        return "The field may not be empty.";
			    }
			    return null;
			}
			);
			_validationRules.Add(FormGroupTableFieldIndex.DisplayName.ToString(),
			() =>
			{
			    if (string.IsNullOrEmpty(DisplayName))
			    {
			        if (this.Fields[(int)FormGroupTableFieldIndex.DisplayName].IsChanged)
			        return "The field may not be empty.";
			    }
			    return null;
			}
			);
			_validationRules.Add(FormGroupTableFieldIndex.GroupTableId.ToString(),
			() =>
			{
			    if (string.IsNullOrEmpty(GroupTableId))
			    {
			        if (this.Fields[(int)FormGroupTableFieldIndex.GroupTableId].IsChanged)
			        return "The field may not be empty.";
			    }
			    return null;
			}
			);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        #region Custom Code

        /// <summary>
        /// Static partial class of string constants representing the member names of all of the properties and/or fields
        /// contained within the aggregate type <see cref="FormGroupTableEntity"/>
        /// </summary>
        public static partial class MemberNames
        {
            /// <summary>
            /// FormGroups
            /// </summary>
            public static readonly string FormGroups = "FormGroups";
        }

        #endregion
        #endregion
	}
}
