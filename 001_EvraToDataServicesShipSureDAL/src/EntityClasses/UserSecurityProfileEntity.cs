///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserSecurityProfile'.<br/><br/></summary>
	[Serializable]
	public class UserSecurityProfileEntity : CommonEntityBase
	{
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	
		private bool _isValid;

		#region Class Constructors

		static UserSecurityProfileEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="UserSecurityProfileEntity"/> class.</summary>
		public UserSecurityProfileEntity():base("UserSecurityProfileEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="UserSecurityProfileEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserSecurityProfileEntity(IEntityFields2 fields):base("UserSecurityProfileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="UserSecurityProfileEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this UserSecurityProfileEntity</param>
		public UserSecurityProfileEntity(IValidator validator):base("UserSecurityProfileEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> Initializes a new instance of the <see cref="UserSecurityProfileEntity"/> class</summary>
		/// <remarks>Used for entity fetch.</remarks>
		/// <param name="uspId">PK value for UserSecurityProfile which data should be fetched into this UserSecurityProfile object</param>
		public UserSecurityProfileEntity(System.String uspId):base("UserSecurityProfileEntity")
		{
			InitClassEmpty(null, null);
			// The key is only set here; no fetch happens in this constructor.
			this.UspId = uspId;
		}

		/// <summary> Initializes a new instance of the <see cref="UserSecurityProfileEntity"/> class</summary>
		/// <remarks>Used for entity fetch.</remarks>
		/// <param name="validator">The validator object for this UserSecurityProfileEntity.</param>
		/// <param name="uspId">PK value for UserSecurityProfile which data should be fetched into this UserSecurityProfile object</param>
		public UserSecurityProfileEntity(System.String uspId, IValidator validator):base("UserSecurityProfileEntity")
		{
			InitClassEmpty(validator, null);
			this.UspId = uspId;
		}
		
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserSecurityProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the base constructor has already restored the state, so
			// the field fixup is done only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			base.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserSecurityProfileEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
            RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				default: // no relations
					break;
			}
			return relations;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			if(propertyName == null)
			{
				// With no one-way relations of its own, a null property name falls back to the
				// base check.
				return 0 > 0 || base.CheckOneWayRelations(default);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{

            switch (fieldName)
			{
				default:
					break;
			}
		}

		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{

            switch (fieldName)
			{
				default:
					break;
			}
		}
		
		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserSecurityProfileRelations().GetAllRelations();
		}

		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserSecurityProfileEntityFactory));
		}

		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty per-field dictionary so lookups by field name
			// succeed even though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UspUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UspUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
		
		#endregion

		#region Class Initialization
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserSecurityProfileEntity.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh set is created, so the
			// fields-taking constructor can wrap data fetched elsewhere.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
            InitClassMembers();

			OnInitialized();
		}
		#endregion

		/// <summary>Gets the relations object with the navigators to the entities this entity has a relation to.</summary>
		public static UserSecurityProfileRelations Relations
		{
			get	{ return new UserSecurityProfileRelations(); }
		}		

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is the set manually prior to this call by the user of the framework.</remarks>
		public static Dictionary<string, string> CustomProperties
		{ 
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is the set manually prior to this call by the user of the framework.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return UserSecurityProfileEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for the type of this entity instance.</summary>
		/// <remarks>The data returned is the set manually prior to this call by the user of the framework.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for the type of this entity instance.</summary>
		/// <remarks>The data returned is the set manually prior to this call by the user of the framework.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return UserSecurityProfileEntity.FieldsCustomProperties;}
		}

		/// <summary>The GspId property of the Entity UserSecurityProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserSecurityProfile"."GspId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String GspId
		{ 
			get { return (System.String)GetValue((int)UserSecurityProfileFieldIndex.GspId, true);}
			set	{ SetValue((int)UserSecurityProfileFieldIndex.GspId, value); }
		}

		/// <summary>The Rowguid property of the Entity UserSecurityProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserSecurityProfile"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)UserSecurityProfileFieldIndex.Rowguid, true);}
			set	{ SetValue((int)UserSecurityProfileFieldIndex.Rowguid, value); }
		}

		/// <summary>The UspId property of the Entity UserSecurityProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserSecurityProfile"."UspId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		/// <remarks>PK, AllowNull</remarks>
		public virtual System.String UspId
		{ 
			get { return (System.String)GetValue((int)UserSecurityProfileFieldIndex.UspId, true);}
			set	{ SetValue((int)UserSecurityProfileFieldIndex.UspId, value); }
		}

		/// <summary>The UspUpdatedBy property of the Entity UserSecurityProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserSecurityProfile"."UspUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String UspUpdatedBy
		{ 
			get { return (System.String)GetValue((int)UserSecurityProfileFieldIndex.UspUpdatedBy, true);}
			set	{ SetValue((int)UserSecurityProfileFieldIndex.UspUpdatedBy, value); }
		}

		/// <summary>The UspUpdatedOn property of the Entity UserSecurityProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserSecurityProfile"."UspUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.DateTime UspUpdatedOn
		{
		    get { return (System.DateTime)GetValue((int)UserSecurityProfileFieldIndex.UspUpdatedOn, true);}
			set { SetValue((int)UserSecurityProfileFieldIndex.UspUpdatedOn, value); }
		}

		/// <summary>The UsrId property of the Entity UserSecurityProfile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserSecurityProfile"."UsrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String UsrId
		{ 
			get { return (System.String)GetValue((int)UserSecurityProfileFieldIndex.UsrId, true);}
			set	{ SetValue((int)UserSecurityProfileFieldIndex.UsrId, value); }
		}

		/// <summary>Gets the hierarchy type the instance is in. </summary>
		/// <value>The inheritance hierarchy type.</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating whether this Entity instance is a subtype.</summary>
		/// <value><c>true</c> if this instance is subtype; otherwise, <c>false</c>.</value>
		protected override bool LLBLGenProIsSubType { get { return false;}	}

		/// <summary>Gets the LLBLGen Pro entity type (in the inheritance hierarchy)</summary>
		/// <value></value>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserSecurityProfileEntity;} }

		/// <summary>Called when construction of the entity has been finished. This is meant as a 'post-constructor' action so custom operations can occur which must occur after constructor
		/// logic has completed but before the instance is passed back to the caller.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Code

		#endregion

		#region Validation

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// The event fires only when the value actually changes, so repeated saves with the
				// same outcome raise it once.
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
		/// Validates the this.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules are kept in _validationRules keyed by field name; a rule returns null or empty
			// when the field is valid and an error message otherwise. The dictionary is never
			// filled in this class, so the loop does nothing unless rules are added elsewhere.
			foreach (KeyValuePair<string, Func<string>> rule in this._validationRules)
			{
				string result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added, never cleared here, so an error set by an earlier
					// call or by SetRelatedEntityFieldError still counts as invalid until
					// something else removes it.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is taken from all recorded field errors, not just the ones found by this
			// loop.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fills audit columns by matching field-name suffixes rather than fixed names, so any
		/// field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity
		/// only UspUpdatedBy and UspUpdatedOn match; there is no Created field, so the IsNew branch
		/// changes nothing here.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so a container registration for
			// IContextUserService must exist before any save or this throws.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var notFkFields = this.Fields.GetFieldNames();
			foreach (var field in notFkFields)
			{
				if (this.IsNew)
				{
                    // adding
                    if (field.EndsWith("CreatedBy"))
                    {
                        // The user id is written only when not null; a null id leaves any value
                        // already in the field untouched instead of clearing it.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC; readers comparing these
                        // stamps across machines must allow for that.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // both adding/updating
                if (field.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}

				// Each matching field reads the clock separately, so two stamped fields on one
				// save can differ by a few ticks.
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass auto auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters: audit fields are set before validation so rules that check them
			// see the stamped values, and validation runs before key generation so an invalid
			// entity never consumes a generated key.
			base.OnBeforeEntitySave();

			// When true, audit stamping is skipped but validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// A failed validation aborts the save by throwing; nothing after this point runs, so
			// no primary key is assigned to an invalid new entity.
			if (!this.ValidateThis())
			{
				StringBuilder validationErrors = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null, in which case the message carries only
				// the header text with no listed errors.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(item.Value);
					}
				}
				
				// The entity itself is passed on the exception so callers can read the per-field
				// errors.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, validationErrors.ToString()), this);
			}

			// Key generation applies only to new entities with a single string primary key that is
			// still null; composite keys, non-string keys and keys set by the caller are left as
			// they are.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// An empty string is not null, so a caller who sets UspId to "" bypasses
						// generation.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; if it says no, the key stays null and the save
							// proceeds with it.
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
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error in the same per-field store ValidateThis reads, so the next save
			// fails until the error is removed.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
