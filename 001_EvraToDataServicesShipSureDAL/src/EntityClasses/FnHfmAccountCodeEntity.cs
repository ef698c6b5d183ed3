using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnHfmAccountCode'.<br/><br/></summary>
	[Serializable]
	public class FnHfmAccountCodeEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FnHfmAccountCodeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error text, or null or empty when the field
		/// is valid. It is per instance and starts empty, so it holds only rules added to this
		/// instance.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public FnHfmAccountCodeEntity() : base("FnHfmAccountCodeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnHfmAccountCodeEntity(IEntityFields2 fields) : base("FnHfmAccountCodeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this FnHfmAccountCodeEntity</param>
		public FnHfmAccountCodeEntity(IValidator validator) : base("FnHfmAccountCodeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="hacId">PK value for FnHfmAccountCode which data should be fetched into this FnHfmAccountCode object</param>
		public FnHfmAccountCodeEntity(System.String hacId) : base("FnHfmAccountCodeEntity")
		{
			InitClassEmpty(null, null);
			this.HacId = hacId;
		}

		/// <summary> CTor</summary>
		/// <param name="hacId">PK value for FnHfmAccountCode which data should be fetched into this FnHfmAccountCode object</param>
		/// <param name="validator">The custom validator object for this FnHfmAccountCodeEntity</param>
		public FnHfmAccountCodeEntity(System.String hacId, IValidator validator) : base("FnHfmAccountCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.HacId = hacId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> Serialization info parameter.</param>
		/// <param name="context"> Serialization context parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnHfmAccountCodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the base deserializer restores the field info itself.
			// Otherwise it has to be fixed up here from the field provider.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		#region Related Entity Handling

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no relations, so every field name yields an empty collection.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. </summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="StreamingContext"/>) for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FnHfmAccountCodeEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnHfmAccountCodeRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnHfmAccountCodeEntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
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
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each of the eight fields gets its own empty dictionary, so lookups by field name
			// always find an entry for these names. Adding a field means adding a line here, or
			// lookups for it will miss.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HacCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HacCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HacId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HacUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HacUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowguId", fieldHashtable);
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnHfmAccountCodeRelations Relations
		{
			// A new relations object is built on every access, not cached.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnHfmAccountCodeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnHfmAccountCodeEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnHfmAccountCodeEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the AccId property of the Entity FnHfmAccountCode<br/><br/><br/></summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FnHfmAccountCodeFieldIndex.AccId, true); }
			set	{ SetValue((int)FnHfmAccountCodeFieldIndex.AccId, value); }
		}

		/// <summary> Gets / sets the value of the ChhId property of the Entity FnHfmAccountCode<br/><br/><br/></summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)FnHfmAccountCodeFieldIndex.ChhId, true); }
			set	{ SetValue((int)FnHfmAccountCodeFieldIndex.ChhId, value); }
		}

		/// <summary> Gets / sets the value of the HacCreatedBy property of the Entity FnHfmAccountCode<br/><br/><br/></summary>
		public virtual System.String HacCreatedBy
		{
			get { return (System.String)GetValue((int)FnHfmAccountCodeFieldIndex.HacCreatedBy, true); }
			set	{ SetValue((int)FnHfmAccountCodeFieldIndex.HacCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the HacCreatedOn property of the Entity FnHfmAccountCode<br/><br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HacCreatedOn
		{
			// The false flag differs from the string getters. Combined with the nullable type, an
			// unset date comes back as null rather than a default date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnHfmAccountCodeFieldIndex.HacCreatedOn, false); }
			set	{ SetValue((int)FnHfmAccountCodeFieldIndex.HacCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the HacId property of the Entity FnHfmAccountCode<br/><br/><br/></summary>
		public virtual System.String HacId
		{
			get { return (System.String)GetValue((int)FnHfmAccountCodeFieldIndex.HacId, true); }
			set	{ SetValue((int)FnHfmAccountCodeFieldIndex.HacId, value); }
		}

		/// <summary> Gets / sets the value of the HacUpdatedBy property of the Entity FnHfmAccountCode<br/><br/><br/></summary>
		public virtual System.String HacUpdatedBy
		{
			get { return (System.String)GetValue((int)FnHfmAccountCodeFieldIndex.HacUpdatedBy, true); }
			set	{ SetValue((int)FnHfmAccountCodeFieldIndex.HacUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the HacUpdatedOn property of the Entity FnHfmAccountCode<br/><br/><br/></summary>
		public virtual System.Nullable<System.DateTime> HacUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnHfmAccountCodeFieldIndex.HacUpdatedOn, false); }
			set	{ SetValue((int)FnHfmAccountCodeFieldIndex.HacUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the RowguId property of the Entity FnHfmAccountCode<br/><br/><br/></summary>
		public virtual System.Guid RowguId
		{
			get { return (System.Guid)GetValue((int)FnHfmAccountCodeFieldIndex.RowguId, true); }
			set	{ SetValue((int)FnHfmAccountCodeFieldIndex.RowguId, value); }
		}

		/// <summary> Indicates what kind of inheritance is used for the entity hierarchy this entity type is part of.</summary>
		/// <remarks>Inheritance information is available for entity types (classes) which are part of inheritance hierarchies. <br/>The value returned will only be meaningful for entity types which are part of entity hierarchies. 
		/// <br/></remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Indicates whether the entity type represented by instances of this classes is a sub entity type in an inheritance hierarchy.</summary>
		/// <remarks>Using inheritance information, it's possible to fetch related inheritance hierarchies of objects in a 
		/// single call to the database. 
		/// <br/></remarks>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary> Returns the numeric value of the entity type of this object. Is only useful for entity inheritance, for not abstract entity type. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Fixed type number for this entity. It must stay unique among the entity types and
			// must not be changed on its own.
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnHfmAccountCodeEntity;}
		}

		#endregion


		#region Custom Entity code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Generated Constructor Helpers

		private void InitClassMembers()
		{

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion

		/// <summary>
		/// The order matters. Fields must exist before the validator and member setup use them, and
		/// OnInitialized runs last so overrides see a fully built entity. A null fields argument
		/// means a fresh field set is created.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			Fields = fields ?? CreateFields();

			Validator = validator;

			InitClassMembers();		

			OnInitialized();
		}

		#endregion

		#region Validation Implementation

		/// <summary> Event that gets raised when there is a change in validation for the code first DnO instance that implements this interface.</summary>
		public event System.EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get { return _isValid; }

			// The event fires only when the value actually changes. Setting the same value twice
			// raises it once.
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A rule returning null or empty passes, and any other text
		/// becomes the error for the field named by the rule's key. The result reflects all field
		/// errors present afterwards, not only those set by this call.
		/// </summary>
		public bool ValidateThis(){
		 
			foreach(var validator in _validationRules)
			{
				var result = validator.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validator.Key, result, false);
					// EntityCore derived classes don't trigger OnPropertyChanged when this is set, so call manually to notify user code when that's the case.
					this.OnPropertyChanged(validator.Key);
				}
			}

			// Errors already on the entity from earlier calls, such as SetRelatedEntityFieldError,
			// also make this false, because nothing here clears them first. With no rules
			// registered, the result depends only on those existing errors.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion


        #region Auditing Event
        /// <summary>
        /// Stamps audit columns by name suffix, not by fixed field, so it matches any field ending
        /// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn. Here that means the four Hac audit
        /// fields.
        /// </summary>
        private void SetAuditFields()
        {
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            //Set related audit columns
            var auditColumns = Fields.GetFieldNames();
            foreach (var auditColumn in auditColumns)
            {
                // Created stamps are written only for new records, so an update keeps the original
                // creator and time. Updated stamps are written on every save, including the first.
                if (IsNew)
                {
                    if (auditColumn.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the by-field keeps whatever value it
                        // already had, while the on-field is still set to now. The user service is
                        // asked again for each matching column.
                        if (currentUserService.GetCurrentUser().UserId != null)
                            Fields[auditColumn].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }

                    if (auditColumn.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now, not UTC, so stored stamps follow the
                        // server's clock and time zone.
                        Fields[auditColumn].CurrentValue = DateTime.Now;
                    }
                }

                if (auditColumn.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                        Fields[auditColumn].CurrentValue = currentUserService.GetCurrentUser().UserId;
                }

                if (auditColumn.EndsWith("UpdatedOn"))
                {
                    Fields[auditColumn].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, the save leaves all four audit fields as the caller set them. Validation and
        /// key assignment still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion


        /// <summary>
        /// Runs in a fixed order: audit stamps first, then validation, then key assignment.
        /// Stamping before validation lets rules see the filled-in creator, updater and times.
        /// Validating before key generation means a rejected save never asks the generator for a
        /// key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Any validation failure aborts the save by throwing, so nothing is written. The
            // message joins every field error on its own line after the fixed lead sentence.
            if (!ValidateThis())
            {
                StringBuilder combinedErrorMessage = new StringBuilder();
                // The error dictionary can be null even when validation fails, so it is checked
                // before use. In that case only the lead sentence is thrown.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorDescription in DataErrorInfoErrorsPerField)
                    {
                        combinedErrorMessage.Append(Environment.NewLine);
                        combinedErrorMessage.Append(errorDescription.Value);
                    }
                }
 
                throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, combinedErrorMessage.ToString()), this);
            }

            // A key is assigned only for a new record with exactly one string key field that is
            // still null. Composite keys, non-string keys and keys already set by the caller are
            // left untouched.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof (System.String))
                    {
                        // An empty string counts as set, so only a null key triggers generation.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme. If it says no, the key stays null and the save
                            // goes on without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var value = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the field error at run time instead of from an attribute.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            // Setting a field error does not raise a property change on its own, so it is raised
            // here to let bound user code show the error.
            OnPropertyChanged(fieldname);
        }
    }
}
