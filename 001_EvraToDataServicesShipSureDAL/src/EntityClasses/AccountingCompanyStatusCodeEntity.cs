///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountingCompanyStatusCode'.<br/><br/></summary>
	[Serializable]
	public class AccountingCompanyStatusCodeEntity : CommonEntityBase
	{
		private EntityCollection<AcccompanyEntity> _acccompanies;

		/// <summary>
		/// These are filled once by the static constructor and shared by all instances. Every field
		/// gets an empty table, so a field-name lookup finds an entry for each of the four fields.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static AccountingCompanyStatusCodeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Dictionary that contains validation rules per property name
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public AccountingCompanyStatusCodeEntity() : base("AccountingCompanyStatusCodeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AccountingCompanyStatusCodeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("AccountingCompanyStatusCodeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AccountingCompanyStatusCodeEntity</param>
		public AccountingCompanyStatusCodeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("AccountingCompanyStatusCodeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ascId">PK value for AccountingCompanyStatusCode which data should be fetched into this AccountingCompanyStatusCode object</param>
		public AccountingCompanyStatusCodeEntity(System.String ascId) : base("AccountingCompanyStatusCodeEntity")
		{
			InitClassEmpty(null, null);
			// Setting AscId only assigns the key value. It does not fetch anything; loading is
			// left to an adapter.
			this.AscId = ascId;
		}

		/// <summary> CTor</summary>
		/// <param name="ascId">PK value for AccountingCompanyStatusCode which data should be fetched into this AccountingCompanyStatusCode object</param>
		/// <param name="validator">The custom validator object for this AccountingCompanyStatusCodeEntity</param>
		public AccountingCompanyStatusCodeEntity(System.String ascId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("AccountingCompanyStatusCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.AscId = ascId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AccountingCompanyStatusCodeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the collection is restored by the base class.
			// The member is read here only in the other modes, and it must mirror GetObjectData.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_acccompanies = (EntityCollection<AcccompanyEntity>)info.GetValue("_acccompanies", typeof(EntityCollection<AcccompanyEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static AccountingCompanyStatusCodeRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new AccountingCompanyStatusCodeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> The prefetch path to prefetch the Related Entity(s) of type 'AcccompanyEntity'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAcccompanies
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccompanyEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Acccompanies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyStatusCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompanies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AccountingCompanyStatusCodeEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of custom properties for that field. Only fields with custom properties are present.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of custom properties for that field. Only fields with custom properties are present.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AccountingCompanyStatusCodeEntity.FieldsCustomProperties;}
		}

		/// <summary> The AscDesc property of the Entity AccountingCompanyStatusCode<br/><br/></summary>
		public virtual System.String AscDesc
		{
			get { return (System.String)GetValue((int)AccountingCompanyStatusCodeFieldIndex.AscDesc, true); }
			set	{ SetValue((int)AccountingCompanyStatusCodeFieldIndex.AscDesc, value); }
		}

		/// <summary> The AscId property of the Entity AccountingCompanyStatusCode<br/><br/></summary>
		public virtual System.String AscId
		{
			get { return (System.String)GetValue((int)AccountingCompanyStatusCodeFieldIndex.AscId, true); }
			set	{ SetValue((int)AccountingCompanyStatusCodeFieldIndex.AscId, value); }
		}

		/// <summary> The AscType property of the Entity AccountingCompanyStatusCode<br/><br/></summary>
		public virtual System.String AscType
		{
			get { return (System.String)GetValue((int)AccountingCompanyStatusCodeFieldIndex.AscType, true); }
			set	{ SetValue((int)AccountingCompanyStatusCodeFieldIndex.AscType, value); }
		}

		/// <summary> The Rowguid property of the Entity AccountingCompanyStatusCode<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AccountingCompanyStatusCodeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AccountingCompanyStatusCodeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'AcccompanyEntity' which are related to this entity via a relation of type '1:n'. The collection is created on first access.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AcccompanyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity> Acccompanies
		{
			// The collection is created lazily on first read. After that,
			// HasPopulatedMemberEntityCollections reports true even if the collection is empty.
			get	{ return GetOrCreateEntityCollection<AcccompanyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory>("AccountingCompanyStatusCode", true, false, ref _acccompanies); }
		}

		/// <summary> Gets the type of the inheritance hierarchy this entity is in. This entity is not part of an inheritance hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary> Returns true if this entity is a subType of another entity. This is the case when this entity doesn't have its own PK fields but reuses those of a parent type.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}
		/// <summary>Returns the value object of the actual object type, which belongs to this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyStatusCodeEntity; } 
		}

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event EventHandler ValidationChanged;

        /// <summary>
        /// The value reflects the last ValidateThis call only. It is false until validation first
        /// runs.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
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
        /// Runs every registered rule; a rule returning null or empty passes, and any other string
        /// is recorded as that property's error and raises PropertyChanged for it. The entity
        /// counts as valid only when the base error table is null or empty. Errors are added, never
        /// cleared here, so an error set earlier still fails validation.
        /// </summary>
        public bool ValidateThis()
        {
            // _validationRules starts empty and is filled nowhere in this class, so with no rules
            // the outcome depends only on errors already held by the base class.
            foreach(var validationProperty in _validationRules)
            {
                var validationResult = validationProperty.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    this.SetEntityFieldError(validationProperty.Key, validationResult, false);
                    this.OnPropertyChanged(validationProperty.Key);
                }
            }
            // Assigning through the property raises ValidationChanged only when the value actually
            // flips.
            IsValidEntity = (base.DataErrorInfoErrorsPerField == null ||
                base.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        /// <summary>
        /// Stamps audit columns found by name suffix on any field. CreatedBy and CreatedOn are set
        /// only for new entities, while UpdatedBy and UpdatedOn are set on every save. A null
        /// current UserId leaves the By fields unchanged, but the On fields always get local
        /// DateTime.Now. This entity's fields are AscDesc, AscId, AscType and Rowguid, so no suffix
        /// matches unless more fields are added.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved through the global ServiceLocator on each save, so a provider must be
            // configured before any save or this throws.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            var fieldNames = Fields.GetFieldNames();
            foreach (var fieldName in fieldNames)
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // GetCurrentUser is called twice, once to test for null and once to
                        // assign, so both calls must return the same user.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Flag to determine if the auto auditing of entity fields will be bypassed.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save hook order: audit fields are stamped first, then validation runs, then a key is
        /// generated for new rows. Validation therefore sees the stamped audit values, and a key is
        /// only drawn once the entity has passed validation, so a rejected save never consumes one.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            //Audit fields unconditionally wipe out the values set by the caller. 
            //This behaviour is bypassed if the ByPassAutoAuditing flag has been set.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Any error collected by ValidateThis, or already recorded on the entity, aborts the
            // save by throwing ORMEntityValidationException with every field error on its own
            // line. Nothing after this point runs for an invalid entity.
            if (!ValidateThis())
            {
                StringBuilder errorMessage = new StringBuilder();
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in base.DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }
            if (this.IsNew)
            {
                // A key is generated only when all of these hold: the entity is new, the key has
                // exactly one field, that field is a string, it is still null, and the generator
                // reports the entity as a standard identifier. A caller-supplied AscId is kept,
                // and an empty string counts as supplied because only null is tested.
                if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields.Count == 1)
                {
                    if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                ((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Used to set related Entity Errors. When an error is found on the related entity it is possible to set the error on the current entity being saved. Example - manager is being saved and Manager.ContractDetail is invalid. varMessage would be ContractDetail to specifically identify the entity related to the Manager object.
        /// </summary>
        /// <param name="fieldname">Enter the Name of the foreign key field name associated with the related entity</param>
        /// <param name="result">Validation Error Message for the related Entity field. Example – “ContractDetail reported an error, please revise”</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        /// <summary> Sets the related entity property to the entity specified. For example, if the related entity is a 'FooEntity', doing SetRelatedEntityProperty("MyFoo", fooEntityInstance)
        /// will set the related entity of type 'FooEntity' to the related entity property 'MyFoo.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as a related entity.</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
        {
            switch(propertyName)
            {
                case "Acccompanies":
                    this.Acccompanies.Add((AcccompanyEntity)entity);
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Acccompanies":
					toReturn.Add(Relations.AcccompanyEntityUsingAscId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompanies":
					this.Acccompanies.Add((AcccompanyEntity)relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompanies":
					this.PerformRelatedEntityRemoval(this.Acccompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or one belonging to an entity marked for deletion, is
				// written as null. It is therefore lazily recreated after deserialization instead
				// of carrying rows.
				info.AddValue("_acccompanies", ((_acccompanies != null) && (_acccompanies.Count > 0) && !this.MarkedForDeletion) ? _acccompanies : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new AccountingCompanyStatusCodeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Acccompany' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAcccompanies()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters the related companies by this entity's current AscId. If AscId is null, the
			// equality predicate is built with null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AcccompanyFields.AscId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AscId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountingCompanyStatusCodeEntityFactory));
		}

        /// <summary> Gets all related data objects, by performing a relation walk of the graph of related data objects.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
        protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Acccompanies", _acccompanies);
            return toReturn;
        }

		/// <summary> This method will return true if this instance has populated any member entity collections. The method can be used from the DataAccessAdapter to optimize the 
		/// saving of an object graph: all objects of type EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountingCompanyStatusCodeEntity which still has to be saved can be fetched faster: instead of performing a typeswitch, checking for null, a straight isdirty check is sufficient.</summary>
		/// <returns>true if this instance has any dirty collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._acccompanies != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Adds the member entity collections with their type to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The field is enqueued even when it is null, so the dequeue side always finds exactly
			// one item for this collection.
			collectionsQueue.Enqueue(this._acccompanies);
		}

		/// <summary> Gets the member entity collections from the queue specified. The collections have to be added with AddToMemberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_acccompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Creates new collection objects for the related entity counts for which code is generated.
		/// </summary>
		/// <param name="collectionsQueue">The queue of entity collections to search into</param>
		/// <param name="requiredQueue">The queue of boolean switched indicating if the entity collections are required</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection. This must stay in step with
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue, which
			// enqueue and dequeue in the same order after the base class.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccompanyEntity>((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))) : null);
		}
        /// <summary> Gets a list of all entities that this entity depends on, meaning entities that should be saved BEFORE this entity. </summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// this entity has no depending entities: return empty list
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}
		/// <summary> Gets a list of all entities that depend on this entity, meaning entitities which should be saved AFTER this entity.</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all the member entity collections that are directly referenced by this entity, thus all 
		/// 1:n related entity collections.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.Acccompanies);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AscDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AscId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AscType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AccountingCompanyStatusCodeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in are used as they are; otherwise a fresh empty field set is created.
			// This must happen before the validator and members are initialized, since both may
			// read Fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

		    OnInitialized();
        }

	    #region Custom Code

        public static class MemberNames 
        {
            public static readonly string Acccompanies = "Acccompanies";
        }

        #endregion
		
	}
}
