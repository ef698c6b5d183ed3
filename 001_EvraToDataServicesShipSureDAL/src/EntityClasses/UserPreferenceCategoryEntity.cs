using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserPreferenceCategory'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class UserPreferenceCategoryEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the no-param CTor</summary>
		static UserPreferenceCategoryEntity()
		{
			// Runs once per type before any instance exists. Every field gets an empty
			// custom-property table, so lookups by these field names never miss.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Keyed by field name. No rules are added in this part of the class, so until some are
		/// registered ValidateThis only reflects errors set from outside.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public UserPreferenceCategoryEntity()
			: base("UserPreferenceCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserPreferenceCategoryEntity(IEntityFields2 fields)
			: base("UserPreferenceCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserPreferenceCategoryEntity</param>
		public UserPreferenceCategoryEntity(IValidator validator)
			: base("UserPreferenceCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="upcId">PK value for UserPreferenceCategory which data should be fetched into this UserPreferenceCategory object</param>
		public UserPreferenceCategoryEntity(System.String upcId):base("UserPreferenceCategoryEntity")
		{
			// Fields are created before the key is assigned, because UpcId writes into the fields
			// collection that InitClassEmpty sets up.
			InitClassEmpty(null, null);
			this.UpcId = upcId;
		}

		/// <summary> CTor</summary>
		/// <param name="upcId">PK value for UserPreferenceCategory which data should be fetched into this UserPreferenceCategory object</param>
		/// <param name="validator">The custom validator object for this UserPreferenceCategoryEntity</param>
		public UserPreferenceCategoryEntity(System.String upcId, IValidator validator):base("UserPreferenceCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.UpcId = upcId;
		}
				
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks>Used for deserialization of this entity.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserPreferenceCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base constructor has already restored the state, so the
			// field-info fixup is skipped. Any other mode needs the fixup to rebuild field
			// metadata.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}

			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path logic.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by Prefetch Path Logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;

			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations the entity with the type specified has with the current entity.</summary>
		/// <param name="fieldName">Name of the field which points to the entity type specified.</param>
		/// <returns>Empty RelationCollection as this entity doesn't have any relation objects.</returns>
		/// <remarks> </remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity with the type specified has with the current entity.</summary>
		/// <param name="fieldName">Name of the field which points to the entity type specified.</param>
		/// <returns>Empty RelationCollection as this entity doesn't have any relation objects.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if this one-way relation check (does only work for FK sided relations for now!, not for PK side nor for m:n)
		/// is required for save operations. This is true for cascading relations and m:1 single sided relations.</summary>
		/// <param name="propertyName">Name of the property to check for.</param>
		/// <returns>True if necessary, false otherwise</returns>
		/// <remarks>This method is not complete as it is not intended as a full replacement for code written by the developer,
		/// e.g. it doesn't support n:m or 1:1 currently</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no relations, so state stays zero and the result always comes from
			// the base check.
			int state  = 0;
			switch(propertyName)
			{
				case null:
					return ((state > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of field mapping onto the related property.</param>
		/// <remarks>No remarks.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of field mapping onto the related property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity that was unset.</param>
		/// <remarks>Used by Linq to Llblgen Pro runtime</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;

			}
		}
	
		/// <summary>Gets a list of all entities this entity instance has dependencies on, which are entities which will cause FK constraint violations upon save.</summary>
		/// <returns>List of all entities this entity instance has dependencies on</returns>
		/// <remarks>Used by the Linq to LLBLGen Pro runtime</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, which are entities which will cause FK constraint violations upon save.</summary>
		/// <returns>List of all entities which depend on this entity instance</returns>
		/// <remarks>Used by the Linq to LLBLGen Pro runtime</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member EntityCollections this entity object has. This list is used by the Linq to LLBLGen Pro code
		/// to build a complete graph out of all entities reachable starting with a single entity.</summary>
		/// <returns>List of all member EntityCollection this entity will reference</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		
		/// <summary>Serializes this entity to the data passed in</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity, whether they're recursive or not</summary>
		/// <returns></returns>
		/// <remarks>Used by DataAccessAdapter.GetAllRelatedData.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserPreferenceCategoryRelations().GetAllRelations();
		}

		/// <summary>Creates entity fields object for this entity. Used in ctor to init the fields for this entity.</summary>
		/// <returns>Entity fields object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserPreferenceCategoryEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Only called when there are member collections defined in the entity (so _hasMemberCollections was set to true in the inheritor class).</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Only called when there are member collections defined in the entity (so _hasMemberCollections was set to true in the inheritor class).</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections, which have to be saved to persistent storage as well.</summary>
		/// <returns>true if this entity has member entity collections with data (entities) which have to be saved as well, otherwise false</returns>
		/// <remarks>Only called when there are member collections defined in the entity (so _hasMemberCollections was set to true in the inheritor class).</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of member entity collections which have to be saved as well after this entity is saved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>Only called when there are member collections defined in the entity (so _hasMemberCollections was set to true in the inheritor class).</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a Dictionary with per relation all related entities, which have to be saved after this entity is saved.</summary>
		/// <remarks>Only called when there are member collections defined in the entity (so _hasMemberCollections was set to true in the inheritor class).</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs after Fields and Validator are set, so anything injected
			// can rely on both being present.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcAllowMultiple", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpcUpdatedOn", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserPreferenceCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as they are. Otherwise a fresh empty set is created, which
			// marks the record as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
        /// <summary>Retrieves the RelationCollection which represent the relations this entity has with other entities.</summary>
        public static UserPreferenceCategoryRelations Relations { get { return new UserPreferenceCategoryRelations(); } }
		/// <summary>Returns hashtable with custom properties for this entity Type. Key is customproperty name, value is property value. Properties are meant for user-code purposes. </summary>	
		public static Dictionary<string, string> CustomProperties {	get { return _customProperties;} }
		/// <summary>Returns hashtable with hashtables (value) for all fields (key) which have custom properties. Key is fieldname, value is hashtable with customproperties for that field, with as key the customproperty name and as value the custom property's value.
		/// Properties are meant for user-code purposes</summary>	
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Retrieves all custom properties of this entity type as a hashtable, with per custom property name the value. Is the same object as what's
		/// returned by the static CustomProperties property, but is available through the IEntity interface. </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Retrieves all custom properties of all fields of this entity type as a hashtable, with per fieldname a hashtable with custom property name and value. 
		/// Is the same object as what's returned by the static FieldsCustomProperties property, but is available through the IEntity interface</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion

		#region Custom Attributes

		/// <summary>Represents the Rowguid property of the UserPreferenceCategoryEntity.</summary>
		/// <remarks>Mapped on field: 'UserPreferenceCategory.Rowguid'<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserPreferenceCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserPreferenceCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the UpcAllowMultiple property of the UserPreferenceCategoryEntity.</summary>
		/// <remarks>Mapped on field: 'UserPreferenceCategory.UpcAllowMultiple'<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.Boolean UpcAllowMultiple
		{
			get { return (System.Boolean)GetValue((int)UserPreferenceCategoryFieldIndex.UpcAllowMultiple, true); }
			set	{ SetValue((int)UserPreferenceCategoryFieldIndex.UpcAllowMultiple, value); }
		}

		/// <summary>Represents the UpcCreatedBy property of the UserPreferenceCategoryEntity.</summary>
		/// <remarks>Mapped on field: 'UserPreferenceCategory.UpcCreatedBy'<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String UpcCreatedBy
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryFieldIndex.UpcCreatedBy, true); }
			set	{ SetValue((int)UserPreferenceCategoryFieldIndex.UpcCreatedBy, value); }
		}

		/// <summary>Represents the UpcCreatedOn property of the UserPreferenceCategoryEntity.</summary>
		/// <remarks>Mapped on field: 'UserPreferenceCategory.UpcCreatedOn'<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual Nullable<System.DateTime> UpcCreatedOn
		{
			// Passes false, unlike the non-nullable fields, so an unset value reads back as null
			// instead of a type default.
			get { return (Nullable<System.DateTime>)GetValue((int)UserPreferenceCategoryFieldIndex.UpcCreatedOn, false); }
			set	{ SetValue((int)UserPreferenceCategoryFieldIndex.UpcCreatedOn, value); }
		}

		/// <summary>Represents the UpcId property of the UserPreferenceCategoryEntity.</summary>
		/// <remarks>Mapped on field: 'UserPreferenceCategory.UpcId'<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// Primary key field.</remarks>
		public virtual System.String UpcId
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryFieldIndex.UpcId, true); }
			set	{ SetValue((int)UserPreferenceCategoryFieldIndex.UpcId, value); }
		}

		/// <summary>Represents the UpcIdentifier property of the UserPreferenceCategoryEntity.</summary>
		/// <remarks>Mapped on field: 'UserPreferenceCategory.UpcIdentifier'<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.Guid UpcIdentifier
		{
			get { return (System.Guid)GetValue((int)UserPreferenceCategoryFieldIndex.UpcIdentifier, true); }
			set	{ SetValue((int)UserPreferenceCategoryFieldIndex.UpcIdentifier, value); }
		}

		/// <summary>Represents the UpcIsDeleted property of the UserPreferenceCategoryEntity.</summary>
		/// <remarks>Mapped on field: 'UserPreferenceCategory.UpcIsDeleted'<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.Boolean UpcIsDeleted
		{
			get { return (System.Boolean)GetValue((int)UserPreferenceCategoryFieldIndex.UpcIsDeleted, true); }
			set	{ SetValue((int)UserPreferenceCategoryFieldIndex.UpcIsDeleted, value); }
		}

		/// <summary>Represents the UpcName property of the UserPreferenceCategoryEntity.</summary>
		/// <remarks>Mapped on field: 'UserPreferenceCategory.UpcName'<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String UpcName
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryFieldIndex.UpcName, true); }
			set	{ SetValue((int)UserPreferenceCategoryFieldIndex.UpcName, value); }
		}

		/// <summary>Represents the UpcUpdatedBy property of the UserPreferenceCategoryEntity.</summary>
		/// <remarks>Mapped on field: 'UserPreferenceCategory.UpcUpdatedBy'<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String UpcUpdatedBy
		{
			get { return (System.String)GetValue((int)UserPreferenceCategoryFieldIndex.UpcUpdatedBy, true); }
			set	{ SetValue((int)UserPreferenceCategoryFieldIndex.UpcUpdatedBy, value); }
		}

		/// <summary>Represents the UpcUpdatedOn property of the UserPreferenceCategoryEntity.</summary>
		/// <remarks>Mapped on field: 'UserPreferenceCategory.UpcUpdatedOn'<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual Nullable<System.DateTime> UpcUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)UserPreferenceCategoryFieldIndex.UpcUpdatedOn, false); }
			set	{ SetValue((int)UserPreferenceCategoryFieldIndex.UpcUpdatedOn, value); }
		}
		/// <summary>Gets the inheritance hierarchy type of the entity. Higher than None when the entity instance is in a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Determines whether this entity is a subtype</summary>
		/// <remarks>Maps onto an property in the interface to avoid the use of reflection if this info is needed</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
	
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserPreferenceCategoryEntity; }
		}

		#endregion
	
		/// <summary>Method to raise the InitializationDone event, for use by derived Entities.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// The setter raises ValidationChanged only when the value actually flips, so setting the
		/// same value twice notifies once.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A rule returns an empty string or null when it passes, and
		/// an error message when it fails. The rule key is the field name the error is attached to.
		/// </summary>
		public bool ValidateThis()
		{
		    foreach (var rule in _validationRules)
		    {
		        string result = rule.Value();
		        // Passing rules do not clear earlier errors on their field. Validity is judged
		        // only from the error collection as a whole.
		        if (!String.IsNullOrEmpty(result))
		        {
		            SetEntityFieldError(rule.Key, result, false);
		            OnPropertyChanged(rule.Key);
		        }
		    }

			// Valid only when no field holds an error, whether the error came from these rules or
			// was set elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix rather than by property, so every field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is matched. For this entity those are
		/// UpcCreatedBy, UpcCreatedOn, UpcUpdatedBy and UpcUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every save, so a context user service has to be
			// registered before any save, even for records with no audit fields.
			var CU = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only for new records, so later saves keep the
				// original creator and time. Updated fields are written on every save, including
				// the first one.
				if(this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing value is kept. A new
						// record can then reach the database with a null creator, which the
						// non-nullable column rejects.
						if (CU.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = CU.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (CU.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = CU.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Not serialized with the fields or persisted. It lasts only for the life of this
		/// instance.
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so rules that need the CreatedBy or UpdatedBy
			// fields see the stamped values. Setting ByPassAutoAuditing keeps whatever audit
			// values the caller put in.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Any recorded field error stops the save, including errors set earlier through
			// SetRelatedEntityFieldError. Each failing rule in ValidateThis also adds its own
			// error, so a record that was invalid once stays invalid until those field errors are
			// cleared.
			if (!ValidateThis())
			{
				// the user tried to save an entity which is not validated, and thus not valid. Throw exception.
				var sb = new System.Text.StringBuilder();
				// The message lists one error per line after the heading. With no per-field errors
				// the list is empty but the exception is still thrown.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Runs only after validation has passed, so a record that fails its rules never asks
			// the key generator for a key.
			if (IsNew)
			{
				// A key is generated only when the key is a single string field that is still
				// null. An empty string is not null and is saved as it stands, and a composite or
				// non-string key is never filled in here.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether it follows the standard key
							// scheme. When it says no, the key stays null and the save goes ahead
							// without one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var key = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets callers attach an error from a related record to a field of this one. The error
		/// blocks the next save through ValidateThis, and the property-changed notice makes bound
		/// views refresh.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		    SetEntityFieldError(fieldname, result, false);
		    OnPropertyChanged(fieldname);
		}
	}
}
