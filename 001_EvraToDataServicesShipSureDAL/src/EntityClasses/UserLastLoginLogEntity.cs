using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserLastLoginLog'.<br/><br/></summary>
	[Serializable]
	public partial class UserLastLoginLogEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		static UserLastLoginLogEntity()
		{
			// The static tables are built once per type, before any instance exists, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary> The validation rules for this entity.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="UserLastLoginLogEntity"/> class.</summary>
		public UserLastLoginLogEntity():base("UserLastLoginLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="UserLastLoginLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserLastLoginLogEntity(IEntityFields2 fields):base("UserLastLoginLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="UserLastLoginLogEntity"/> class using a specific validator.</summary>
		/// <param name="validator">Validator to use for this entity.</param>
		public UserLastLoginLogEntity(IValidator validator):base("UserLastLoginLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
					
		/// <summary> Initializes a new instance of the <see cref="UserLastLoginLogEntity"/> class.</summary>
		/// <param name="ulgId">Primary key</param>
		public UserLastLoginLogEntity(System.String ulgId):base("UserLastLoginLogEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because InitClassEmpty replaces Fields and
			// would drop an earlier value. A non-null key here also stops the save from generating
			// one.
			this.UlgId = ulgId;
		}

		/// <summary> Initializes a new instance of the <see cref="UserLastLoginLogEntity"/> class.</summary>
		/// <param name="ulgId">Primary key</param>
		/// <param name="validator">Validator to use for this entity.</param>
		public UserLastLoginLogEntity(System.String ulgId, IValidator validator):base("UserLastLoginLogEntity")
		{
			InitClassEmpty(validator, null);
			this.UlgId = ulgId;
		}

		/// <summary>Protected constructor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserLastLoginLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base class handles field info itself; any other mode
			// needs this fixup so the deserialized fields are linked to this entity's field
			// metadata again.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;	
			}
			// No relation properties are handled here, so every name goes on to the partial hook
			// unchanged.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations for the field with the fieldname specified which are of one of the relation types specified.</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>RelationCollection with relation objects between this entity and related entities, related to this entity, for the specified field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified which are of one of the relation types specified.</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>RelationCollection with relation objects between this entity and related entities, related to this entity, for the specified field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// There are no relations, so every field name, including null, gets an empty
			// collection.
			switch(fieldName)
			{
				default:
					break;	
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations here, the answer for a null name comes entirely
					// from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>UnSets the related entity of the specified type.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> and the related entity has a 1:n relation, the opposite related entity will be removed of it's collection of this entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets the depending related entities (holding the PK fields of this entity) as a list of entities.</summary>
		/// <returns>Collection with zero or more IEntity2 objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent related entities (which are depending on the PK fields of this entity) as a list of entities.</summary>
		/// <returns>Collection with zero or more IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related entities of type 'EntityCollection' which are related to this entity.</summary>
		/// <returns>Collection with zero or more IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Performs the serialization process for data which isn't serialized using the [Serializable] attribute.</summary>
		/// <param name="info">The SerializationInfo instance to use.</param>
		/// <param name="context">The StreamingContext instance to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This entity has no related entities or collections, so nothing extra is written and
			// the base class serializes all of the data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ }
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity, with the specified type. (contained in the base class)</summary>
		/// <returns>CollectionEntityRelation with the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserLastLoginLogRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is the entity factory instance for this entity.</summary>
		/// <returns>The EntityFactory instance which produces entity objects for this entity.</returns>	
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserLastLoginLogEntityFactory));
		}
		/// <summary>Adds the member collections (if any) to the collectionsQueue , which will be processed by CommitEntityDeleteHelper</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Extracts the tuple collections out of the queue which were added using AddToMemberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if any member entity collection is populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member collections (if any) on the queue specified which have to be saved /deleted first.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, as a bitarray of type BitArray if fixed count, otherwise a Dictionary(of int, Boolean)
		/// 'true' value indicates that the collection has to be put onto the queue, otherwise it will not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the RelatedData of any related element, meaning other entities as well as nested navigator targets if they have value semantics. Can be used for validation and preprocessing of an element's
		/// RelatedData state</summary>
		/// <returns>Dictionary containing RelatedData with string as key which is the name of the RelatedData element, and object as the actual instance of the RelatedData element requested</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Initializes all class members using service injection (if possible).</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table, so a lookup by any of these field names finds an
			// entry. A name not listed here is absent, and indexing by it throws.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ConnectionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgClientAppVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgClientDeviceName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgClientExtraDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgClientIpAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgClientOs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgIsSuccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgLogInAttemptedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgLoginUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgLoginUserName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgSiteId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UlgUserPrimaryRole", fieldHashtable);
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this UserLastLoginLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields makes the entity reuse them, as when a factory builds it from fetched
			// data. Passing null creates a fresh, empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can rely on both being in place.
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>Gets the relations of type 'UserLastLoginLog'</summary>
		/// <returns></returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserLastLoginLogRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserLastLoginLogRelations(); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns></returns>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }



		/// <summary>Gets the custom properties for a certain fieldname for this entity type</summary>
		/// <returns></returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties per field for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary>The AppId property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.AppId, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.AppId, value); }
		}
		/// <summary>The ConnectionId property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String ConnectionId
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.ConnectionId, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.ConnectionId, value); }
		}
		/// <summary>The Rowguid property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserLastLoginLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.Rowguid, value); }
		}
		/// <summary>The UlgClientAppVersion property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String UlgClientAppVersion
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.UlgClientAppVersion, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgClientAppVersion, value); }
		}
		/// <summary>The UlgClientDeviceName property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String UlgClientDeviceName
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.UlgClientDeviceName, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgClientDeviceName, value); }
		}
		/// <summary>The UlgClientExtraDetails property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String UlgClientExtraDetails
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.UlgClientExtraDetails, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgClientExtraDetails, value); }
		}
		/// <summary>The UlgClientIpAddress property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String UlgClientIpAddress
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.UlgClientIpAddress, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgClientIpAddress, value); }
		}
		/// <summary>The UlgClientOs property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String UlgClientOs
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.UlgClientOs, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgClientOs, value); }
		}
		/// <summary>The UlgId property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String UlgId
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.UlgId, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgId, value); }
		}
		/// <summary>The UlgIsSuccess property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual Nullable<System.Boolean> UlgIsSuccess
		{
			// Unlike the string and Guid getters, the nullable getters pass false as the second
			// argument to GetValue.
			get { return (Nullable<System.Boolean>)GetValue((int)UserLastLoginLogFieldIndex.UlgIsSuccess, false); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgIsSuccess, value); }
		}
		/// <summary>The UlgLogInAttemptedOn property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> UlgLogInAttemptedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)UserLastLoginLogFieldIndex.UlgLogInAttemptedOn, false); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgLogInAttemptedOn, value); }
		}
		/// <summary>The UlgLoginUserId property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String UlgLoginUserId
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.UlgLoginUserId, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgLoginUserId, value); }
		}
		/// <summary>The UlgLoginUserName property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String UlgLoginUserName
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.UlgLoginUserName, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgLoginUserName, value); }
		}
		/// <summary>The UlgSiteId property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String UlgSiteId
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.UlgSiteId, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgSiteId, value); }
		}
		/// <summary>The UlgUserPrimaryRole property of the Entity UserLastLoginLog<br/><br/></summary>
		public virtual System.String UlgUserPrimaryRole
		{
			get { return (System.String)GetValue((int)UserLastLoginLogFieldIndex.UlgUserPrimaryRole, true); }
			set	{ SetValue((int)UserLastLoginLogFieldIndex.UlgUserPrimaryRole, value); }
		}
	
		/// <summary>Returns the InheritanceHierarchyType value for this entity. If the entity isn't in any hierarchy the value will default to None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype and therefore is actually persisted inside a different table then the table related to this entity, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Returns the value of the entity's discriminator column which indicates the entitytype instantiated for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			// This fixed number identifies the entity type within the generated model, so it has
			// to stay unique and unchanged for this type.
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserLastLoginLogEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Entity Validation

        /// <summary> Event which is invoked when the validation state of this entity has changed.</summary>
        public event EventHandler ValidationChanged;

        /// <summary> Whether this entity is in a valid state.</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so repeated validations
                // with the same outcome raise it once.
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

        /// <summary> Validates this entity.
        /// Use DataErrorInfoErrorsPerField to get all the errors. </summary>
        /// <returns>Whether all validation rules passed.</returns>
        public bool ValidateThis()
        {
            // Every rule runs, and each non-empty message is recorded against the rule's key as a
            // field error. A rule that returns null or an empty string counts as passing and
            // clears nothing that was set before.
            foreach (var kvp in _validationRules)
            {
                var result = kvp.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(kvp.Key, result, false);
                    OnPropertyChanged(kvp.Key);
                }
            }
            // The result comes from all recorded field errors, not only those found by this run,
            // so errors set earlier through SetRelatedEntityFieldError also make the entity
            // invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        #endregion
        /// <summary>Optional interface for Auditing. Set data in fields only used for audit. </summary>
        private void SetAuditFields()
        {
            // The current user service is resolved through the service locator on every save, so a
            // locator with no IContextUserService registered makes each save throw before
            // validation runs.
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Creation fields are stamped only while the entity is new, so an update never
                // overwrites who created the row or when.
                if (IsNew)
                {
                    // Matching is by name suffix, so any field ending in CreatedBy is stamped. A
                    // null current user id leaves the field as it was rather than writing null.
                    if (fieldname.EndsWith("CreatedBy")) if (user.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
                    // DateTime.Now is local server time, not UTC, so stored times follow the
                    // server's time zone.
                    if (fieldname.EndsWith("CreatedOn")) Fields[fieldname].CurrentValue = DateTime.Now;
                }
                // Update fields are stamped on every save, including the first insert, so a new
                // row starts with UpdatedBy and UpdatedOn equal to its creation values.
                if (fieldname.EndsWith("UpdatedBy")) if (user.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
                if (fieldname.EndsWith("UpdatedOn")) Fields[fieldname].CurrentValue = DateTime.Now;
            }
        }
        /// <summary> Allows the developer to disable the default auditing of the generic entity.</summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary> Called when [before entity save]. Perform magic here, like validation </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing to true skips all audit stamping for this save; the
            // fields keep whatever values the caller set.
            if (!ByPassAutoAuditing) SetAuditFields();

            // Validation runs after the audit fields are filled, so rules that read CreatedOn,
            // UpdatedBy or similar fields see the values being saved. Any failed rule stops the
            // save with an exception that lists every field error, one per line.
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + 
                                                       Environment.NewLine + errors.ToString(), this);
            }

            // auto fills the PK field if the PK is of EvraToStandardIdentifier and the PK is a string
            if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (string) && PrimaryKeyFields[0].CurrentValue == null)
            {
                    var keygen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                    // The generator decides per entity whether the standard identifier applies;
                    // when it returns false the key stays null and the save continues with no key
                    // filled in here.
                    if (keygen.IsEvraToStandardIdentifier(this)){
                        var pkey = keygen.GeneratePrimaryKey(this);
                        PrimaryKeyFields[0].CurrentValue = pkey;
                    }
            }	

        }
        /// <summary>
        /// Lets code outside the entity record a field error that ValidateThis then counts, because
        /// it checks every recorded error. The PropertyChanged call lets bound views refresh the
        /// error display.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

    }
}
