using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApiClientUserAccessRight'.<br/><br/></summary>
	[Serializable]
	public class ApiClientUserAccessRightEntity : CommonEntityBase

	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors
		static ApiClientUserAccessRightEntity()
		{
			// Runs once per type, before any instance is built. Each field name gets its own empty
			// dictionary so that lookups by field name always find an entry.
			SetupCustomPropertyHashtables();
		}
		/// <summary>Initializes a new instance of the <see cref="ApiClientUserAccessRightEntity"/> class.</summary>
		public ApiClientUserAccessRightEntity():base("ApiClientUserAccessRightEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ApiClientUserAccessRightEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApiClientUserAccessRightEntity(IEntityFields2 fields):base("ApiClientUserAccessRightEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="ApiClientUserAccessRightEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ApiClientUserAccessRightEntity</param>
		public ApiClientUserAccessRightEntity(IValidator validator):base("ApiClientUserAccessRightEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="ApiClientUserAccessRightEntity"/> class.</summary>
		/// <param name="id">PK value for ApiClientUserAccessRight which data should be fetched into this ApiClientUserAccessRight object</param>
		public ApiClientUserAccessRightEntity(System.String id):base("ApiClientUserAccessRightEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value on a new entity. Loading the stored row still needs a
			// fetch through an adapter.
			this.Id = id;
		}

		/// <summary>Initializes a new instance of the <see cref="ApiClientUserAccessRightEntity"/> class.</summary>
		/// <param name="id">PK value for ApiClientUserAccessRight which data should be fetched into this ApiClientUserAccessRight object</param>
		/// <param name="validator">The custom validator object for this ApiClientUserAccessRightEntity</param>
		public ApiClientUserAccessRightEntity(System.String id, IValidator validator):base("ApiClientUserAccessRightEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Required for Serialization support - for more information see here: http://support.microsoft.com/default.aspx?scid=kb%3ben-us%3b829740  .It will also make sure the entity allows for serialization optimization, ignoring unchanged fields</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApiClientUserAccessRightEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast optimization restores the fields without reflection, so the field fix-up is
			// needed only for the other serialization modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Serialization required fixing up of fields. 
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
	
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is the empty string, the relation specified by fieldName will be followed to set the right property</summary>
		/// <param name="propertyName">Name of the property where the entity should be assigned to, or the empty string if the property should be determined based on the passed in relation.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			// There are no named relations here, so every call simply falls through to the hook.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations collection for the field specified by fieldName, which represents the foreign keys.</summary>
		/// <param name="fieldName">Name of the field for which its relations should be collected</param>
		/// <returns>A relations collection which represents the relations the specified field is part of, or empty relation collection if the field doesn't exist</returns>
		/// <remarks>Normally the base version of this method will suffice, usually the deriving class will point out that it is redundant, but to make the
		/// code stable against possible refactorings in the object model, the GetRelationsForField for the entity is added.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApiClientUserAccessRightEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the field specified by fieldName, which represents the foreign keys.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be collected.</param>
		/// <returns>A collection with relation objects which represent the relations the field with the fieldname given is involved in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			// No field of this entity takes part in a relation, so callers always get an empty
			// collection back.
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>
		/// Determines whether the given fieldName belongs to a one-way relationship where the 
		/// current entity is the referencing entity (the entity with the pointer fields).
		/// IOW, of the type "Customer has Orders, one-way" when "Order" is passed in.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// 	true if we have a one-way relationship and the passed in name is the field name 
		/// 	of the fieldname which represents the pointer field. (ex. "Customer")
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) 
			{
				case null:
					// This entity has no one-way relations of its own, so the answer for null
					// comes from the base class alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is String.Empty, the relation specified by fieldName
		/// will be followed to set the right property.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity (IEntity type because it has to be a derived type of EntityBase)</param>
		/// <param name="fieldName">Name of the field of the relation pointing towards the entity specified by relatedEntity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is String.Empty, the relation specified by fieldName
		/// will be followed to set the right property</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity (IEntity type because it has to be a derived type of EntityBase)</param>
		/// <param name="fieldName">Name of the field of the relation pointing towards the entity specified by relatedEntity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to <b>true</b> it will call an extra method, SetRelatedEntity, on his related entity on the other side, causing a recursive set. Only performed if relatedEntity is not null.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Collects the the related entities which have to be deleted with this entity, using the passed in list of related entities.
		/// Entities are included when they are depending on this entity, that is, if this entity is deleted, the related entity
		/// specified has to be deleted as well. On return, the collection contains 0 or more entities, which were referenced by this
		/// entity as "depending". 
		/// </summary>
		/// <returns>List with entities to delete.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so deleting it cascades to no other entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Collects the the related entities which also are depending on the related entity specified with this entity, 
		/// using the passed in list of related entities.
		/// Entities are included when they are depending on this entity, that is, if this entity is deleted, the related entity
		/// specified has to be deleted as well. On return, the collection contains 0 or more entities, which are referenced by this
		/// entity as "depending" but also are depending on relatedEntity.
		/// </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Collects the member entities which also are referenced by related entities. This way deeper nested structures can also be
		/// refetched later on. the entities used in member collections are returned in the list passed in. 
		///  
		/// On return, the collection contains 0 or more entities.
		/// </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// returns an array of objects which can be used to serialize an object of this type in a way which is faster then XML. The default
		/// serializer in .NET is reflection based, which poses a performance penalty when this type of object is a member of a collection.<br/>
		/// The returned byte array in the object can be used to serialize this object back as fast as possible later on. It's implemented
		/// to use our support classes to serialize which are very fast when needed.<br/>The object is serialized to a structure of consisting
		/// of value types (no strings), which are then put into an object[] array.<br/> Optimized serialization is handled by the 
		/// SerializationHelper class. When the array of objects returned is later serialized using the .NET XML serializer or binary serializer,
		/// it not use reflection to serialize this entity to XML/binary, but it uses the implementation of ISerializable to get the data to serialize.
		///	<br/>
		/// The entity has to be completely fetched, otherwise a  NotSupportedException will be thrown. 
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ApiClientUserAccessRightEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			ApiClientUserAccessRightRelations relations = new ApiClientUserAccessRightRelations();
			return relations.GetAllRelations();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entities of the type of this entity.</summary>
		/// <returns>the requested factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up through the shared cache, so the same factory instance is
			// reused rather than built again for each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserAccessRightEntityFactory));
		}
	
		/// <summary>
		/// Adds the member entity collections to the collectionquue specified
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets the member entity collections from the collection queue specified
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Determines whether this entity has populated member entities using private members in queues.
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		 protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets all related data objects, stored in a dictionary per object typ, e.g. data["ORDER"]["Customer"], where
		/// "ORDER" is the uppercased name of the referenced entity, used in 
		///  <see cref="DataAccessAdapterBase.GetDbCount(IEntityFields2, IExcludeIncludeFieldsList)"/> and
		///  <see cref="DataAccessAdapterBase.FetchIntoDataTable(DataTable, IEntityFields2, IRelationPredicateBucket, int, ISortExpression, IExcludeIncludeFieldsList, bool)"/> methods
		/// </summary>
		/// <returns>Dictionary with per type dictionaries with fieldname as key and fieldvalue as value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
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
			// The keys must match the field names exactly, because lookups by field name use them.
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntityIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntityType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApiClientUserAccessRightEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing is raised before the fields exist, and OnInitialized only after the
			// fields, validator and injection are all in place.
			OnInitializing();

			// Passing fields in reuses them as given. Otherwise a fresh, empty set is created,
			// which leaves the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so anything
			// injected can rely on both being present.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApiClientUserAccessRightRelations Relations { get { return new ApiClientUserAccessRightRelations(); } }

		#region Custom Property Hashtables
		/// <summary>Returns hashtable fieldname - custominfo which are specific to type of this entity.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>Returns hashtable per entityfieldname, containing per fieldname (of the entity) a hashtable name - value of custom properties.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ApiClientUserAccessRightEntity.CustomProperties;} }
		
		/// <summary>Returns hashtable per entityfieldname, containing per fieldname (of the entity) a hashtable name - value of custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		
		/// <summary>Returns hashtable per entityfieldname, containing per fieldname (of the entity) a hashtable name - value of custom properties.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApiClientUserAccessRightEntity.FieldsCustomProperties;} }
		#endregion

				
		/// <summary>The CreatedBy property of the Entity ApiClientUserAccessRight<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			// The getter reads the current value, so a new entity that has not been saved may hold
			// null here until the save stamps it.
			get { return (System.String)GetValue((int)ApiClientUserAccessRightFieldIndex.CreatedBy, true);}
			set	{ SetValue((int)ApiClientUserAccessRightFieldIndex.CreatedBy, value);}
		}

		/// <summary>The CreatedOn property of the Entity ApiClientUserAccessRight<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			// Casting to DateTime means reading this field while its stored value is null would
			// fail, for example on a new entity before the save stamps it.
			get { return (System.DateTime)GetValue((int)ApiClientUserAccessRightFieldIndex.CreatedOn, true);}
			set	{ SetValue((int)ApiClientUserAccessRightFieldIndex.CreatedOn, value);}
		}

		/// <summary>The EntityIdentifier property of the Entity ApiClientUserAccessRight<br/><br/></summary>
		public virtual System.String EntityIdentifier
		{
			get { return (System.String)GetValue((int)ApiClientUserAccessRightFieldIndex.EntityIdentifier, true);}
			set	{ SetValue((int)ApiClientUserAccessRightFieldIndex.EntityIdentifier, value);}
		}

		/// <summary>The EntityType property of the Entity ApiClientUserAccessRight<br/><br/></summary>
		public virtual System.Int32 EntityType
		{
			// The cast to Int32 has the same limit: reading this field while it is null would
			// fail.
			get { return (System.Int32)GetValue((int)ApiClientUserAccessRightFieldIndex.EntityType, true);}
			set	{ SetValue((int)ApiClientUserAccessRightFieldIndex.EntityType, value);}
		}

		/// <summary>The Id property of the Entity ApiClientUserAccessRight<br/><br/></summary>
		public virtual System.String Id
		{
			// The key stays null on a new entity until the caller sets it or the save assigns a
			// generated value.
			get { return (System.String)GetValue((int)ApiClientUserAccessRightFieldIndex.Id, true);}
			set	{ SetValue((int)ApiClientUserAccessRightFieldIndex.Id, value);}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Returns if the entity is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType { get {return false;}}
		
		/// <summary>Gets the type of the entity. This enum value is usable for inheritance hierarchies (if the entity is a supertype entity) to find out
		/// what subtype the entity is any instance is.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {	return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserAccessRightEntity; }
		}
		
		/// <summary>Uses reflection to perform dependency injection after some initialization method was called.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Occurs when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}

		#region Validation

		/// <summary> Occurs when validation related properties have changed. </summary>
		public event EventHandler ValidationChanged;

		/// <inheritdoc />
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event fires only when the state actually flips, so repeated validations with
				// the same outcome raise nothing.
				if (!_isValid.Equals(value))
				{
					_isValid = value;

					// validation state changed, raise event in case anybody subscribed to the unvalidated change
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private bool _isValid;

		/// <inheritdoc />
		public bool ValidateThis()
		{
			// validate
			foreach (var validationRule in _validationRules)
			{
				// A rule returns null or an empty string to pass. Any other text becomes the error
				// for the field named by the rule's key. The rules run in the dictionary's order,
				// and each field can hold at most one rule because the dictionary is keyed by
				// field name.
				var validationResult = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// set error
					SetEntityFieldError(validationRule.Key, validationResult, false);
					// Raising the property change lets bound views pick up the new error for this
					// field straight away.
					OnPropertyChanged(validationRule.Key);
				}
			}
			// update IsValidEntity state
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
        #endregion

        #region Audit Fields
        /// <summary>
        /// Fields are matched by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped, not just the exact names. This entity has no Updated
        /// fields, so only the Created pair is touched.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved on every save through the global service locator, so a
            // container must be configured before any save is attempted, or this call throws.
            var ServicesContext = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string item in this.Fields.GetFieldNames())
            {
                // Creation stamps are written only while the entity is new, so saving an existing
                // record never overwrites who created it or when.
                if (IsNew)
                {
                    if (item.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, CreatedBy keeps whatever value the
                        // caller set. CreatedOn is still stamped regardless.
                        if (ServicesContext.GetCurrentUser().UserId != null)
                            this.Fields[item].CurrentValue = ServicesContext.GetCurrentUser().UserId;
                    }
                    if (item.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, and it overwrites any
                        // CreatedOn the caller supplied for a new record.
                        this.Fields[item].CurrentValue = DateTime.Now;

                    }
                }
                if (item.EndsWith("UpdatedBy"))
                {
                    if (ServicesContext.GetCurrentUser().UserId != null)
                        this.Fields[item].CurrentValue = ServicesContext.GetCurrentUser().UserId;
                }
                if (item.EndsWith("UpdatedOn"))
                {
                    this.Fields[item].CurrentValue = DateTime.Now;
                }

            }




        }
        /// <inheritdoc />
        public bool ByPassAutoAuditing { get; set; }
        #endregion


        /// <inheritdoc />
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it changes is in place before the audit
            // stamps, validation and key assignment happen.
            base.OnBeforeEntitySave();

            // set audit fields, if required
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamps are written, so rules that check CreatedBy or
            // CreatedOn see the stamped values rather than the ones the caller left. Moving the
            // audit step below this check would let a new record fail on a field the save itself
            // was about to fill.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                // ValidateThis can report failure even when no field error is stored, so the list
                // may be null or empty. The exception is still thrown in that case, and the
                // message then holds only the header.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                // The message lists each stored field error on its own line after the fixed
                // header. For example, two failing fields give the header followed by two lines,
                // one per error text.
                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. " +
                                                       $"Please review the following errors - {Environment.NewLine}" +
                                                       $"{sb}",
                    this);
            }

            // Override Id value generation
            if (this.IsNew)
            {
                // The generator only ever fills the first key field, so it runs only when the key
                // is exactly one field, that field is typed as string and it still holds null. A
                // key the caller has already set, even to an empty string, is kept as it is.
                if (this.PrimaryKeyFields.Count == 1) // Entities with a multi-field PK are not supported by the global key generator
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
                            var IdGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides per entity whether a standard key applies.
                            // When it declines, the key stays null here and the save goes ahead
                            // without one.
                            if (IdGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var value = IdGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = value;
                            }
                        }
                    }
                }
            }
        }

        /// <inheritdoc />
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The false flag matches the one used in ValidateThis. The property change that
            // follows lets bound views show the error straight away.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
