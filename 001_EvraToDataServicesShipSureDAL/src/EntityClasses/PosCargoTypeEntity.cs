using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PosCargoType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PosCargoTypeEntity : CommonEntityBase
	{
    private static System.Collections.Generic.Dictionary<string, string> _customProperties;
    private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

    /// <summary>
    /// The custom property tables are static and built once per type, so every instance shares the
    /// same dictionaries, and changes through CustomProperties or FieldsCustomProperties affect all
    /// instances.
    /// </summary>
    static PosCargoTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
/// <summary>
/// Maps a field name to a rule that returns an error message, or null or empty when the field is
/// valid. Each instance has its own rule set, and it starts empty, so ValidateThis only reflects
/// errors already recorded until rules are added.
/// </summary>
private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		
		/// <summary> Initializes a new instance of the <see cref="PosCargoTypeEntity"/> class.</summary>
		public PosCargoTypeEntity():base("PosCargoTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PosCargoTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity, instead of creating a new one.</param>
 		/// <remarks>Be aware that by injecting dependencies you'll circumvent the original construction of the Fields object. This can lead to 
 		/// unforeseen consequences. Please make sure you know what you're doing when using this constructor.</remarks>
       	public PosCargoTypeEntity(IEntityFields2 fields):base("PosCargoTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary> Initializes a new instance of the <see cref="PosCargoTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PosCargoTypeEntity</param>
		public PosCargoTypeEntity(IValidator validator):base("PosCargoTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="PosCargoTypeEntity"/> class.</summary>
		/// <param name="cgtId">PK value for PosCargoType which data should be fetched into this PosCargoType object</param>
		public PosCargoTypeEntity(System.String cgtId):base("PosCargoTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key after initialisation keeps it from being overwritten by a fresh
			// fields object. A non-null key also stops OnBeforeEntitySave from generating one.
			this.CgtId = cgtId;
		}
		/// <summary> Initializes a new instance of the <see cref="PosCargoTypeEntity"/> class.</summary>
		/// <param name="cgtId">PK value for PosCargoType which data should be fetched into this PosCargoType object</param>
		/// <param name="validator">The custom validator object for this PosCargoTypeEntity</param>
		public PosCargoTypeEntity(System.String cgtId, IValidator validator):base("PosCargoTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CgtId = cgtId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosCargoTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the fields are already restored in a usable form, so the
			// fix-up step is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	    
		/// <summary>
		/// Sets an entity property without firing property changed related event handlers
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PosCargoTypeEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// This entity has no relations, so an empty collection is returned for every field name.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			return toReturn;
		}
		
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>
		/// Sets the related entity property to the entity specified by relatedEntity, using the relation specified by fieldName. 
		/// If setting to an EntityCollection it will add the entity to that collection ('add-to' list)
		/// </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}
		
	
		/// <summary>
		/// Unsets the related entity property to the entity specified by relatedEntity, using the relation specified by fieldName. 
		/// If setting to an EntityCollection it will remove the entity to that collection ('remove-from' list)</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity of type entityType</param>
		/// <param name="fieldName">Name of the field to unset the relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>
		/// Gets a list of all entities of type 'IEntity2' which are related to this entity through a relation of type 1:n and are depending 
		/// on this entity for their creation. Some entities depend on other entities for various reasons, this function only returns a list of Entities which depend on this entity for creation reasons. 
		/// May return an empty list.
		/// </summary>
		/// <returns>A list of all entities of type 'IEntity2' which are related to this entity through a relation of type 1:n and are depending on this entity for their creation</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>
		/// Gets a list of all entities of type 'IEntity2' which are related to this entity through a relation of type 1:n and are depending 
		/// on the other entities for their creation (so the opposite of GetDependingRelatedEntities()). Some entities depend on other entities for various reasons, this function only returns 
		/// a list of Entities on which this entity depends for creation purposes. Mostly these related entities are the opposite of GetDependingRelatedEntities(), however 
		/// for self-referencing relations or cyclic relations it's possible the returned list is partially overlapping GetDependingRelatedEntities(). 
		/// May return an empty list.
		/// </summary>
		/// <returns>A list of all entities of type 'IEntity2' which are related to this entity through a relation of type 1:n and are depending on other entities for their creation
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>
		/// Gets a list of all EntityCollections which content depends on this entity, and which will have to be updated when this entity is saved.
		/// This list is used to update dependent EntityCollections which can't create a relation to this entity automatically. An example is a SelfServicing 
		/// collection. 
		/// </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the data for serialization.</summary>
		/// <param name="info">The information.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entity classes.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosCargoTypeRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosCargoTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();
	
			OnInitClassMembersComplete();
		}
 
		/// <summary>
		/// Setups the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
            // Every field gets an empty per-field table, so lookups by any of these seven field
            // names find an entry rather than a missing key.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
		
			//	Field CgtDeleted
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgtDeleted", fieldHashtable);

			//	Field CgtId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgtId", fieldHashtable);

			//	Field CgtType
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgtType", fieldHashtable);

			//	Field CgtUpdatedBy
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgtUpdatedBy", fieldHashtable);

			//	Field CgtUpdatedOn
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgtUpdatedOn", fieldHashtable);

			//	Field Rowguid
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

			//	Field VgtId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);

		}

		/// <summary>Initialize the class empty, without any event subscriptions or perform dependency injection.</summary>
        /// <param name="validator">Validator object to use for this entity instance</param>
        /// <param name="fields">Fields object to use for this entity instance, instead of creating a new one.</param>
 		/// <remarks>Be aware that by injecting dependencies you'll circumvent the original construction of the Fields object. This can lead to 
 		/// unforeseen consequences. Please make sure you know what you're doing when using this constructor.</remarks>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            // Fields must exist before InitClassMembers runs, because dependency injection and
            // member setup may touch them.
            OnInitializing();
            // A supplied fields object replaces the generated one as is, so it must match this
            // entity's field layout.
            this.Fields = fields ?? CreateFields();
            Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
       	
		/// <summary>Returns the relations object which holds all relations of this entity with other entity classes.</summary>
       	public static PosCargoTypeRelations Relations { get { return new PosCargoTypeRelations(); } }

		/// <summary>
		/// Custom Properties hashtable, which is a table of 'persistent' custom properties for this entity, which are custom properties which are not dependent on fields
		/// Keys are strings, values can be anything
		/// </summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available when using the full .NET framework</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PosCargoTypeEntity.CustomProperties; }
		}

		/// <summary>
		/// Fields Custom Properties hashtable, which is a table of 'per field' custom properties. first key is fieldname, 2nd key is propertyname, value can be anything
		/// </summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>Only available when using the full .NET framework</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PosCargoTypeEntity.FieldsCustomProperties; }
		}

		/// <summary>The CgtDeleted property of the Entity PosCargoType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCargoType"."CgtDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CgtDeleted
		{
			get { return (bool)GetValue((int)PosCargoTypeFieldIndex.CgtDeleted, true); }
			set	{ SetValue((int)PosCargoTypeFieldIndex.CgtDeleted, value); }
		}

		/// <summary>The CgtId property of the Entity PosCargoType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCargoType"."CgtId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CgtId
		{
			get { return (System.String)GetValue((int)PosCargoTypeFieldIndex.CgtId, true); }
			set	{ SetValue((int)PosCargoTypeFieldIndex.CgtId, value); }
		}

		/// <summary>The CgtType property of the Entity PosCargoType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCargoType"."CgtType".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CgtType
		{
			get { return (System.String)GetValue((int)PosCargoTypeFieldIndex.CgtType, true); }
			set	{ SetValue((int)PosCargoTypeFieldIndex.CgtType, value); }
		}

		/// <summary>The CgtUpdatedBy property of the Entity PosCargoType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCargoType"."CgtUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CgtUpdatedBy
		{
			get { return (System.String)GetValue((int)PosCargoTypeFieldIndex.CgtUpdatedBy, true); }
			set	{ SetValue((int)PosCargoTypeFieldIndex.CgtUpdatedBy, value); }
		}

		/// <summary>The CgtUpdatedOn property of the Entity PosCargoType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCargoType"."CgtUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual Nullable<System.DateTime> CgtUpdatedOn
		{
			// Read without a default, so an unset value comes back as null rather than a default
			// date. The column itself is not nullable, and it is filled on save through auditing.
			get { return (Nullable<System.DateTime>)GetValue((int)PosCargoTypeFieldIndex.CgtUpdatedOn, false); }
			set	{ SetValue((int)PosCargoTypeFieldIndex.CgtUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PosCargoType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCargoType"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			// Not nullable in the table, yet nothing here assigns it, so it must be set by the
			// caller or by the database.
			get { return (Nullable<System.Guid>)GetValue((int)PosCargoTypeFieldIndex.Rowguid, false); }
			set	{ SetValue((int)PosCargoTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>The VgtId property of the Entity PosCargoType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCargoType"."VgtId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VgtId
		{
			get { return (System.String)GetValue((int)PosCargoTypeFieldIndex.VgtId, true); }
			set	{ SetValue((int)PosCargoTypeFieldIndex.VgtId, value); }
		}
		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Indicates whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Returns the EntityType value as enum</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosCargoTypeEntity; } }
		
		
		#region Custom Entity code

		/// <summary>Invoked from the constructor of this entity. Override customize the entity after creation</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		/// <summary>
        /// Occurs when validation status has changed
		/// </summary>
        public event EventHandler ValidationChanged;
        /// <summary>
        /// Private field for IsValidEntity property.
        /// </summary>
        private bool _isValid;

        /// <summary>
        /// Gets or sets whether this entity is valid.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when validity actually changes, so repeated validations
                // that give the same result raise no notifications.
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
        /// Validate the entity, and return if the entity is valid, or not.
        /// </summary>
        /// <remarks>Note : This doesn't reset the entity to valid.</remarks>
        public bool ValidateThis()
        {
            foreach (var rule in this._validationRules)
            {
                var result = rule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    // Raising the property change lets bound views pick up the new error text for
                    // that field.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is decided from all recorded field errors, not only from those added by
            // this call. An error set through SetRelatedEntityFieldError therefore also makes the
            // entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

          /// <summary>
        /// Supporting Method - Set Entity Fields' Audit Fields
        /// </summary>
        private void SetAuditFields()
        {
            // This resolves the user service from the global service locator, so the locator must
            // be configured before any save that is not bypassed. Without it, the save fails here.
            var serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
            var lookupService = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // The user is written only when the current user service returns a
                        // non-null id. Otherwise the field keeps whatever value it had before.
                        if (lookupService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = lookupService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // The timestamp uses local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (lookupService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = lookupService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When set, the audit fields are left exactly as the caller set them, but validation and
        /// key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Method to ensure that any Auditing and Validation is done before save
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Any non-empty message from a rule, or any field error already recorded on the
            // entity, blocks the save with an ORMEntityValidationException that lists every error
            // message on its own line. Field names are not included in the message, only the error
            // texts.
            if (!ValidateThis())
            {
                var errorMessage = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }

            // A key is generated only when all four conditions hold: the entity is new, it has
            // exactly one primary key field, that field is a string, and no value has been set. A
            // caller who assigns CgtId, for example through the constructor that takes cgtId,
            // keeps that value and the generator is never asked.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides per entity whether the standard identifier
                            // scheme applies. When it declines, the key stays null and the save
                            // proceeds without a generated value.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var id = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error against a field from outside the entity. It counts toward the next
        /// ValidateThis and raises a property change so that bindings refresh.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

	}
}
