using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewTrainingMatrixTemplateType'. <br/><br/>
	/// </summary>
	[Serializable]
	public class CrewTrainingMatrixTemplateTypeEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary>
		/// The custom property tables are shared by all instances and built once, before any
		/// instance exists.
		/// </summary>
		static CrewTrainingMatrixTemplateTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name; the key is also the field that receives the error
		/// message. No rules are registered in this class, so ValidateThis relies on errors
		/// recorded elsewhere.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTrainingMatrixTemplateTypeEntity"/> class.
		/// </summary>
		public CrewTrainingMatrixTemplateTypeEntity():base("CrewTrainingMatrixTemplateTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTrainingMatrixTemplateTypeEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingMatrixTemplateTypeEntity(IEntityFields2 fields):base("CrewTrainingMatrixTemplateTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTrainingMatrixTemplateTypeEntity"/> class using a <see cref="IValidator"/>.
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixTemplateTypeEntity</param>
		public CrewTrainingMatrixTemplateTypeEntity(IValidator validator):base("CrewTrainingMatrixTemplateTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTrainingMatrixTemplateTypeEntity"/> class.
		/// </summary>
		/// <param name="id">PK value for CrewTrainingMatrixTemplateType which data should be fetched into this CrewTrainingMatrixTemplateType object</param>
		public CrewTrainingMatrixTemplateTypeEntity(System.String id):base("CrewTrainingMatrixTemplateTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so this only places the value in the fields; it
			// does not load the row by itself.
			Id = id;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTrainingMatrixTemplateTypeEntity"/> class.
		/// </summary>
		/// <param name="id">PK value for CrewTrainingMatrixTemplateType which data should be fetched into this CrewTrainingMatrixTemplateType object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixTemplateTypeEntity</param>
		public CrewTrainingMatrixTemplateTypeEntity(System.String id, IValidator validator):base("CrewTrainingMatrixTemplateTypeEntity")
		{
			InitClassEmpty(validator, null);
			Id = id;
		}
		
		/// <summary>
		/// Protected constructor for deserialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTrainingMatrixTemplateTypeEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// With fast serialization optimization the fixup is skipped; in every other mode the
			// field info must be reattached after deserialization before the fields can be used.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}

		/// <summary>See <see cref="EntityCore{TEntity}.SetRelatedEntityProperty"/> for more information.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
						
			// __LLBLGENPRO_USER_CODE_REGION_START OnSetRelatedEntityProperty
			this.OnSetRelatedEntityProperty(propertyName, entity);
			// __LLBLGENPRO_USER_CODE_REGION_END            
		}
		
		/// <summary>See <see cref="EntityCore{TEntity}.GetRelationsForFieldOfType"/> for more information.</summary>
		/// <param name="fieldName">Name of the field</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relation objects which represent the relation the fieldName specified is mapped on.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

								
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			return relations;
		}
		
		/// <summary>See <see cref="EntityCore{TEntity}.CheckOneWayRelations"/> for more information.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// With no relations mapped this count stays zero and the decision always falls through
			// to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			if (numberOfOneWayRelations > 0)
			{
				return true;
			}

			// __LLBLGENPRO_USER_CODE_REGION_END
			return base.CheckOneWayRelations(propertyName);
		}				
		
		/// <summary>See <see cref="EntityCore{TEntity}.SetRelatedEntity"/> for more information.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				default:
					break;
			}
						
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>See <see cref="EntityCore{TEntity}.UnsetRelatedEntity"/> for more information.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				default:
					break;
			}
						
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a list of all entities this instance has a reference to. Only entities currently in memory are returned, is a helper method for serialization.</summary>
		/// <returns>List with all in-memory referenced entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
						
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this instance is depending on, meaning: entities which have to be persisted prior to this entity. Only entities currently in memory are returned, is a helper method for serialization.</summary>
		/// <returns>List with all entities this instance depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
									
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this instance. Only collections currently in memory are returned, is a helper method for serialization.</summary>
		/// <returns>List with all 1:n and m:n related entities for this instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixTemplateTypeEntity.</summary>
		/// <returns>List with all relation objects of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingMatrixTemplateTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixTemplateTypeEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);			
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether [has populated member entity collections].</summary>
		/// <returns><c>true</c> if [has populated member entity collections]; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gathers the related data.</summary>
		/// <returns>A dictionary with all the data stored inside entities stored in member variables of this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
									
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The tables are treated as read-only after setup; the properties below hand out these
			// same instances, so changing them at runtime affects every entity of this type.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets an entry, each with an empty property table, so a lookup by
			// any of these field names finds a table rather than failing.
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedDate", fieldHashtable);
		}
		#endregion
	
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixTemplateTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created, so the entity always has
			// fields before members are initialized.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member initialization runs after Fields and Validator are set, so dependency
			// injection sees a fully formed field set.
			InitClassMembers();

			OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary> Gets the relation objects, needed to create a prefetch path for this entity. Also useful for relation object introspection </summary>
		/// <remarks> API Method to be used for runtime information gathering of Relation objects, which are referred to by fieldname. Do not remove</remarks>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixTemplateTypeRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixTemplateTypeRelations(); }
		}
		
		/// <summary> The custom properties for this entity type. </summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the custom property hashtable of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable instance holding the custom properties for that field.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.
		/// Will return the custom properties of the actual type of this instance, not the static meta-data for the FieldsCustomProperties. </remarks>
		[Browsable(false), XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; }
		}		


		/// <summary> The Active property of the Entity CrewTrainingMatrixTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixTemplateType"."Active".<br/>
		/// Property is of type System.Boolean.</remarks>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.Active, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.Active, value); }
		}

		/// <summary> The CreatedBy property of the Entity CrewTrainingMatrixTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixTemplateType"."CreatedBy".<br/>
		/// Property is of type System.String.</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedDate property of the Entity CrewTrainingMatrixTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixTemplateType"."CreatedDate".<br/>
		/// Property is of type System.DateTime.</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.CreatedDate, value); }
		}

		/// <summary> The Description property of the Entity CrewTrainingMatrixTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixTemplateType"."Description".<br/>
		/// Property is of type System.String.</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.Description, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.Description, value); }
		}

		/// <summary> The Id property of the Entity CrewTrainingMatrixTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixTemplateType"."Id".<br/>
		/// Property is of type System.String.</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.Id, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.Id, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewTrainingMatrixTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixTemplateType"."rowguid".<br/>
		/// Property is of type System.Guid.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdatedBy property of the Entity CrewTrainingMatrixTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixTemplateType"."UpdatedBy".<br/>
		/// Property is of type System.String.</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedDate property of the Entity CrewTrainingMatrixTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixTemplateType"."UpdatedDate".<br/>
		/// Property is of type Nullable&lt;System.DateTime&gt;.<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> UpdatedDate
		{
			// Unlike the other getters this passes false, matching the nullable type so a database
			// null comes back as null rather than a default value.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.UpdatedDate, false); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateTypeFieldIndex.UpdatedDate, value); }
		}
		
        /// <summary> Returns whether or not this entity is in a hierarchyType; if true, the entity is either a super type or a subtype.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Returns whether or not this entity is a subtype; if true, the entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This type value identifies the entity to the framework and must stay unique among
			// the entity types.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixTemplateTypeEntity; }
		}

		#endregion


		#region Custom Entity code


		/// <summary> Method called from the constructor to initialize the class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized



			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        #region Entity Validation
        /// <summary>Event raised when [validation changed].</summary>
        public event EventHandler ValidationChanged;

        /// <summary>Gets a value indicating whether this instance is valid entity.</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on an actual change of the flag, so repeated validations
                // with the same outcome raise nothing.
                if (_isValid == value) return;
                _isValid = value;
                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Validates the this object</summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value.Invoke();
                // A rule reports failure by returning a non-empty message; null or an empty string
                // means the rule passed and no error is recorded for that field.
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    // Raising the change notification for the field lets bound views pick up the
                    // new error text for that field.
                    OnPropertyChanged(rule.Key);
                }
            }

            // The result depends on all recorded field errors, not only on rules that failed in
            // this pass, so an error set earlier by another path also makes the entity invalid. An
            // empty rule set with no recorded errors counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #region Audit Auto

        /// <summary>Sets the audit fields.</summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save, so a container
            // registration must exist before any entity is saved unless ByPassAutoAuditing is set.
            var userContext = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {

                    // Field names are matched by suffix, so any field ending in this text is
                    // stamped; the created values are written only while the record is new and
                    // kept on later saves.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // The user id is read twice from the context service; when it is null the
                        // existing field value is left as it is rather than cleared.
                        if (userContext.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
                    }

                    // Only fields ending in "CreatedOn" or "UpdatedOn" get a timestamp here; this
                    // entity's date fields end in "Date", so the suffix test alone decides whether
                    // they are touched.
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is stored, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                // The updated-by stamp applies to both new and existing records, so a new record
                // gets the same user in its created and updated fields.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userContext.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>Gets or sets the byPassAutoAuditing.</summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion

        /// <summary>Method called just before the save process for an entity</summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, before auditing, validation and key assignment.
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing skips all audit stamping, so whatever values the caller
            // placed in the audit fields are saved unchanged.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled in, so rules see the user and date
            // values that will be saved; a failed check throws and the save does not proceed.
            if (!ValidateThis())
            {
                var errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                // The message lists every field error collected so far, one per line, including
                // errors set earlier through SetRelatedEntityFieldError and not only those from
                // the rules run just now.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

            if (IsNew)
            {
                // A generated key is assigned only for a new record with a single string key that
                // is still null; an explicit id passed to the constructor, or a composite key,
                // leaves the key untouched.
                if (PrimaryKeyFields.Count == 1)
                {

                    // ASSIGN A PRIMARY KEY VALUE OF THE TYPE string
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // The PK value is null, so we generate a value.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // This returns from the whole save hook, not just the key step, so
                            // when the generator rejects the entity no key is assigned and nothing
                            // after this runs; validation and auditing have already happened
                            // above.
                            if (!generator.IsEvraToStandardIdentifier(this)) return;
                            var id = generator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = id;
                        }
                    }
                }
            }
        }

        /// <summary>Sets the specified fieldname error.</summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Errors set here stay recorded and will make the next ValidateThis call and any save
            // fail until cleared.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
        #endregion
	}
}
